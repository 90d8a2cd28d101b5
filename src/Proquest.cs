namespace torlalio
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    // Proquest form code
    public partial class Proquest : System.Windows.Forms.Form
    {
        /// <summary>
        ///   Default constructor.
        /// </summary>
        public Proquest()
        {
            // Required for Windows Form Designer support
            InitializeComponent();
        }


        #region Event and helper methods;

        // Close form on Cancel command
        private void ToolStripMenuItem2Click(object sender, EventArgs e)
        {
            Dispose();
        }


        // Method that glues fields together to create the Works Cited entry
        // Variables hold user entered data that will be appended together to create the entry
        private void makeEntry()
        {
            // Set italics or underline style for title; underline is default
            if (comboBox1.SelectedIndex == 0)
            {
                // The markers must stay as a '[', one letter and a ']', with a '/' before the
                // letter to close. PreviewButtonClick turns exactly these into fonts, and the same
                // strings are stored with the entry.
                style = "[u]";
                style2 = "[/u]";
            }
            else
            {
                style = "[i]";
                style2 = "[/i]";
            }
            
            // Clear entry from previous use
            myEntry = "";

            // Begin Work Cited entry by appending last name, first name, middle initial and 
            // period, quotation mark and then entry title for sub-article
            myEntry = myEntry + last.Text + ", " + first.Text;
            if (middle.Text != "")
            {
                myEntry = myEntry + " " + middle.Text;
            }
            myEntry = myEntry + ". ";

            // Indexing the last character assumes validateEntry has already rejected an empty
            // article title; calling makeEntry without it would throw. A title ending in '?' or
            // '!' keeps its own mark, so "Why Now?" stays as is while "Rivers" becomes "Rivers."
            // inside the quotes.
            myEntry = myEntry + "\"" + article.Text;

            // If last char of article title is not a punctuation, add "."
            if (article.Text[article.TextLength - 1] != '?' && article.Text[article.TextLength - 1] != '!')
            {
                myEntry = myEntry + ".";
            }

            myEntry = myEntry + "\" ";

            // Add the title of the periodical
            myEntry = myEntry + style + title.Text + style2;


            // The MLA 2009 format puts the date before the pages, styles the database
            // name and marks the medium; otherwise the location of access is listed
            if (MainMenu.standard.Equals("MLA 2009"))
            {
                // In this branch an entry reads, for example: Doe, Jane A. "Rivers." [i]River
                // Review[/i] 12 Mar. 2008: 45-52. [i]Db. [/i]Web. 5 Jan. 2010, and the closing
                // period is added below. A missing year gives "n.d.: " and a missing first page
                // gives "n. pag. ".
                myEntry = myEntry + " ";
                if (yearof.Text != "")
                {
                    if (dayof.Text != "")
                    {
                        myEntry = myEntry + dayof.Text + " ";
                    }
                    // Index 0 of monthof is "none", so that choice is left out of the date.
                    if (monthof.SelectedIndex != 0)
                    {
                        myEntry = myEntry + monthof.SelectedItem + " ";
                    }
                    myEntry = myEntry + yearof.Text + ": ";
                }
                else
                {
                    myEntry = myEntry + "n.d.: ";
                }
                if (page.Text != "")
                {
                    myEntry = myEntry + page.Text;

                    // page2 is used only when page is filled; a second page on its own is ignored.
                    if (page2.Text != "")
                    {
                        myEntry = myEntry + "-" + page2.Text + ". ";
                    }
                    else
                    {
                        myEntry = myEntry + ". ";
                    }
                }
                else
                {
                    myEntry = myEntry + "n. pag. ";
                }
                myEntry = myEntry + style + database.Text + ". " + style2;
                // monthof2 has no "none" item, so a month is always written. The entry ends here
                // without a period so the address step below can place it.
                myEntry = myEntry + "Web. " + dayof2.Text + " " + monthof2.SelectedItem + " " + yearof2.Text;
            }
            else
            {
                if (page.Text != "")
                {
                    myEntry = myEntry + " " + page.Text;

                    if (page2.Text != "")
                    {
                        myEntry = myEntry + "-" + page2.Text + ". ";
                    }
                    else
                    {
                        myEntry = myEntry + ". ";
                    }
                }
                else
                {
                    // With no page, only the period closing the periodical title is written.
                    myEntry = myEntry + ". ";
                }

                if (yearof.Text != "")
                {
                    if (dayof.Text != "")
                    {
                        myEntry = myEntry + dayof.Text + " ";
                    }
                    if (monthof.SelectedIndex != 0)
                    {
                        myEntry = myEntry + monthof.SelectedItem + " ";
                    }
                    myEntry = myEntry + yearof.Text + ". ";
                }
                // In MLA 2009 these three fields are hidden, and this branch is not taken.
                myEntry = myEntry + database.Text + ". " + site.Text + ", " + city.Text + ", " + state.Text + ". ";
                myEntry = myEntry + dayof2.Text + " " + monthof2.SelectedItem + " " + yearof2.Text;
            }

            // Append URL if it is not the default, and if it is not blank
            if (address.Text != "http://" && address.Text != "") 
            {
                // The access date has no closing period yet. MLA 2009 ends it before the address,
                // while the other format puts the address right after the date, as in 5 Jan. 2010
                // <address>.
                if (MainMenu.standard == "MLA 2009")
                {
                    myEntry = myEntry + ".";
                }
                myEntry = myEntry + " <" + address.Text + ">. ";
            }
            else
            {
                // Without an address the access date is closed with ". ".
                myEntry = myEntry + ". ";     
            }
        }


        // Method to validate that enough text has been entered.
        // Returns true if valid entry is made. False otherwise
        // Method displays helpful messages, if it returns false,
        // prompting students to enter required fields.
        private bool validateEntry()
        {
            // Only an exact empty string fails, and a single space passes. This is how the fields
            // hidden for MLA 2009 get through.
            if (first.Text == "" || last.Text == "" || article.Text == "" || title.Text == ""
                || site.Text == "" || city.Text == "" || state.Text == "" || dayof2.Text == ""
                || database.Text == "" || yearof2.Text == "")
            {
                MessageBox.Show("Please enter all required items. White form fields need a value, "
                                + "while gray fields are optional.",
                                "Error: Required items left blank");

                return false;
            }
            else if ((dayof.Text != "" && yearof.Text == "") || (yearof.Text == "" && monthof.SelectedIndex != 0))
            {
                // A day or month of the written date needs a year. With no written date at all,
                // MLA 2009 shows "n.d.".
                MessageBox.Show("Year can not be left blank if a day or month is entered.",
                                "Text entry error");

                return false;
            }
            else if (dayof.Text != "" && monthof.SelectedIndex == 0)
            {
                MessageBox.Show("Month can not be left blank if a day is entered.",
                                "Text entry error");

                return false;
            }
            else if (address.Text == "http://" && MainMenu.standard.Equals("MLA"))
            {
                MessageBox.Show("Web address required in MLA 2nd edition.",
                                "Error: Required items left blank");
                return false;
            }
            return true;
        }


        // Erase and reset all fields 
        private void ClearButtonClick(object sender, EventArgs e)
        {
            // Clear text boxes
            first.Text = "";
            middle.Text = "";
            last.Text = "";
            title.Text = "";
            dayof.Text = "";
            yearof.Text = "";
            dayof2.Text = "";
            yearof2.Text = "";
            article.Text = "";
            city.Text = "";
            state.Text = "";
            site.Text = "";
            page.Text = "";
            page2.Text = "";
            database.Text = "";

            // Clear URL to default "http://"
            address.Text = "http://";

            // Clear preview text
            preview.Text = "";

            // Reset drop-down lists to their first items
            monthof.SelectedIndex = 0;
            // Index 0 of monthof2 is "Jan.", not a blank choice. comboBox1 is not reset, so the
            // title style survives a clear.
            monthof2.SelectedIndex = 0;

            // Under MLA 2009 the hidden site, city and state keep the single space that Load
            // gave them, so that validateEntry still accepts the form.
            if (MainMenu.standard.Equals("MLA 2009"))
            {
                state.Text = " ";
                city.Text = " ";
                site.Text = " ";
            }
        }


        // Occurs when form loads. 
        // Sets drop-down boxes to first items
        // Prevents URLs from being clickable in preview panel
        private void ProquestLoad(object sender, EventArgs e)
        {
            // Set drop-down boxes to first item
            comboBox1.SelectedIndex = 0;
            monthof.SelectedIndex = 0;
            monthof2.SelectedIndex = 0;

            // Disable clickable links in preview panel
            preview.DetectUrls = false;

            // Just slightly enhance the user interface by disabling "Add to document" 
            // button if no document is open. We first assume that the button should start
            // the session disabled, and then set to enabled if the document is open.
            AddButton.Enabled = false;
            if (MainMenu.docIsOpen)
            {
                AddButton.Enabled = true;
            }


            // Set to MLA 2009, if indicated; make display changes.
            // Then turn on tool tips that describe function of most buttons.
            if (MainMenu.standard.Equals("MLA 2009"))
            {
                // MLA 2009 always italicizes the title, so the style choice is fixed to index 1
                // and hidden.
                comboBox1.SelectedIndex = 1;
                comboBox1.Visible = false;
                label11.Visible = false;
                address.BackColor = Color.DarkGray;
                label5.Visible = false;
                label20.Visible = false;
                label21.Visible = false;
                site.Visible = false;
                city.Visible = false;
                state.Visible = false;
                // A single space fills each hidden required field so that validateEntry accepts
                // the form.
                state.Text = " ";
                city.Text = " ";
                site.Text = " ";
            }
            ToolTip toolTip1 = new ToolTip();

            // Set up the ToolTip text for the buttons.
            toolTip1.ShowAlways = true;
            // Delays are in milliseconds: a tip shows after 1 s and hides after 3 s.
            toolTip1.AutoPopDelay = 3000;
            toolTip1.InitialDelay = 1000;
            toolTip1.ReshowDelay = 500;
            toolTip1.SetToolTip(this.AddButton, "Adds the entry to a document if one is open");
            toolTip1.SetToolTip(this.ClearButton, "Clears all the text fields and the preview panel");
            toolTip1.SetToolTip(this.PreviewButton, "Display citation in the preview panel below");
            toolTip1.SetToolTip(this.CopyButton, "Copies the entry in the preview panel to the system clipboard");
         }


        // Method to add entry to open document.
        // Uses two helper methods to make sure we've validated entry
        // and then glued together the entry.
        private void AddButtonClick(object sender, EventArgs e)
        {
            if (validateEntry())
            {
                makeEntry();

                // Enclose in try-catch to prevent program termination
                try
                {
                    // Add entry and update global rich text box status
                    MainMenu.entries.Add(myEntry);
                    // myEntry still holds the bracket markers when it is added to
                    // MainMenu.entries.
                    MainMenu.isModified = true;
                    MainMenu.displayStatus();

                    // Display message to confirm success of operation
                    MessageBox.Show("Entry has been added to the document.", "Success");
                }
                catch
                {
                    MessageBox.Show("Unable to add entry to the document. Ensure that your system "
                                + "has enough available memory.", 
                                "Error: Unable to add entry");
                }
            }
        }

        // Method to add selected entry to clipboard
        private void CopyButtonClick(object sender, EventArgs e)
        {
            // SelectedRtf reads only the selection, so the whole panel is selected first. Copying
            // as RTF keeps the italic or underline fonts.
            preview.SelectAll();
            DataObject d = new DataObject();
            d.SetData(DataFormats.Rtf, preview.SelectedRtf);
            Clipboard.SetDataObject(d);
        }


        // Fonts to be used in preview panel, made once and shared, since each font holds a GDI handle
        private static readonly Font italic = new Font("Times", 12, FontStyle.Italic);
        private static readonly Font underline = new Font("Times", 12, FontStyle.Underline);
        private static readonly Font normal = new Font("Times", 12);

        // Method to display sample entry in preview panel
        private void PreviewButtonClick(object sender, EventArgs e)
        {
            // Set flags for italics sections
            bool foundBracket = false;
            bool foundSlash = false;
            char found = 'i';
            Font bracketFont = normal;

            // Gather sample data and create entry
            if (validateEntry())
            {
                makeEntry();

                // Clear previous text
                preview.Text = "";

                // Set hanging indent and normal font
                preview.SelectionHangingIndent = 50;
                preview.SelectionFont = normal;
                // Setting empty text applies the indent and font at the caret. Each later
                // assignment inserts at the caret and leaves an empty selection, so SelectedText +
                // c just adds c in the current font.
                preview.SelectedText = "";

                // Loop through literal entry to display formatted entry.
                // If bracket is found, then check for next character
                // Text is added to preview panel as read until end of entry
                foreach (char c in myEntry)
                {
                    // Set "first-chance" flag
                    if (c == '[')
                    {
                        // A '[' switches to marker mode. The following '/', 'i' or 'u' is read as
                        // marker text and not printed unless another character follows, and ']'
                        // ends marker mode. This holds for any '[' in the entry, typed text included.
                        foundBracket = true;
                        found = '[';
                        bracketFont = preview.SelectionFont;
                    }

                    // Set 1st and/or 2nd flag if chars are found
                    else if (foundBracket && c == '/')
                    {
                        // A '/' marks a closing marker, so the next letter restores the normal
                        // font.
                        foundSlash = true;
                    }
                    else if (foundBracket && c == 'i')
                    {
                        if (foundSlash)
                        {
                            preview.SelectionFont = normal;
                        }
                        else
                        {
                            preview.SelectionFont = italic;
                        }
                        found = 'i';
                    }
                    else if (foundBracket && c == 'u')
                    {
                        if (foundSlash)
                        {
                            preview.SelectionFont = normal;
                        }
                        else
                        {
                            preview.SelectionFont = underline;
                        }
                        found = 'u';
                    }

                    // Clear flags
                    else if (foundBracket && c == ']')
                    {
                        foundBracket = false;
                        foundSlash = false;
                    }
                    else
                    {
                        // The bracket opened no marker: it and the marker text read after it
                        // are printed as typed, in the font in force before it.
                        if (foundBracket && c != ']')
                        {
                            preview.SelectionFont = bracketFont;
                            preview.SelectedText = preview.SelectedText + '[';
                            if (foundSlash)
                            {
                                preview.SelectedText = preview.SelectedText + '/';
                            }
                            if (found == 'i')
                            {
                                preview.SelectedText = preview.SelectedText + 'i';
                            }
                            else if (found == 'u')
                            {
                                preview.SelectedText = preview.SelectedText + 'u';
                            }
                            foundBracket = false;
                            foundSlash = false;
                        }
                        // Add text to preview panel
                        preview.SelectedText = preview.SelectedText + c.ToString();
                    }
                }
            }
        }
        #endregion
    }
}
