/*
 * UI tests that drive the book citation form through the shared Ui helpers for every book link,
 * the optional fields, MLA 2009 styling, titles ending in a question mark and required-field
 * errors. Each test picks a style from the main menu, opens the form for one link, fills fields
 * given as "name=value" strings, then clicks buttons. It checks the result in three places: the
 * string Click returns, the preview box, and the static MainMenu.entries list. Forms and Optional
 * build their rows with Row, People and Smith, so each row carries one flat array of fields.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace torlalio.Tests
{
    public class BookTests : Ui
    {
        /// <summary>
        /// Publication fields shared by most rows; pre1900 and reference write their own so they
        /// can leave the publisher or the city out.
        /// </summary>
        private static readonly string[] Rivers = { "title=Rivers", "city=Boston", "publisher=Beacon", "year=2001" };

        /// <summary>
        /// One row per book link: the link name, the stored entry with its [u] or [i] markers, and
        /// the fields to fill. Only the fields a form should use are filled, so fourauthors fills
        /// just the first author and still expects "et al.", and anonymous fills no person at all.
        /// </summary>
        public static IEnumerable<object[]> Forms()
        {
            string[] jane = People("author", "Jane", "A", "Doe");
            yield return Row("oneauthor", "Doe, Jane A. [u]Rivers[/u]. Boston: Beacon, 2001. ", jane, Rivers);
            yield return Row("twoauthors", "Doe, Jane A., and John B. Smith. [u]Rivers[/u]. Boston: Beacon, 2001. ", jane, Smith("secondauthor"), Rivers);
            yield return Row("threeauthors", "Doe, Jane A., John B. Smith, and Ann Lee. [u]Rivers[/u]. Boston: Beacon, 2001. ", jane, Smith("secondauthor"), People("thirdauthor", "Ann", string.Empty, "Lee"), Rivers);
            yield return Row("fourauthors", "Doe, Jane A., et al. [u]Rivers[/u]. Boston: Beacon, 2001. ", jane, Rivers);
            yield return Row("anonymous", "[u]Rivers[/u]. Boston: Beacon, 2001. ", Rivers);
            yield return Row("corporate", "River Council. [u]Rivers[/u]. Boston: Beacon, 2001. ", new[] { "corporate=River Council" }, Rivers);
            yield return Row("oneeditor", "Doe, Jane A., ed. [u]Rivers[/u]. Boston: Beacon, 2001. ", People("editor", "Jane", "A", "Doe"), Rivers);
            yield return Row("twoeditors", "Doe, Jane A., John B. Smith, and Ann Lee, eds. [u]Rivers[/u]. Boston: Beacon, 2001. ", People("editor", "Jane", "A", "Doe"), Smith("secondeditor"), People("thirdeditor", "Ann", string.Empty, "Lee"), Rivers);
            // role=comp. sets the role field, so "comp." replaces the default "ed." after the
            // editor's name.
            yield return Row("anthology", "Doe, Jane A., comp. [u]Rivers[/u]. Boston: Beacon, 2001. ", People("editor", "Jane", "A", "Doe"), new[] { "role=comp." }, Rivers);
            yield return Row("authoreditor", "Doe, Jane A. [u]Rivers[/u]. Ed. John B. Smith. Boston: Beacon, 2001. ", jane, Smith("editor"), Rivers);
            yield return Row("editionnotfirst", "Doe, Jane A. [u]Rivers[/u]. 2nd ed. Boston: Beacon, 2001. ", jane, new[] { "edition=2nd" }, Rivers);
            yield return Row("reference", "Doe, Jane A. \"Otters.\" [u]Animal Encyclopedia[/u]. 3rd ed. 2001. ", jane, new[] { "entry=Otters", "title=Animal Encyclopedia", "edition=3rd", "year=2001" });
            yield return Row("introduction", "Doe, Jane A. Introduction. [u]Rivers[/u]. By John B. Smith. Boston: Beacon, 2001. v-xii. ", People("writer", "Jane", "A", "Doe"), Smith("bookauthor"), new[] { "page=v", "page2=xii" }, Rivers);
            yield return Row("multivolume", "Doe, Jane A. [u]Rivers[/u]. 3 vols. Boston: Beacon, 2001. ", jane, new[] { "volumes=3" }, Rivers);
            // No publisher is given, so the expected text runs straight from city to year:
            // "Boston, 1851."
            yield return Row("pre1900", "Doe, Jane A. [u]Rivers[/u]. Boston, 1851. ", jane, new[] { "title=Rivers", "city=Boston", "year=1851" });
            yield return Row("repub", "Doe, Jane A. [u]Rivers[/u]. 1851. Boston: Beacon, 2001. ", jane, new[] { "firstYear=1851" }, Rivers);
            yield return Row("translation", "Doe, Jane A. [u]Rivers[/u]. Trans. John B. Smith. Boston: Beacon, 2001. ", jane, Smith("translator"), Rivers);
            yield return Row("workinanth", "Doe, Jane A. \"Otters.\" [u]Rivers[/u]. Ed. John B. Smith. Boston: Beacon, 2001. 12-20. ", jane, Smith("editor"), new[] { "work=Otters", "page=12", "page2=20" }, Rivers);
        }

        /// <summary>
        /// Rows that leave optional fields blank. An empty middle name gives "Doe, Jane." with no
        /// stray initial, and the two workinanth rows check that no page range is written without
        /// pages, and that a single page prints alone as "12." with no dash.
        /// </summary>
        public static IEnumerable<object[]> Optional()
        {
            string[] jane = People("author", "Jane", string.Empty, "Doe");
            yield return Row("oneauthor", "Doe, Jane. [u]Rivers[/u]. Boston: Beacon, 2001. ", jane, Rivers);
            yield return Row("twoeditors", "Doe, Jane, and John B. Smith, eds. [u]Rivers[/u]. Boston: Beacon, 2001. ", People("editor", "Jane", string.Empty, "Doe"), Smith("secondeditor"), Rivers);
            yield return Row("reference", "Doe, Jane. \"Otters.\" [u]Animal Encyclopedia[/u]. 2001. ", jane, new[] { "entry=Otters", "title=Animal Encyclopedia", "year=2001" });
            yield return Row("workinanth", "Doe, Jane. \"Otters.\" [u]Rivers[/u]. Ed. John B. Smith. Boston: Beacon, 2001. ", jane, Smith("editor"), new[] { "work=Otters" }, Rivers);
            yield return Row("workinanth", "Doe, Jane. \"Otters.\" [u]Rivers[/u]. Ed. John B. Smith. Boston: Beacon, 2001. 12. ", jane, Smith("editor"), new[] { "work=Otters", "page=12" }, Rivers);
        }

        [Theory]
        [MemberData(nameof(Forms))]
        public void EachBookFormPreviewsAndAddsItsEntry(string link, string entry, string[] fields)
        {
            // A new document must be open before Add can store an entry, as
            // FormTests.AddNeedsAnOpenDocument shows.
            this.Menu("newItem");
            Form book = this.Book(link);
            Fill(book, fields);
            Assert.Null(Click(book, "PreviewButton"));
            // The preview shows plain text, so the regex strips [i], [u], [/i] and [/u] from the
            // expected entry before comparing; "[u]Rivers[/u]" becomes "Rivers".
            Assert.Equal(Regex.Replace(entry, @"\[/?[iu]\]", string.Empty), Preview(book).Text);
            Assert.Equal("Success", Click(book, "AddButton"));
            // Assert.Single also proves that a single Add stores exactly one entry.
            Assert.Equal(entry, Assert.Single(MainMenu.entries));
        }

        [Theory]
        [MemberData(nameof(Optional))]
        public void OptionalFieldsLeftEmptyAreLeftOut(string link, string entry, string[] fields)
        {
            this.Menu("newItem");
            Form book = this.Book(link);
            Fill(book, fields);
            // The return of Click is ignored here; only the stored text matters.
            Click(book, "AddButton");
            Assert.Equal(entry, Assert.Single(MainMenu.entries));
        }

        [Fact]
        public void Mla2009ItalicizesAndEndsWithPrint()
        {
            this.Menu("mla2009Item");
            Form book = this.Book("oneauthor");
            // Under MLA 2009 the style chooser comboBox1 is hidden, and the title is italic
            // without it being set.
            Assert.False(Find(book, "comboBox1").Visible);
            Fill(book, People("author", "Jane", "A", "Doe"));
            Fill(book, Rivers);
            Click(book, "PreviewButton");
            Assert.Equal("Doe, Jane A. Rivers. Boston: Beacon, 2001. Print. ", Preview(book).Text);
            // Characters 13 to 18 are the title: "Doe, Jane A. " is 13 characters long and
            // "Rivers" is 6.
            Preview(book).Select(13, 6);
            Assert.Equal(FontStyle.Italic, Preview(book).SelectionFont.Style);
        }

        [Fact]
        public void TitleEndingInAQuestionMarkTakesNoPeriod()
        {
            this.Menu("newItem");
            Form book = this.Book("anonymous");
            Fill(book, Rivers);
            // This second Fill runs after Rivers, so it replaces the title. comboBox1=Italic
            // changes the markers from [u] to [i], and the expected entry has no period after the
            // "?".
            Fill(book, "title=Why Rivers?", "comboBox1=Italic");
            Click(book, "AddButton");
            Assert.Equal("[i]Why Rivers?[/i] Boston: Beacon, 2001. ", Assert.Single(MainMenu.entries));
        }

        [Fact]
        public void EmptyRequiredFieldShowsTheErrorThenCopyAndClear()
        {
            this.Menu("newItem");
            Form book = this.Book("anthology");
            Fill(book, People("editor", "Jane", "A", "Doe"));
            Fill(book, "title=Rivers", "city=Boston", "year=2001", "role=comp.");
            // The anthology form needs a publisher, which this Fill leaves out, so both Preview
            // and Add return the error message.
            Assert.Equal("Error: Required items left blank", Click(book, "PreviewButton"));
            // A failed preview leaves the preview box empty, and a failed Add leaves the entry
            // list empty.
            Assert.Equal(string.Empty, Preview(book).Text);
            Assert.Equal("Error: Required items left blank", Click(book, "AddButton"));
            Assert.Empty(MainMenu.entries);
            Fill(book, "publisher=Beacon");
            Click(book, "PreviewButton");
            Click(book, "CopyButton");
            // Copy places the preview on the clipboard as RTF, so the test reads DataFormats.Rtf
            // and looks for the plain entry text inside the markup.
            Assert.Contains("Doe, Jane A., comp.", (string)Clipboard.GetDataObject().GetData(DataFormats.Rtf));
            Click(book, "ClearButton");
            // Clear empties every TextBox on the form and resets the role combo to its default
            // "ed.", undoing the role=comp. set above.
            Assert.All(book.Controls.OfType<TextBox>(), box => Assert.Equal(string.Empty, box.Text));
            Assert.Equal("ed.", ((ComboBox)Find(book, "role")).SelectedItem);
            Assert.Equal(string.Empty, Preview(book).Text);
        }

        /// <summary>
        /// Flattens any number of field groups into a single string array, the third parameter of
        /// both theory tests.
        /// </summary>
        private static object[] Row(string link, string entry, params string[][] fields)
        {
            return new object[] { link, entry, fields.SelectMany(f => f).ToArray() };
        }

        /// <summary>
        /// Builds the first, middle and last fields for one person. The role prefix picks the field
        /// group, so "secondauthor" gives secondauthorFirst, secondauthorMiddle and
        /// secondauthorLast.
        /// </summary>
        private static string[] People(string role, string first, string middle, string last)
        {
            return new[] { role + "First=" + first, role + "Middle=" + middle, role + "Last=" + last };
        }

        private static string[] Smith(string role)
        {
            return People(role, "John", "B", "Smith");
        }
    }
}
