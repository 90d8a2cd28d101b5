namespace torlalio
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The citation form that each type of book builds on: heading, legend, style choice, buttons
    /// and preview. Each type adds its labelled fields in two columns and builds its entry.
    /// </summary>
    public abstract class Bookform : Form
    {
        /// <summary>
        /// Used by the title line to determine underline or italics
        /// </summary>
        private string style = "[u]";

        /// <summary>
        /// Used by the title line to determine underline or italics
        /// </summary>
        private string style2 = "[/u]";

        /// <summary>
        /// Store the entry
        /// </summary>
        private string myEntry;

        /// <summary>
        /// The fields that need a value
        /// </summary>
        private List<TextBox> required = new List<TextBox>();

        /// <summary>
        /// The number of fields in the left (0) and the right (1) column
        /// </summary>
        private int[] rows = new int[2];

        private TextBox page;
        private TextBox page2;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private ComboBox comboBox1;
        private RichTextBox preview;
        private Button PreviewButton;
        private Button AddButton;
        private Button ClearButton;
        private Button CopyButton;

        /// <summary>
        /// Initializes a new instance of the Bookform class
        /// </summary>
        protected Bookform()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Builds the entry from the fields, with [u]/[i] markers around the title
        /// </summary>
        /// <returns>the entry, without the medium</returns>
        protected abstract string makeEntry();

        /// <summary>
        /// The period that closes a title, unless it ends in '?' or '!'. Callers validate first, so
        /// the text is not empty.
        /// </summary>
        /// <param name="text">a title</param>
        /// <returns>"." or nothing</returns>
        protected static string Stop(string text)
        {
            return text[text.Length - 1] == '?' || text[text.Length - 1] == '!' ? string.Empty : ".";
        }

        /// <summary>
        /// The people that begin an entry: "Doe, Jane A." alone, "Doe, Jane A., and John B. Smith"
        /// for two, "Doe, Jane A., John B. Smith, and Ann Lee" for three, then the ending
        /// </summary>
        /// <param name="ending">what follows the names, such as ". " or ", ed. "</param>
        /// <param name="people">the people, the first one inverted</param>
        /// <returns>the names and the ending</returns>
        protected static string Names(string ending, params Person[] people)
        {
            string names = people[0].Last.Text + ", " + people[0].Given();
            for (int i = 1; i < people.Length; i++)
            {
                names += (i == people.Length - 1 ? ", and " : ", ") + people[i].Named();
            }

            // The period of a middle initial also ends the names: "Doe, Jane A. "
            return names.EndsWith(".") && ending.StartsWith(".") ? names + ending.Substring(1) : names + ending;
        }

        /// <summary>
        /// A title in the chosen style, closed by a period unless it ends in '?' or '!'
        /// </summary>
        /// <param name="title">the field of the title</param>
        /// <returns>the title and a space</returns>
        protected string Title(TextBox title)
        {
            return this.style + title.Text + this.style2 + Stop(title.Text) + " ";
        }

        /// <summary>
        /// The title of a part, in quotes that close after its period: "\"Otters.\" "
        /// </summary>
        /// <param name="title">the field of the title</param>
        /// <returns>the quoted title and a space</returns>
        protected static string Quoted(TextBox title)
        {
            return "\"" + title.Text + Stop(title.Text) + "\" ";
        }

        /// <summary>
        /// The pages, where the form has them: "12-20. ", "12. " with the first page alone, or
        /// nothing
        /// </summary>
        /// <returns>the pages</returns>
        protected string Pages()
        {
            if (this.page == null || this.page.Text == string.Empty)
            {
                return string.Empty;
            }

            return this.page.Text + (this.page2.Text != string.Empty ? "-" + this.page2.Text : string.Empty) + ". ";
        }

        /// <summary>
        /// Adds a labelled text box below the others of its column
        /// </summary>
        /// <param name="name">name of the text box</param>
        /// <param name="caption">text of the label</param>
        /// <param name="isRequired">white and required, or gray and optional</param>
        /// <param name="column">0 for the left column, 1 for the right</param>
        /// <param name="width">width of the text box</param>
        /// <param name="maxLength">the most characters it takes</param>
        /// <returns>the text box</returns>
        protected TextBox AddField(string name, string caption, bool isRequired, int column, int width = 178, int maxLength = 32767)
        {
            TextBox box = new TextBox();
            box.Name = name;
            box.MaxLength = maxLength;
            box.Size = new Size(width, 20);
            if (isRequired)
            {
                this.required.Add(box);
            }
            else
            {
                box.BackColor = Color.DarkGray;
            }

            this.Place(box, caption, column);
            return box;
        }

        /// <summary>
        /// Adds a labelled drop-down list below the others of its column, its first item selected
        /// </summary>
        /// <param name="name">name of the list</param>
        /// <param name="caption">text of the label</param>
        /// <param name="column">0 for the left column, 1 for the right</param>
        /// <param name="items">the items of the list</param>
        /// <returns>the list</returns>
        protected ComboBox AddChoice(string name, string caption, int column, params object[] items)
        {
            ComboBox box = new ComboBox();
            box.DropDownStyle = ComboBoxStyle.DropDownList;
            box.Items.AddRange(items);
            box.Name = name;
            box.SelectedIndex = 0;
            box.Size = new Size(118, 21);
            this.Place(box, caption, column);
            return box;
        }

        /// <summary>
        /// Adds the first name, middle initial and last name of a person to the left column
        /// </summary>
        /// <param name="role">the person's role in the labels, such as "author"</param>
        /// <param name="isRequired">first and last name are required</param>
        /// <returns>the person</returns>
        protected Person AddPerson(string role, bool isRequired)
        {
            string name = role.Replace(" ", string.Empty);
            Person person = new Person();
            person.First = this.AddField(name + "First", "Enter " + role + "'s first name:", isRequired, 0);
            person.Middle = this.AddField(name + "Middle", "Enter " + role + "'s middle initial:", false, 0, 25, 1);
            person.Last = this.AddField(name + "Last", "Enter " + role + "'s last name:", isRequired, 0);
            return person;
        }

        /// <summary>
        /// Adds the optional first and last page to the right column
        /// </summary>
        protected void AddPages()
        {
            this.page = this.AddField("page", "Enter first page:", false, 1, 40);
            this.page2 = this.AddField("page2", "Enter last page:", false, 1, 40);
        }

        /// <summary>
        /// Places a control and its label in the next row of a column
        /// </summary>
        /// <param name="control">the control</param>
        /// <param name="caption">text of the label</param>
        /// <param name="column">0 for the left column, 1 for the right</param>
        private void Place(Control control, string caption, int column)
        {
            int row = this.rows[column]++;
            Label label = new Label();
            label.Location = new Point(29 + (231 * column), 72 + (41 * row));
            label.Size = new Size(220, 15);
            label.Text = caption;
            control.Location = new Point(31 + (232 * column), 89 + (41 * row));
            control.TabIndex = 1 + (50 * column) + row;
            this.Controls.Add(label);
            this.Controls.Add(control);
            this.Arrange();
        }

        /// <summary>
        /// Puts the style choice at the end of the right column, and the buttons and preview below
        /// the longer column
        /// </summary>
        private void Arrange()
        {
            this.label11.Location = new Point(260, 72 + (41 * this.rows[1]));
            this.comboBox1.Location = new Point(263, 89 + (41 * this.rows[1]));
            this.comboBox1.TabIndex = 51 + this.rows[1];
            int y = 84 + (41 * Math.Max(this.rows[0], this.rows[1] + 1));
            this.PreviewButton.Location = new Point(31, y);
            this.AddButton.Location = new Point(149, y);
            this.ClearButton.Location = new Point(267, y);
            this.label9.Location = new Point(31, y + 40);
            this.preview.Location = new Point(31, y + 58);
            this.CopyButton.Location = new Point(447, y + 80);
            this.ClientSize = new Size(511, y + 148);
        }

        /// <summary>
        /// Validates the entry
        /// </summary>
        /// <returns>no required field is blank</returns>
        private bool validateEntry()
        {
            foreach (TextBox box in this.required)
            {
                if (box.Text == string.Empty)
                {
                    MessageBox.Show(
                        "Please enter all required items. White form fields need a value, while gray fields are optional.",
                        "Error: Required items left blank");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Sets the title style and builds the entry, ending with the medium under MLA 2009
        /// </summary>
        private void buildEntry()
        {
            // Index 0 is "Underline" and 1 is "Italic", following the order of the items in
            // comboBox1.
            this.style = this.comboBox1.SelectedIndex == 0 ? "[u]" : "[i]";
            this.style2 = this.comboBox1.SelectedIndex == 0 ? "[/u]" : "[/i]";
            this.myEntry = this.makeEntry();
            if (MainMenu.standard.Equals("MLA 2009"))
            {
                this.myEntry += "Print. ";
            }
        }

        /// <summary>
        /// Loading the window
        /// </summary>
        /// <param name="sender">default parameter</param>
        /// <param name="e">default parameter</param>
        private void BookformLoad(object sender, EventArgs e)
        {
            this.label8.Text = this.Text;

            this.comboBox1.SelectedIndex = 0;
            this.preview.DetectUrls = false;

            // Adding needs an open document.
            this.AddButton.Enabled = MainMenu.docIsOpen;

            // Under MLA 2009 italics is forced and the choice is hidden.
            if (MainMenu.standard.Equals("MLA 2009"))
            {
                this.comboBox1.SelectedIndex = 1;
                this.comboBox1.Visible = false;
                this.label11.Visible = false;
            }

            ToolTip tt = new ToolTip();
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
        /// Clear button clears the fields and puts each list but the style back to its first item
        /// </summary>
        /// <param name="sender">Sender is Clear</param>
        /// <param name="e">default parameter</param>
        private void ClearButtonClick(object sender, EventArgs e)
        {
            foreach (Control control in this.Controls)
            {
                if (control is TextBox)
                {
                    control.Text = string.Empty;
                }
                else if (control is ComboBox && control != this.comboBox1)
                {
                    ((ComboBox)control).SelectedIndex = 0;
                }
            }

            this.preview.Text = string.Empty;
        }

        /// <summary>
        /// Add entry to the document
        /// </summary>
        /// <param name="sender">Sender is Add</param>
        /// <param name="e">default parameter</param>
        private void AddButtonClick(object sender, EventArgs e)
        {
            if (this.validateEntry())
            {
                this.buildEntry();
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
        /// Copy the entry in the preview, with its fonts, to the system clipboard
        /// </summary>
        /// <param name="sender">Sender is Copy</param>
        /// <param name="e">default parameter</param>
        private void CopyButtonClick(object sender, EventArgs e)
        {
            this.preview.SelectAll();
            DataObject d = new DataObject();
            d.SetData(DataFormats.Rtf, this.preview.SelectedRtf);
            Clipboard.SetDataObject(d);
        }

        /// <summary>
        /// Formats the entry and displays in Preview Panel
        /// </summary>
        /// <param name="sender">Sender is Preview</param>
        /// <param name="e">default parameter</param>
        private void PreviewButtonClick(object sender, EventArgs e)
        {
            if (this.validateEntry())
            {
                this.buildEntry();
                this.preview.Text = string.Empty;
                MainMenu.WriteEntry(this.preview, this.myEntry);
            }
        }

        /// <summary>
        /// Builds the controls that every book form has
        /// </summary>
        private void InitializeComponent()
        {
            this.label8 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.comboBox1 = new ComboBox();
            this.preview = new RichTextBox();
            this.PreviewButton = new Button();
            this.AddButton = new Button();
            this.ClearButton = new Button();
            this.CopyButton = new Button();
            this.SuspendLayout();

            // label8
            this.label8.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label8.Location = new Point(24, 11);
            this.label8.Size = new Size(441, 37);

            // label10
            this.label10.ForeColor = Color.MidnightBlue;
            this.label10.Location = new Point(105, 48);
            this.label10.Size = new Size(300, 15);
            this.label10.Text = "White fields are required. Gray fields are optional.";
            this.label10.TextAlign = ContentAlignment.TopCenter;

            // comboBox1
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] { "Underline", "Italic" });
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(118, 21);

            // label11
            this.label11.Size = new Size(178, 15);
            this.label11.Text = "Style for title:";

            // PreviewButton
            this.PreviewButton.Name = "PreviewButton";
            this.PreviewButton.Size = new Size(112, 28);
            this.PreviewButton.TabIndex = 101;
            this.PreviewButton.Text = "P&review";
            this.PreviewButton.UseVisualStyleBackColor = true;
            this.PreviewButton.Click += new EventHandler(this.PreviewButtonClick);

            // AddButton
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new Size(112, 28);
            this.AddButton.TabIndex = 102;
            this.AddButton.Text = "&Add to document";
            this.AddButton.UseVisualStyleBackColor = true;
            this.AddButton.Click += new EventHandler(this.AddButtonClick);

            // ClearButton
            this.ClearButton.Name = "ClearButton";
            this.ClearButton.Size = new Size(112, 28);
            this.ClearButton.TabIndex = 103;
            this.ClearButton.Text = "C&lear";
            this.ClearButton.UseVisualStyleBackColor = true;
            this.ClearButton.Click += new EventHandler(this.ClearButtonClick);

            // label9
            this.label9.Size = new Size(112, 15);
            this.label9.Text = "Your MLA citation:";

            // preview
            this.preview.BackColor = Color.White;
            this.preview.Name = "preview";
            this.preview.ReadOnly = true;
            this.preview.ScrollBars = RichTextBoxScrollBars.Vertical;
            this.preview.Size = new Size(410, 70);
            this.preview.TabIndex = 105;

            // CopyButton
            this.CopyButton.Name = "CopyButton";
            this.CopyButton.Size = new Size(47, 25);
            this.CopyButton.TabIndex = 104;
            this.CopyButton.Text = "C&opy";
            this.CopyButton.UseVisualStyleBackColor = true;
            this.CopyButton.Click += new EventHandler(this.CopyButtonClick);

            // Bookform
            this.AutoScroll = true;
            this.BackColor = Color.FromArgb(255, 255, 192);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.PreviewButton);
            this.Controls.Add(this.AddButton);
            this.Controls.Add(this.ClearButton);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.preview);
            this.Controls.Add(this.CopyButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Padding = new Padding(2);
            this.Load += new EventHandler(this.BookformLoad);
            this.Arrange();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The first name, middle initial and last name of one person
        /// </summary>
        protected class Person
        {
            /// <summary>
            /// The first name
            /// </summary>
            public TextBox First;

            /// <summary>
            /// The middle initial, optional
            /// </summary>
            public TextBox Middle;

            /// <summary>
            /// The last name
            /// </summary>
            public TextBox Last;

            /// <summary>
            /// The first name and the middle initial, which takes a period: "Jane A." or "Jane"
            /// </summary>
            /// <returns>the given names</returns>
            public string Given()
            {
                return this.Middle.Text == string.Empty ? this.First.Text : this.First.Text + " " + this.Middle.Text + ".";
            }

            /// <summary>
            /// The person as a later name of a list: "John B. Smith"
            /// </summary>
            /// <returns>the full name</returns>
            public string Named()
            {
                return this.Given() + " " + this.Last.Text;
            }
        }
    }
}
