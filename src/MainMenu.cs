namespace torlalio
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    /// <summary>
    /// The main window: the open document of Works Cited entries, and the menus that open the
    /// citation forms inside it
    /// </summary>
    public class MainMenu : Form
    {
        /// <summary>
        /// The citation standard, "MLA" or "MLA 2009". The forms read it when they load.
        /// </summary>
        public static string standard = "MLA";

        /// <summary>
        /// A document is open, so the forms may add entries to it
        /// </summary>
        public static bool docIsOpen;

        /// <summary>
        /// The entries of the document, with their [u]/[i] markers
        /// </summary>
        public static List<string> entries = new List<string>();

        /// <summary>
        /// The document has changes that are not saved
        /// </summary>
        public static bool isModified;

        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileMenu;
        private ToolStripMenuItem newItem;
        private ToolStripMenuItem saveItem;
        private ToolStripMenuItem exitItem;
        private ToolStripMenuItem standardMenu;
        private ToolStripMenuItem mlaItem;
        private ToolStripMenuItem mla2009Item;
        private ToolStripMenuItem citeMenu;
        private ToolStripMenuItem bookItem;
        private ToolStripMenuItem artItem;
        private ToolStripMenuItem proquestItem;
        private ToolStripMenuItem webadItem;
        private RichTextBox document;
        private SaveFileDialog saveFileDialog1;

        /// <summary>
        /// Initializes a new instance of the MainMenu class
        /// </summary>
        public MainMenu()
        {
            this.InitializeComponent();
            this.ShowDocument();
        }

        /// <summary>
        /// Shows the entries of the open document in the main window's document panel, and the
        /// document's state in the window's title
        /// </summary>
        public static void displayStatus()
        {
            Program.myForm.ShowDocument();
        }

        /// <summary>
        /// Writes the document's entries, one paragraph each, into the document panel
        /// </summary>
        private void ShowDocument()
        {
            this.document.Clear();
            foreach (string entry in entries)
            {
                WriteEntry(this.document, entry);
                this.document.SelectedText = "\n";
            }

            this.Text = "Works Cited - " + (!docIsOpen ? "no document open" : isModified ? "unsaved changes" : "document open");
        }

        // The entries' fonts are made once and shared, since each font holds a GDI handle.
        private static readonly Font italic = new Font("Times", 12, FontStyle.Italic);
        private static readonly Font underline = new Font("Times", 12, FontStyle.Underline);
        private static readonly Font regular = new Font("Times", 12, FontStyle.Regular);

        /// <summary>
        /// Writes an entry at the caret of a rich text box, its [u]/[i] markers turned into fonts
        /// </summary>
        /// <param name="box">the rich text box</param>
        /// <param name="entry">the entry with its markers</param>
        public static void WriteEntry(RichTextBox box, string entry)
        {
            int start = box.SelectionStart;
            Font font = regular;
            foreach (string part in Regex.Split(entry, @"(\[/?[iu]\])"))
            {
                switch (part)
                {
                    case "[i]":
                        font = italic;
                        break;
                    case "[u]":
                        font = underline;
                        break;
                    case "[/i]":
                    case "[/u]":
                        font = regular;
                        break;
                    default:
                        // The font is set on the written text, since a caret takes none under Mono.
                        int at = box.SelectionStart;
                        box.SelectedText = part;
                        box.Select(at, part.Length);
                        box.SelectionFont = font;
                        box.Select(at + part.Length, 0);
                        break;
                }
            }

            // The 50-pixel hanging indent of the forms' preview
            box.Select(start, box.SelectionStart - start);
            box.SelectionHangingIndent = 50;
            box.Select(start + box.SelectionLength, 0);
        }

        /// <summary>
        /// Asks to save a modified document before it is left
        /// </summary>
        /// <returns>the document may be left: it is saved, not modified, or the user said No</returns>
        private bool ConfirmSave()
        {
            if (!isModified)
            {
                return true;
            }

            DialogResult answer = MessageBox.Show(
                "The document has unsaved changes. Save them first?", "Save document", MessageBoxButtons.YesNoCancel);
            return answer == DialogResult.Yes ? this.SaveDocument() : answer == DialogResult.No;
        }

        /// <summary>
        /// Writes the document panel to the RTF file that the user chooses
        /// </summary>
        /// <returns>the document was saved</returns>
        private bool SaveDocument()
        {
            if (this.saveFileDialog1.ShowDialog(this) != DialogResult.OK)
            {
                return false;
            }

            this.document.SaveFile(this.saveFileDialog1.FileName, RichTextBoxStreamType.RichText);
            isModified = false;
            this.ShowDocument();
            return true;
        }

        /// <summary>
        /// Opens a citation form inside this window
        /// </summary>
        /// <param name="form">the form to open</param>
        private void Open(Form form)
        {
            form.MdiParent = this;
            form.Show();
        }

        /// <summary>
        /// Starts a new, empty document
        /// </summary>
        /// <param name="sender">Sender is New document</param>
        /// <param name="e">default parameter</param>
        private void NewItemClick(object sender, EventArgs e)
        {
            if (this.ConfirmSave())
            {
                entries.Clear();
                docIsOpen = true;
                isModified = false;
                this.ShowDocument();
            }
        }

        /// <summary>
        /// Sets the standard that the forms follow
        /// </summary>
        /// <param name="sender">Sender is MLA or MLA 2009</param>
        /// <param name="e">default parameter</param>
        private void StandardItemClick(object sender, EventArgs e)
        {
            standard = ((ToolStripMenuItem)sender).Text;
            this.mlaItem.Checked = sender == this.mlaItem;
            this.mla2009Item.Checked = sender == this.mla2009Item;
        }

        /// <summary>
        /// Closing the window first asks to save a modified document
        /// </summary>
        /// <param name="sender">default parameter</param>
        /// <param name="e">Cancel stops the closing</param>
        private void MainMenuFormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !this.ConfirmSave();
        }

        /// <summary>
        /// Builds the controls of the window
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new MenuStrip();
            this.fileMenu = new ToolStripMenuItem("&File");
            this.newItem = new ToolStripMenuItem("&New document", null, this.NewItemClick);
            this.saveItem = new ToolStripMenuItem("&Save document", null, (sender, e) => this.SaveDocument());
            this.exitItem = new ToolStripMenuItem("E&xit", null, (sender, e) => this.Close());
            this.standardMenu = new ToolStripMenuItem("&Standard");
            this.mlaItem = new ToolStripMenuItem("MLA", null, this.StandardItemClick);
            this.mla2009Item = new ToolStripMenuItem("MLA 2009", null, this.StandardItemClick);
            this.citeMenu = new ToolStripMenuItem("&Cite");
            this.bookItem = new ToolStripMenuItem("&Book...", null, (sender, e) => this.Open(new Bookmenu()));
            this.artItem = new ToolStripMenuItem("Work of &art", null, (sender, e) => this.Open(new Art()));
            this.proquestItem = new ToolStripMenuItem("&Online database article", null, (sender, e) => this.Open(new Proquest()));
            this.webadItem = new ToolStripMenuItem("&Web advertisement", null, (sender, e) => this.Open(new Webad()));
            this.document = new RichTextBox();
            this.saveFileDialog1 = new SaveFileDialog();
            this.SuspendLayout();

            // menuStrip1
            this.fileMenu.DropDownItems.AddRange(new ToolStripItem[] { this.newItem, this.saveItem, this.exitItem });
            this.standardMenu.DropDownItems.AddRange(new ToolStripItem[] { this.mlaItem, this.mla2009Item });
            this.mlaItem.Checked = standard == "MLA";
            this.mla2009Item.Checked = standard == "MLA 2009";
            this.citeMenu.DropDownItems.AddRange(new ToolStripItem[] { this.bookItem, this.artItem, this.proquestItem, this.webadItem });
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.fileMenu, this.standardMenu, this.citeMenu });

            // document
            this.document.BackColor = Color.White;
            this.document.DetectUrls = false;
            this.document.Dock = DockStyle.Right;
            this.document.ReadOnly = true;
            this.document.Width = 440;

            // saveFileDialog1
            this.saveFileDialog1.DefaultExt = "rtf";
            this.saveFileDialog1.Filter = "Rich Text Format (*.rtf)|*.rtf";

            // MainMenu
            this.ClientSize = new Size(1180, 760);
            this.Controls.Add(this.document);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.FormClosing += new FormClosingEventHandler(this.MainMenuFormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
