/*
 * Collects the details of a work of art, meaning artist, title, museum, city, creation year,
 * access date and address, and turns them into one citation string. Preview and Add both run
 * validateEntry, then makeEntry, which rebuilds myEntry and wraps the title in [u]…[/u] or
 * [i]…[/i] markers. Preview parses those markers into fonts in the rich text box, while Add
 * appends the raw marked string to MainMenu.entries. Copy takes the preview's RTF, so it copies
 * whatever was last previewed. Load reads MainMenu.docIsOpen and MainMenu.standard to enable Add
 * and to fix the title style.
 */
namespace torlalio
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Class for entering in the Work of art citation screen
    /// </summary>
    public class Art : Form
    {
        /// <summary>
        /// Store the entry
        /// </summary>
        private string myEntry;

        /// <summary>
        /// Used by the title line to determine underline or italics
        /// </summary>
        private string style = "[u]";

        /// <summary>
        /// Used by the title line to determine underline or italics
        /// </summary>
        private string style2 = "[/u]";

        /// <summary>
        /// Owns toolTip1, so disposing this container in Dispose releases that tooltip along with
        /// the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TextBox year;
        private TextBox museum;
        private TextBox address;
        private TextBox first;
        private TextBox last;
        private TextBox middle;
        private Label label17;
        private Label label16;
        private Label label2;
        private TextBox yearof;
        private TextBox dayof;
        private Label label15;
        private Label label14;
        private Label label13;
        private ComboBox monthof;
        private Label label12;
        private Label label11;
        private ComboBox comboBox1;
        private Label label10;
        private ToolTip toolTip1;
        private Label label9;
        private RichTextBox preview;
        private Button CopyButton;
        private TextBox title;
        private TextBox city;
        private Button PreviewButton;
        private Label label8;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label3;
        private Label label1;
        private Button ClearButton;
        private Button AddButton;

        /// <summary>
        /// Initializes a new instance of the Art class
        /// </summary>
        public Art()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Go back to the main screen
        /// </summary>
        /// <param name="sender">default parameter</param>
        /// <param name="e">default parameter</param>
        private void ToolStripMenuItem2Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Format the entry with all required elements
        /// </summary>
        private void makeEntry()
        {
            // Index 0 is "Underline" and index 1 is "Italic" in the list that InitializeComponent
            // builds, so the choice only picks which pair of markers surrounds the title.
            if (this.comboBox1.SelectedIndex == 0)
            {
                this.style = "[u]";
                this.style2 = "[/u]";
            }
            else
            {
                this.style = "[i]";
                this.style2 = "[/i]";
            }

            // With last L, first F, middle M, an italic title T and a year Y, the text so far
            // becomes "L, F M. [i]T[/i]. Y. ".
            this.myEntry = this.last.Text + ", " + this.first.Text;
            if (this.middle.Text != string.Empty)
            {
                this.myEntry += " " + this.middle.Text;
            }

            this.myEntry += ". " + this.style + this.title.Text + this.style2;
            
            // Reads the last character of the title, so the title must be non-empty; validateEntry
            // guarantees this before makeEntry runs. A title ending in '?' or '!' gets no period,
            // which gives "[i]What?[/i] " rather than "[i]What?[/i]. ".
            if (this.title.Text[this.title.TextLength - 1] != '?' && this.title.Text[this.title.TextLength - 1] != '!')
            {
                this.myEntry += ".";
            }

            this.myEntry += " ";

            // The creation year is optional and adds nothing at all when blank.
            if (this.year.Text != string.Empty)
            {
                this.myEntry += this.year.Text + ". ";
            }

            this.myEntry += this.museum.Text + ", " + this.city.Text + ". ";
            // The access date is written only when a day is given, and validateEntry then
            // guarantees a year too. With MLA 2009, day 5, "Mar.", 2010 and an address U, this
            // appends "Web. 5 Mar. 2010. <U>. ". Other standards give "5 Mar. 2010 <U>. ". Without
            // an address, either standard ends with "5 Mar. 2010. ".
            if (this.dayof.Text != string.Empty)
            {
                if (MainMenu.standard.Equals("MLA 2009"))
                {
                    this.myEntry += "Web. ";
                }

                this.myEntry += this.dayof.Text + " " + this.monthof.SelectedItem + " " + this.yearof.Text;
                if (this.address.Text != "http://" && this.address.Text != string.Empty)
                {
                    if (MainMenu.standard == "MLA 2009")
                    {
                        this.myEntry += ".";
                    }

                    this.myEntry += " <" + this.address.Text + ">. ";
                }
                else
                {
                    this.myEntry += ". ";
                }
            }
        }

        /// <summary>
        /// Validates the entry
        /// </summary>
        /// <returns>Entry is not blank and has no partial dates</returns>
        private bool validateEntry()
        {
            // These five are the white fields. The gray ones (middle initial, year, access date,
            // address) may stay blank.
            if (this.first.Text == string.Empty || this.last.Text == string.Empty || this.title.Text == string.Empty || 
                this.museum.Text == string.Empty || this.city.Text == string.Empty)
            {
                MessageBox.Show(
                    "Please enter all required items. White form fields need a value, while gray fields are optional.", 
                    "Error: Required items left blank");
                return false;
            }

            // The month is not checked because its list always has an item selected after Load or
            // Clear. Only day and year can be missing.
            if (this.dayof.Text != string.Empty && this.yearof.Text == string.Empty)
            {
                MessageBox.Show("Can not provide a partial date.", "Error: Required items left blank");
                return false;
            }

            if (this.yearof.Text != string.Empty && this.dayof.Text == string.Empty)
            {
                MessageBox.Show("Can not provide a partial date.", "Error: Required items left blank");
                return false;
            }

            if (this.dayof.Text != string.Empty && this.address.Text == "http://" && MainMenu.standard.Equals("MLA"))
            {
                MessageBox.Show(
                    "A date of access and URL must be provided for art accessed online.", "Error: Required items left blank");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Clear button clear the fields
        /// </summary>
        /// <param name="sender">Sender is Clear</param>
        /// <param name="e">default parameter</param>
        private void ClearButtonClick(object sender, EventArgs e)
        {
            // Only the text fields and the preview are reset. comboBox1 keeps its title style.
            this.first.Text = string.Empty;
            this.middle.Text = string.Empty;
            this.last.Text = string.Empty;
            this.title.Text = string.Empty;
            this.monthof.Text = string.Empty;
            this.dayof.Text = string.Empty;
            this.yearof.Text = string.Empty;
            this.city.Text = string.Empty;
            this.museum.Text = string.Empty;
            // Restores the placeholder that makeEntry and validateEntry both test for.
            this.address.Text = "http://";
            this.preview.Text = string.Empty;
            this.year.Text = string.Empty;
            this.monthof.SelectedIndex = 0;
        }

        /// <summary>
        /// Loading the window
        /// </summary>
        /// <param name="sender">default parameter</param>
        /// <param name="e">default parameter</param>
        private void ArtLoad(object sender, EventArgs e)
        {
            // Selects the first entry of each list so that makeEntry always finds a style and a
            // month.
            this.comboBox1.SelectedIndex = 0;
            this.monthof.SelectedIndex = 0;

            // Keeps the "<address>" part of the preview as plain text rather than auto-formatted
            // links, so the copied RTF matches the citation fonts.
            this.preview.DetectUrls = false;

            // if the document isnt open, then no need to allow add button to be pressed
            if (MainMenu.docIsOpen)
            {
                this.AddButton.Enabled = true;
            }
            else
            {
                this.AddButton.Enabled = false;
            }

            // Under MLA 2009 the title is always italic. The style chooser and its label are
            // hidden, so the user cannot return to underline.
            if (MainMenu.standard.Equals("MLA 2009"))
            {
                this.comboBox1.SelectedIndex = 1;
                this.comboBox1.Visible = false;
                this.label11.Visible = false;
            }

            // Tool tips popups for Add, Clear, Preview, and Copy buttons.
            ToolTip tt = new ToolTip();
            // Delays are in milliseconds: 1 s before the tip shows, 3 s on screen, and 0.5 s
            // between tips when moving across the buttons.
            tt.ShowAlways = true;
            tt.AutoPopDelay = 3000;
            tt.InitialDelay = 1000;
            tt.ReshowDelay = 500;
            tt.SetToolTip(this.AddButton, "Adds the entry to a document if one is open");
            tt.SetToolTip(this.ClearButton, "Clears all the text fields and the preview panel");
            tt.SetToolTip(this.PreviewButton, "Display citation in the preview panel below");
            tt.SetToolTip(this.CopyButton, "Copies the entry in the preview panel to the system clipboard");
        }

        /// <summary>
        /// Add entry to the document
        /// </summary>
        /// <param name="sender">Sender is Add</param>
        /// <param name="e">default parameter</param>
        private void AddButtonClick(object sender, EventArgs e)
        {
            // Adds the marked string, not the preview, and does not refresh the preview panel.
            if (this.validateEntry())
            {
                this.makeEntry();
                try
                {
                    MainMenu.entries.Add(this.myEntry);
                    MainMenu.isModified = true; // the document is modified, save dialog would appear upon exit or new.
                    MainMenu.displayStatus();
                    MessageBox.Show("Entry has been added to the document.", "Success");
                }
                catch
                {
                    MessageBox.Show(
                        "Unable to add entry to the document. Ensure that your system has enough available memory.", "Error: Unable to add entry");
                }
            }
        }

        /// <summary>
        /// Copy the entry to the system clipboard
        /// </summary>
        /// <param name="sender">Sender is Copy</param>
        /// <param name="e">default parameter</param>
        private void CopyButtonClick(object sender, EventArgs e)
        {
            // Selecting everything makes SelectedRtf cover the whole panel. If Preview has not
            // been pressed, an empty document is copied.
            this.preview.SelectAll();

            DataObject d = new DataObject();
            d.SetData(DataFormats.Rtf, this.preview.SelectedRtf);
            Clipboard.SetDataObject(d);
        }

        // The preview's fonts are made once and shared, since each font holds a GDI handle.
        private static readonly Font italicMarkup = new Font("Times", 12, FontStyle.Italic);
        private static readonly Font underlineMarkup = new Font("Times", 12, FontStyle.Underline);
        private static readonly Font regularMarkup = new Font("Times", 12, FontStyle.Regular);

        /// <summary>
        /// Formats the entry and displays in Preview Panel
        /// </summary>
        /// <param name="sender">Sender is Preview</param>
        /// <param name="e">default parameter</param>
        private void PreviewButtonClick(object sender, EventArgs e)
        {
            // Parser state. isCommand is set after '[', endCommand after '/', lastSwitch keeps the
            // last marker letter seen (or '[' right after the bracket), and commandFont keeps the
            // font in force before the bracket.
            bool isCommand = false;
            bool endCommand = false;
            char lastSwitch = 'i';
            Font commandFont = regularMarkup;

            if (this.validateEntry())
            {
                this.makeEntry();

                // Empties the panel and sets a 50-pixel hanging indent and the regular font at the
                // caret, so every character appended below inherits them.
                this.preview.Text = string.Empty;
                this.preview.SelectionHangingIndent = 50;
                this.preview.SelectionFont = regularMarkup;
                this.preview.SelectedText = string.Empty;

                char character;
                for (int i = 0; i < this.myEntry.Length; i++)
                {
                    character = this.myEntry[i];
                    // Trace of "[i]T[/i].": '[' starts a marker, 'i' switches to italic, ']' ends
                    // it, 'T' is written italic, then '[', '/' and 'i' switch back to regular, ']'
                    // ends that marker, and '.' is written regular.
                    if (character == '[')
                    {
                        isCommand = true;
                        lastSwitch = '[';
                        commandFont = this.preview.SelectionFont;
                    }
                    else if (isCommand && character == '/')
                    {
                        endCommand = true;
                    }
                    else if (isCommand && character == 'i')
                    {
                        if (endCommand)
                        {
                            this.preview.SelectionFont = regularMarkup;
                        }
                        else
                        {
                            this.preview.SelectionFont = italicMarkup;
                        }

                        lastSwitch = 'i';
                    }
                    else if (isCommand && character == 'u')
                    {
                        if (endCommand)
                        {
                            this.preview.SelectionFont = regularMarkup;
                        }
                        else
                        {
                            this.preview.SelectionFont = underlineMarkup;
                        }

                        lastSwitch = 'u';
                    }
                    else if (isCommand && character == ']')
                    {
                        isCommand = false;
                        endCommand = false;
                    }
                    else
                    {
                        // Reached when a marker holds some other character. The bracket was an
                        // ordinary one: it and the marker characters read after it are written as
                        // typed, in the font in force before it.
                        if (isCommand && character != ']')
                        {
                            this.preview.SelectionFont = commandFont;
                            this.preview.SelectedText += endCommand ? "[/" : "[";
                            // For "[ub" in a title, 'u' has already switched to underline and set
                            // lastSwitch, so 'b' restores commandFont, writes "[u" and then "b".
                            // For "[ab" lastSwitch is still '[', so only "[" is written before
                            // "a".
                            if (lastSwitch == 'i')
                            {
                                this.preview.SelectedText += "i";
                            }
                            else if (lastSwitch == 'u')
                            {
                                this.preview.SelectedText += "u";
                            }

                            isCommand = false;
                            endCommand = false;
                        }

                        // Appending to SelectedText inserts at the caret, which stays at the end.
                        // Each character therefore takes the current SelectionFont.
                        this.preview.SelectedText += character.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Builds the controls of the window
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AddButton = new Button();
            this.ClearButton = new Button();
            this.city = new TextBox();
            this.title = new TextBox();
            this.year = new TextBox();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.PreviewButton = new Button();
            this.preview = new RichTextBox();
            this.label9 = new Label();
            this.CopyButton = new Button();
            this.toolTip1 = new ToolTip(this.components);
            this.label10 = new Label();
            this.comboBox1 = new ComboBox();
            this.label11 = new Label();
            this.label12 = new Label();
            this.monthof = new ComboBox();
            this.label13 = new Label();
            this.label14 = new Label();
            this.label15 = new Label();
            this.dayof = new TextBox();
            this.yearof = new TextBox();
            this.label2 = new Label();
            this.label16 = new Label();
            this.label17 = new Label();
            this.middle = new TextBox();
            this.last = new TextBox();
            this.first = new TextBox();
            this.label1 = new Label();
            this.address = new TextBox();
            this.label3 = new Label();
            this.museum = new TextBox();
            this.SuspendLayout();

            // AddButton
            this.AddButton.Location = new Point(149, 332);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new Size(112, 28);
            this.AddButton.TabIndex = 14;
            this.AddButton.Text = "&Add to document";
            this.AddButton.UseVisualStyleBackColor = true;
            this.AddButton.Click += new EventHandler(this.AddButtonClick);

            // ClearButton
            this.ClearButton.Location = new Point(267, 332);
            this.ClearButton.Name = "ClearButton";
            this.ClearButton.Size = new Size(112, 28);
            this.ClearButton.TabIndex = 15;
            this.ClearButton.Text = "C&lear";
            this.ClearButton.UseVisualStyleBackColor = true;
            this.ClearButton.Click += new EventHandler(this.ClearButtonClick);

            // city
            this.city.Location = new Point(263, 130);
            this.city.Name = "city";
            this.city.Size = new Size(178, 20);
            this.city.TabIndex = 10;

            // title
            this.title.Location = new Point(31, 213);
            this.title.Name = "title";
            this.title.Size = new Size(178, 20);
            this.title.TabIndex = 4;

            // year
            this.year.BackColor = Color.DarkGray;
            this.year.Location = new Point(263, 170);
            this.year.MaxLength = 4;
            this.year.Name = "year";
            this.year.Size = new Size(40, 20);
            this.year.TabIndex = 11;

            // label5
            this.label5.Location = new Point(260, 111);
            this.label5.Name = "label5";
            this.label5.Size = new Size(178, 15);
            this.label5.TabIndex = 15;
            this.label5.Text = "Enter city of museum:";

            // label6
            this.label6.Location = new Point(28, 196);
            this.label6.Name = "label6";
            this.label6.Size = new Size(178, 15);
            this.label6.TabIndex = 16;
            this.label6.Text = "Enter name of the work:";

            // label7
            this.label7.Location = new Point(261, 152);
            this.label7.Name = "label7";
            this.label7.Size = new Size(178, 15);
            this.label7.TabIndex = 17;
            this.label7.Text = "Enter year work was created:";

            // label8
            this.label8.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label8.Location = new Point(24, 11);
            this.label8.Name = "label8";
            this.label8.Size = new Size(441, 37);
            this.label8.TabIndex = 18;
            this.label8.Text = "Work of art";

            // PreviewButton
            this.PreviewButton.Location = new Point(31, 332);
            this.PreviewButton.Name = "PreviewButton";
            this.PreviewButton.Size = new Size(112, 28);
            this.PreviewButton.TabIndex = 13;
            this.PreviewButton.Text = "P&review";
            this.PreviewButton.UseVisualStyleBackColor = true;
            this.PreviewButton.Click += new EventHandler(this.PreviewButtonClick);

            // preview
            this.preview.BackColor = Color.White;
            this.preview.Location = new Point(31, 390);
            this.preview.Name = "preview";
            this.preview.ReadOnly = true;
            this.preview.ScrollBars = RichTextBoxScrollBars.Vertical;
            this.preview.Size = new Size(410, 70);
            this.preview.TabIndex = 23;
            this.preview.Text = string.Empty;

            // label9
            this.label9.Location = new Point(31, 372);
            this.label9.Name = "label9";
            this.label9.Size = new Size(112, 15);
            this.label9.TabIndex = 24;
            this.label9.Text = "Your MLA citation:";

            // CopyButton
            this.CopyButton.Location = new Point(447, 412);
            this.CopyButton.Name = "CopyButton";
            this.CopyButton.Size = new Size(47, 25);
            this.CopyButton.TabIndex = 16;
            this.CopyButton.Text = "C&opy";
            this.CopyButton.UseVisualStyleBackColor = true;
            this.CopyButton.Click += new EventHandler(this.CopyButtonClick);

            // label10
            this.label10.ForeColor = Color.MidnightBlue;
            this.label10.Location = new Point(130, 48);
            this.label10.Name = "label10";
            this.label10.Size = new Size(249, 13);
            this.label10.TabIndex = 26;
            this.label10.Text = "White fields are required. Gray fields are optional.";
            this.label10.TextAlign = ContentAlignment.TopCenter;

            // comboBox1
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] { "Underline", "Italic" });
            this.comboBox1.Location = new Point(262, 211);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(118, 21);
            this.comboBox1.TabIndex = 12;

            // label11
            this.label11.Location = new Point(261, 193);
            this.label11.Name = "label11";
            this.label11.Size = new Size(178, 15);
            this.label11.TabIndex = 28;
            this.label11.Text = "Style for title:";

            // label12
            this.label12.Location = new Point(29, 236);
            this.label12.Name = "label12";
            this.label12.Size = new Size(178, 15);
            this.label12.TabIndex = 29;
            this.label12.Text = "Enter date accessed online:";

            // monthof
            this.monthof.BackColor = Color.DarkGray;
            this.monthof.DropDownStyle = ComboBoxStyle.DropDownList;
            this.monthof.FormattingEnabled = true;
            this.monthof.Items.AddRange(new object[]
            {
                "Jan.", "Feb.", "Mar.", "Apr.", "May", "June",
                "July", "Aug.", "Sep.", "Oct.", "Nov.", "Dec."
            });
            this.monthof.Location = new Point(77, 254);
            this.monthof.Name = "monthof";
            this.monthof.Size = new Size(62, 21);
            this.monthof.TabIndex = 5;

            // label13
            this.label13.Location = new Point(35, 257);
            this.label13.Name = "label13";
            this.label13.Size = new Size(40, 18);
            this.label13.TabIndex = 31;
            this.label13.Text = "Month:";

            // label14
            this.label14.Location = new Point(146, 257);
            this.label14.Name = "label14";
            this.label14.Size = new Size(40, 18);
            this.label14.TabIndex = 32;
            this.label14.Text = "Day:";

            // label15
            this.label15.Location = new Point(211, 257);
            this.label15.Name = "label15";
            this.label15.Size = new Size(40, 18);
            this.label15.TabIndex = 33;
            this.label15.Text = "Year:";

            // dayof
            this.dayof.BackColor = Color.DarkGray;
            this.dayof.Location = new Point(176, 254);
            this.dayof.MaxLength = 2;
            this.dayof.Name = "dayof";
            this.dayof.Size = new Size(28, 20);
            this.dayof.TabIndex = 6;

            // yearof
            this.yearof.BackColor = Color.DarkGray;
            this.yearof.Location = new Point(245, 255);
            this.yearof.MaxLength = 4;
            this.yearof.Name = "yearof";
            this.yearof.Size = new Size(40, 20);
            this.yearof.TabIndex = 7;

            // label2
            this.label2.Location = new Point(29, 153);
            this.label2.Name = "label2";
            this.label2.Size = new Size(178, 15);
            this.label2.TabIndex = 39;
            this.label2.Text = "Enter artist's last name:";

            // label16
            this.label16.Location = new Point(29, 113);
            this.label16.Name = "label16";
            this.label16.Size = new Size(178, 15);
            this.label16.TabIndex = 38;
            this.label16.Text = "Enter artist's middle inital:";

            // label17
            this.label17.Location = new Point(29, 72);
            this.label17.Name = "label17";
            this.label17.Size = new Size(178, 15);
            this.label17.TabIndex = 37;
            this.label17.Text = "Enter artist's first name:";

            // middle
            this.middle.BackColor = Color.DarkGray;
            this.middle.Location = new Point(32, 130);
            this.middle.MaxLength = 1;
            this.middle.Name = "middle";
            this.middle.Size = new Size(25, 20);
            this.middle.TabIndex = 2;

            // last
            this.last.Location = new Point(31, 171);
            this.last.Name = "last";
            this.last.Size = new Size(178, 20);
            this.last.TabIndex = 3;

            // first
            this.first.Location = new Point(31, 89);
            this.first.Name = "first";
            this.first.Size = new Size(180, 20);
            this.first.TabIndex = 1;

            // label1
            this.label1.Location = new Point(28, 279);
            this.label1.Name = "label1";
            this.label1.Size = new Size(257, 15);
            this.label1.TabIndex = 40;
            this.label1.Text = "Enter address of page where work was found:";

            // address
            this.address.BackColor = Color.DarkGray;
            this.address.Location = new Point(31, 297);
            this.address.Name = "address";
            this.address.Size = new Size(410, 20);
            this.address.TabIndex = 8;
            this.address.Text = "http://";

            // label3
            this.label3.Location = new Point(260, 70);
            this.label3.Name = "label3";
            this.label3.Size = new Size(178, 15);
            this.label3.TabIndex = 43;
            this.label3.Text = "Enter name of museum:";

            // museum
            this.museum.Location = new Point(263, 89);
            this.museum.Name = "museum";
            this.museum.Size = new Size(178, 20);
            this.museum.TabIndex = 9;

            // Art
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = Color.FromArgb(255, 255, 192);
            this.ClientSize = new Size(511, 480);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.museum);
            this.Controls.Add(this.address);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.middle);
            this.Controls.Add(this.last);
            this.Controls.Add(this.first);
            this.Controls.Add(this.yearof);
            this.Controls.Add(this.dayof);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.monthof);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.CopyButton);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.preview);
            this.Controls.Add(this.PreviewButton);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.year);
            this.Controls.Add(this.title);
            this.Controls.Add(this.city);
            this.Controls.Add(this.ClearButton);
            this.Controls.Add(this.AddButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "Art";
            this.Padding = new Padding(2);
            this.Text = "Work of art";
            this.Load += new EventHandler(this.ArtLoad);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
