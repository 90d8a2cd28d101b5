/*
 * UI tests for the art, ProQuest and web advertisement forms and for the main window's document
 * handling: adding entries, MLA 2009 output, clearing, copying, saving to RTF and the save prompt.
 * Tests read the static MainMenu.entries, MainMenu.standard and MainMenu.isModified, and they also
 * use the system clipboard. Because of this, the assembly attribute turns off parallel test runs
 * for every test class here, including BookTests. Document reads the main window's RichTextBox,
 * where added entries show with real formatting instead of markers.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace torlalio.Tests
{
    public class FormTests : Ui
    {
        /// <summary>
        /// A full ProQuest field set with no page fields, which yields the "12 Mar. 2008." form
        /// checked below.
        /// </summary>
        private static readonly string[] Proquest =
        {
            "first=Jane", "middle=A", "last=Doe", "article=Rivers", "title=River Review", "site=Main Library",
            "city=Boston", "state=MA", "dayof=12", "monthof=Mar.", "yearof=2008", "dayof2=5", "monthof2=Jan.",
            "yearof2=2010", "database=Db", "address=http://example.com/r",
        };

        private static readonly string[] Webad =
        {
            "company=Acme", "title=Spring Sale", "dayof2=5", "monthof2=Jan.", "yearof2=2010", "address=http://acme.example",
        };

        private RichTextBox Document
        {
            get { return Get<RichTextBox>(this.Main, "document"); }
        }

        /// <summary>
        /// Shared setup: a new document holding one web advertisement entry, which leaves the
        /// document modified.
        /// </summary>
        private void AddWebadToANewDocument()
        {
            this.Menu("newItem");
            Form webad = this.Open("webadItem");
            Fill(webad, Webad);
            Click(webad, "AddButton");
        }

        [Fact]
        public void ArtPreviewsAndAddsToANewDocument()
        {
            this.Menu("newItem");
            Form art = this.Open("artItem");
            Fill(art, "first=Jane", "middle=A", "last=Doe", "title=Field", "year=1900", "museum=City Museum", "city=Springfield");
            Assert.Null(Click(art, "PreviewButton"));
            Assert.Equal("Doe, Jane A. Field. 1900. City Museum, Springfield. ", Preview(art).Text);
            Assert.Equal("Success", Click(art, "AddButton"));
            Assert.Equal("Doe, Jane A. [u]Field[/u]. 1900. City Museum, Springfield. ", Assert.Single(MainMenu.entries));
            // In the document, the entry appears as plain text followed by "\n", and the underline
            // is applied as formatting.
            Assert.Equal("Doe, Jane A. Field. 1900. City Museum, Springfield. \n", this.Document.Text);
            // Characters 13 to 17 hold "Field", which follows the 13-character "Doe, Jane A. ".
            this.Document.Select(13, 5);
            Assert.Equal(FontStyle.Underline, this.Document.SelectionFont.Style);
            // After an Add the window title shows unsaved changes.
            Assert.Equal("Works Cited - unsaved changes", this.Main.Text);
        }

        [Fact]
        public void ProquestWithoutPageClosesThePeriodicalTitle()
        {
            this.Menu("newItem");
            Form proquest = this.Open("proquestItem");
            Fill(proquest, Proquest);
            Click(proquest, "PreviewButton");
            string entry = "Doe, Jane A. \"Rivers.\" [u]River Review[/u]. 12 Mar. 2008. Db. Main Library, Boston, MA. 5 Jan. 2010 <http://example.com/r>. ";
            Assert.Equal(entry.Replace("[u]", string.Empty).Replace("[/u]", string.Empty), Preview(proquest).Text);
            Assert.Equal("Success", Click(proquest, "AddButton"));
            Assert.Equal(entry, Assert.Single(MainMenu.entries));
            Assert.StartsWith("Doe, Jane A. \"Rivers.\" River Review. 12 Mar.", this.Document.Text);
        }

        [Fact]
        public void ProquestClearUnderMla2009KeepsTheHiddenFieldsValid()
        {
            this.Menu("mla2009Item");
            Form proquest = this.Open("proquestItem");
            Fill(proquest, Proquest);
            // Clear runs before the second Fill, so the preview is empty before anything is
            // refilled.
            Click(proquest, "ClearButton");
            Assert.Equal(string.Empty, Preview(proquest).Text);
            // monthof2 is not filled again, yet the expected entry still shows "Jan.". With no
            // publication date the entry shows "n.d.", and the page fields give "45-52".
            Fill(proquest, "first=Jane", "last=Doe", "article=Rivers", "title=River Review", "page=45", "page2=52", "dayof2=5", "yearof2=2010", "database=Db");
            Assert.Null(Click(proquest, "PreviewButton"));
            Assert.Equal("Doe, Jane. \"Rivers.\" River Review n.d.: 45-52. Db. Web. 5 Jan. 2010. ", Preview(proquest).Text);
        }

        [Fact]
        public void WebadPreviewsAddsCopiesAndClears()
        {
            this.Menu("newItem");
            Form webad = this.Open("webadItem");
            Fill(webad, Webad);
            Click(webad, "PreviewButton");
            Assert.Equal("Acme. Advertisement. Spring Sale. 5 Jan. 2010 <http://acme.example>. ", Preview(webad).Text);
            Assert.Equal("Success", Click(webad, "AddButton"));
            Assert.Equal("Acme. Advertisement. [u]Spring Sale[/u]. 5 Jan. 2010 <http://acme.example>. ", Assert.Single(MainMenu.entries));
            Assert.StartsWith("Acme. Advertisement. Spring Sale.", this.Document.Text);
            Click(webad, "CopyButton");
            Assert.Contains("Acme. Advertisement.", (string)Clipboard.GetDataObject().GetData(DataFormats.Rtf));
            Click(webad, "ClearButton");
            Assert.Equal(string.Empty, Find(webad, "company").Text + Preview(webad).Text);
            Assert.Equal("http://", Find(webad, "address").Text);
        }

        [Fact]
        public void Mla2009MarksTheWebAndItalicizes()
        {
            this.Menu("newItem");
            // The standard is switched after the document is opened, and MainMenu.standard records
            // the name.
            this.Menu("mla2009Item");
            Assert.Equal("MLA 2009", MainMenu.standard);
            Form webad = this.Open("webadItem");
            Assert.False(Find(webad, "comboBox1").Visible);
            Fill(webad, Webad);
            Click(webad, "AddButton");
            Assert.Equal("Acme. Advertisement. [i]Spring Sale[/i]. Web. 5 Jan. 2010. <http://acme.example>. ", Assert.Single(MainMenu.entries));
            // "Acme. Advertisement. " is 21 characters long, so the 11 selected characters are
            // "Spring Sale".
            this.Document.Select(21, 11);
            Assert.Equal(FontStyle.Italic, this.Document.SelectionFont.Style);
        }

        [Fact]
        public void EmptyRequiredFieldShowsTheErrorAndNoEntry()
        {
            this.Menu("newItem");
            Form art = this.Open("artItem");
            Fill(art, "first=Jane", "title=Field", "museum=City Museum", "city=Springfield");
            Assert.Equal("Error: Required items left blank", Click(art, "PreviewButton"));
            Assert.Equal(string.Empty, Preview(art).Text);
            Assert.Equal("Error: Required items left blank", Click(art, "AddButton"));
            Assert.Empty(MainMenu.entries);
        }

        [Fact]
        public void AddNeedsAnOpenDocument()
        {
            // No newItem is run first, so no document is open. Add then returns null and stores
            // nothing.
            Form webad = this.Open("webadItem");
            Fill(webad, Webad);
            Assert.Null(Click(webad, "AddButton"));
            Assert.Empty(MainMenu.entries);
            Assert.Equal("Works Cited - no document open", this.Main.Text);
        }

        [Fact]
        public void SaveWritesTheDocumentAsRtf()
        {
            this.AddWebadToANewDocument();
            // A random temp name keeps runs from sharing a file. The file is deleted before the
            // asserts run, so a failing assert leaves nothing behind.
            SaveAs = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".rtf");
            this.Menu("saveItem");
            string rtf = File.ReadAllText(SaveAs);
            File.Delete(SaveAs);
            Assert.StartsWith("{\\rtf", rtf);
            Assert.Contains("\\ul Spring Sale\\ul0", rtf);
            Assert.False(MainMenu.isModified);
            Assert.Equal("Works Cited - document open", this.Main.Text);
        }

        [Fact]
        public void LeavingAModifiedDocumentAsksToSave()
        {
            this.AddWebadToANewDocument();
            // This overload answers the "Save document" prompt with the given result and returns
            // its caption. Cancel keeps the current document and its entry.
            Assert.Equal("Save document", this.Menu("newItem", DialogResult.Cancel));
            Assert.Single(MainMenu.entries);
            // Cancel on the same prompt while closing keeps the main window open.
            Assert.Equal("Save document", Answer(this.Main.Close, DialogResult.Cancel));
            Assert.False(this.Main.IsDisposed);
            // No discards the changes: the new document starts with no entries and is not
            // modified.
            Assert.Equal("Save document", this.Menu("newItem", DialogResult.No));
            Assert.Empty(MainMenu.entries);
            Assert.False(MainMenu.isModified);
            // With nothing modified, newItem shows no prompt, so null is returned.
            Assert.Null(this.Menu("newItem"));
        }
    }
}
