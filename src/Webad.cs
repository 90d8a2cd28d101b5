/*
 * Builds a citation for a Web advertisement from the form's fields. It can add that citation to
 * the open document or show it formatted in the preview box. Add and Preview both run
 * validateEntry and then makeEntry, which leaves the text in the shared myEntry field for the
 * caller to read straight away. makeEntry wraps the title in [u]…[/u] or [i]…[/i] markers. Preview
 * turns those markers into fonts, and Copy puts the preview's RTF on the clipboard, so it copies
 * only what Preview last drew. MainMenu.standard switches several steps between "MLA 2009" and
 * older wording.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace torlalio
{
	public class Webad : Form
	{
		/// <summary>
		/// Holds the citation last built by makeEntry, overwritten on every Add or Preview.
		/// </summary>
		private string myEntry;
		private IContainer components;
		private Label label9;
		private Label label7;
		private Label label5;
		private TextBox company;
		private Label label8;
		private Button PreviewButton;
		private RichTextBox preview;
		private Label label3;
		private Label label1;
		private TextBox address;
		private Label label4;
		private Label label10;
		private ToolTip toolTip1;
		private Label label11;
		private TextBox title;
		private Button ClearButton;
		private Button AddButton;
		private ComboBox comboBox1;
		private Button CopyButton;
		private Label label19;
		private ComboBox monthof2;
		private Label label18;
		private TextBox yearof2;
		private TextBox dayof2;
		/// <summary>
		/// Title markers, reset on each makeEntry call from comboBox1: index 0 gives underline, any
		/// other index gives italic.
		/// </summary>
		private string style = "[u]";
		private string style2 = "[/u]";
		
		public Webad()
		{
			InitializeComponent();
		}
		
		void ToolStripMenuItem2Click(object sender, EventArgs e)
		{
			Dispose();
		}
		
		/// <summary>
		/// Example with standard "MLA 2009" (italic forced), company "Acme", title "Site", date 5
		/// Jan. 2010 and address A: "Acme. Advertisement. [i]Site[/i]. Web. 5 Jan. 2010. &lt;A&gt;.
		/// ". With no address the text ends "2010. " instead.
		/// </summary>
		private void makeEntry()
		{
			if (comboBox1.SelectedIndex == 0) {
				style = "[u]";
				style2 = "[/u]";
			} else {
				style = "[i]";
				style2 = "[/i]";
			}
			
			myEntry = "";
			myEntry += company.Text;
			
			// Indexes the last character, so company must be non-empty; validateEntry ensures this
			// before any caller gets here. No period is added after a trailing '?' or '!'.
			if (company.Text[company.TextLength - 1] != '?' && company.Text[company.TextLength - 1] != '!') {
				myEntry += ".";
			}
			
			myEntry += " Advertisement. ";
			
			if (title.Text != "") {
				myEntry = myEntry + style + title.Text + style2;
				
				if (title.Text[title.TextLength - 1] != '?' && title.Text[title.TextLength - 1] != '!') {
					myEntry += ".";
				}
				
				myEntry += " ";
			}
			
			if (MainMenu.standard.Equals("MLA 2009")) {
				myEntry += "Web. ";
			}

			myEntry += dayof2.Text + " " + monthof2.SelectedItem + " " + yearof2.Text;
			
			if (address.Text != "http://" && address.Text != "") {
				if (MainMenu.standard == "MLA 2009") {
					myEntry += ".";
				}
				myEntry = myEntry + " <" + address.Text + ">. ";
			} else {
				myEntry += ". ";
			}
		}
		
		/// <summary>
		/// Shows a message and returns false on the first missing item. The address check applies
		/// only when standard is exactly "MLA", so under "MLA 2009" the address may be left at its
		/// default.
		/// </summary>
		private bool validateEntry()
		{
			
			if (company.Text == "" || dayof2.Text == "" || monthof2.Text == "" || yearof2.Text == "") {
				
				MessageBox.Show("Please enter all required items. White form fields need a value, while gray fields are optional.", "Error: Required items left blank");
				return false;
			} else if (address.Text == "http://" && MainMenu.standard.Equals("MLA")) {
				
				MessageBox.Show("Web address required in MLA 2nd edition.", "Error: Required items left blank");
				return false;
			}
			return true;
		}
		
		private void ClearButtonClick(object sender, EventArgs e)
		{
			title.Text = "";
			dayof2.Text = "";
			yearof2.Text = "";
			company.Text = "";
			// Restores the default prefix, which makeEntry treats as an empty address.
			address.Text = "http://";
			preview.Text = "";
			monthof2.SelectedIndex = 0;
		}
		
		private void WebadLoad(object sender, EventArgs e)
		{
			comboBox1.SelectedIndex = 0;
			monthof2.SelectedIndex = 0;
			preview.DetectUrls = false;
			
			if (MainMenu.docIsOpen) {
				AddButton.Enabled = true;
			} else {
				AddButton.Enabled = false;
			}
			
			// MLA 2009 always uses italic titles, so the style choice is set and hidden, and the
			// address is shown gray as optional.
			if (MainMenu.standard.Equals("MLA 2009")) {
				comboBox1.SelectedIndex = 1;
				comboBox1.Visible = false;
				label11.Visible = false;
				address.BackColor = Color.DarkGray;
			}
			
			ToolTip ttip = new ToolTip();
			ttip.ShowAlways = true; //display the tool tip even if this form isn't active
			ttip.AutoPopDelay = 3000; //show the tool tip for 3 seconds
			ttip.InitialDelay = 1000; //display tool tip after 1 second
			ttip.ReshowDelay = 500;	//wait half a second before showing another tooltip

			//create the ToolTip for the control objects in this form
			ttip.SetToolTip(AddButton, "Adds the entry to a document if one is open");
			ttip.SetToolTip(ClearButton, "Clears all the text fields and the preview panel");
			ttip.SetToolTip(PreviewButton, "Display citation in the preview panel below");
			ttip.SetToolTip(CopyButton, "Copies the entry in the preview panel to the system clipboard");
		}
		
		private void AddButtonClick(object sender, EventArgs e)
		{
			// The entry is added only after validation passes. On success the document is marked
			// modified and the status is refreshed. Any exception from these steps shows one
			// generic message.
			if (validateEntry()) {
				makeEntry();
				try {
					MainMenu.entries.Add(myEntry);
					MainMenu.isModified = true;
					MainMenu.displayStatus();
					MessageBox.Show("Entry has been added to the document.", "Success");
				} catch {
					MessageBox.Show("Unable to add entry to the document. Ensure that your system has enough available memory.", "Error: Unable to add entry");
				}
			}
		}
		
		private void CopyButtonClick(object sender, EventArgs e)
		{
			// Copies as RTF so the italic and underline fonts survive; if Preview has not run,
			// this copies an empty box.
			preview.SelectAll();
			DataObject dataObject = new DataObject();
			dataObject.SetData(DataFormats.Rtf, preview.SelectedRtf);
			Clipboard.SetDataObject(dataObject);
		}
		
		// The preview's fonts, made once and shared, since each font holds a GDI handle.
		private static readonly Font italicFont = new Font("Times", 12, FontStyle.Italic);
		private static readonly Font underlineFont = new Font("Times", 12, FontStyle.Underline);
		private static readonly Font regularFont = new Font("Times", 12, FontStyle.Regular);
		
		private void PreviewButtonClick(object sender, EventArgs e)
		{
			bool applySpecialTag = false;
			bool endSpecialTag = false;
			char whichTag = 'i';
			Font tagFont = regularFont;
			
			if (validateEntry()) {
				makeEntry();
				preview.Text = "";
				// Setting the indent and font, then assigning empty SelectedText, fixes the
				// formatting at the insertion point before any text is written.
				preview.SelectionHangingIndent = 50;
				preview.SelectionFont = regularFont;
				preview.SelectedText = "";
				
				// Each '[' starts a marker, '/' marks it as closing, 'i' or 'u' switches the font,
				// and ']' ends the marker. Marker characters are written to the preview only when
				// another character follows them, as the '[' was then an ordinary one.
				foreach (char entryChar in myEntry) {
					// For "[i]Site[/i]": '[' opens a marker, 'i' switches to italic, ']' closes
					// it, and "Site" is written in italic. Then "[/i]" sets the font back to
					// regular.
					if (entryChar == '[') {
						applySpecialTag = true;
						whichTag = '[';
						tagFont = preview.SelectionFont;
					} else if (applySpecialTag && entryChar == '/') {
						endSpecialTag = true;
					} else if (applySpecialTag && entryChar == 'i') {
						if (endSpecialTag) {
							preview.SelectionFont = regularFont;
						} else {
							preview.SelectionFont = italicFont;
						}
						whichTag = 'i';
					} else if (applySpecialTag && entryChar == 'u') {
						if (endSpecialTag) {
							preview.SelectionFont = regularFont;
						} else {
							preview.SelectionFont = underlineFont;
						}
						whichTag = 'u';
					} else if (applySpecialTag && entryChar == ']') {
						applySpecialTag = false;
						endSpecialTag = false;
					} else {
						// A '[' that opened no marker is written as typed, with the marker
						// characters read after it, in the font in force before it.
						if (applySpecialTag && entryChar != ']') {
							preview.SelectionFont = tagFont;
							preview.SelectedText += endSpecialTag ? "[/" : "[";
							if (whichTag == 'i') {
								preview.SelectedText += "i";
							} else if (whichTag == 'u') {
								preview.SelectedText += "u";
							}
							applySpecialTag = false;
							endSpecialTag = false;
						}
						preview.SelectedText += entryChar.ToString();
					}
				}
			}
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only the designer container is disposed here; the static preview fonts are shared by
			// every instance and stay alive.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			this.AddButton = new global::System.Windows.Forms.Button();
			this.ClearButton = new global::System.Windows.Forms.Button();
			this.company = new global::System.Windows.Forms.TextBox();
			this.label5 = new global::System.Windows.Forms.Label();
			this.label8 = new global::System.Windows.Forms.Label();
			this.PreviewButton = new global::System.Windows.Forms.Button();
			this.preview = new global::System.Windows.Forms.RichTextBox();
			this.label9 = new global::System.Windows.Forms.Label();
			this.CopyButton = new global::System.Windows.Forms.Button();
			this.toolTip1 = new global::System.Windows.Forms.ToolTip(this.components);
			this.label10 = new global::System.Windows.Forms.Label();
			this.comboBox1 = new global::System.Windows.Forms.ComboBox();
			this.label11 = new global::System.Windows.Forms.Label();
			this.label1 = new global::System.Windows.Forms.Label();
			this.address = new global::System.Windows.Forms.TextBox();
			this.label3 = new global::System.Windows.Forms.Label();
			this.title = new global::System.Windows.Forms.TextBox();
			this.yearof2 = new global::System.Windows.Forms.TextBox();
			this.dayof2 = new global::System.Windows.Forms.TextBox();
			this.label4 = new global::System.Windows.Forms.Label();
			this.label7 = new global::System.Windows.Forms.Label();
			this.label18 = new global::System.Windows.Forms.Label();
			this.monthof2 = new global::System.Windows.Forms.ComboBox();
			this.label19 = new global::System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// AddButton
			// 
			this.AddButton.Location = new global::System.Drawing.Point(153, 253);
			this.AddButton.Name = "AddButton";
			this.AddButton.Size = new global::System.Drawing.Size(112, 28);
			this.AddButton.TabIndex = 9;
			this.AddButton.Text = "&Add to document";
			this.AddButton.UseVisualStyleBackColor = true;
			this.AddButton.Click += new global::System.EventHandler(this.AddButtonClick);
			// 
			// ClearButton
			// 
			this.ClearButton.Location = new global::System.Drawing.Point(269, 253);
			this.ClearButton.Name = "ClearButton";
			this.ClearButton.Size = new global::System.Drawing.Size(112, 28);
			this.ClearButton.TabIndex = 10;
			this.ClearButton.Text = "C&lear";
			this.ClearButton.UseVisualStyleBackColor = true;
			this.ClearButton.Click += new global::System.EventHandler(this.ClearButtonClick);
			// 
			// company
			// 
			this.company.BackColor = global::System.Drawing.SystemColors.Window;
			this.company.Location = new global::System.Drawing.Point(35, 89);
			this.company.Name = "company";
			this.company.Size = new global::System.Drawing.Size(178, 20);
			this.company.TabIndex = 1;
			// 
			// label5
			// 
			this.label5.Location = new global::System.Drawing.Point(32, 70);
			this.label5.Name = "label5";
			this.label5.Size = new global::System.Drawing.Size(205, 15);
			this.label5.TabIndex = 15;
			this.label5.Text = "Enter name of product or company:";
			// 
			// label8
			// 
			this.label8.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 20.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label8.Location = new global::System.Drawing.Point(24, 11);
			this.label8.Name = "label8";
			this.label8.Size = new global::System.Drawing.Size(441, 37);
			this.label8.TabIndex = 18;
			this.label8.Text = "Web advertisement";
			// 
			// PreviewButton
			// 
			this.PreviewButton.Location = new global::System.Drawing.Point(35, 253);
			this.PreviewButton.Name = "PreviewButton";
			this.PreviewButton.Size = new global::System.Drawing.Size(112, 28);
			this.PreviewButton.TabIndex = 8;
			this.PreviewButton.Text = "P&review";
			this.PreviewButton.UseVisualStyleBackColor = true;
			this.PreviewButton.Click += new global::System.EventHandler(this.PreviewButtonClick);
			// 
			// preview
			// 
			this.preview.BackColor = global::System.Drawing.Color.White;
			this.preview.Location = new global::System.Drawing.Point(33, 311);
			this.preview.Name = "preview";
			this.preview.ReadOnly = true;
			this.preview.ScrollBars = global::System.Windows.Forms.RichTextBoxScrollBars.Vertical;
			this.preview.Size = new global::System.Drawing.Size(410, 70);
			this.preview.TabIndex = 23;
			this.preview.Text = "";
			// 
			// label9
			// 
			this.label9.Location = new global::System.Drawing.Point(33, 293);
			this.label9.Name = "label9";
			this.label9.Size = new global::System.Drawing.Size(112, 15);
			this.label9.TabIndex = 24;
			this.label9.Text = "Your MLA citation:";
			// 
			// CopyButton
			// 
			this.CopyButton.Location = new global::System.Drawing.Point(449, 333);
			this.CopyButton.Name = "CopyButton";
			this.CopyButton.Size = new global::System.Drawing.Size(47, 25);
			this.CopyButton.TabIndex = 11;
			this.CopyButton.Text = "C&opy";
			this.CopyButton.UseVisualStyleBackColor = true;
			this.CopyButton.Click += new global::System.EventHandler(this.CopyButtonClick);
			// 
			// label10
			// 
			this.label10.ForeColor = global::System.Drawing.Color.MidnightBlue;
			this.label10.Location = new global::System.Drawing.Point(130, 48);
			this.label10.Name = "label10";
			this.label10.Size = new global::System.Drawing.Size(249, 13);
			this.label10.TabIndex = 26;
			this.label10.Text = "White fields are required. Gray fields are optional.";
			this.label10.TextAlign = global::System.Drawing.ContentAlignment.TopCenter;
			// 
			// comboBox1
			// 
			this.comboBox1.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Items.AddRange(new object[] {
									"Underline",
									"Italic"});
			this.comboBox1.Location = new global::System.Drawing.Point(35, 129);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new global::System.Drawing.Size(118, 21);
			this.comboBox1.TabIndex = 3;
			// 
			// label11
			// 
			this.label11.Location = new global::System.Drawing.Point(32, 111);
			this.label11.Name = "label11";
			this.label11.Size = new global::System.Drawing.Size(178, 15);
			this.label11.TabIndex = 28;
			this.label11.Text = "Style for title:";
			// 
			// label1
			// 
			this.label1.Location = new global::System.Drawing.Point(30, 200);
			this.label1.Name = "label1";
			this.label1.Size = new global::System.Drawing.Size(257, 15);
			this.label1.TabIndex = 40;
			this.label1.Text = "Enter address of page where work was found:";
			// 
			// address
			// 
			this.address.BackColor = global::System.Drawing.SystemColors.Window;
			this.address.Location = new global::System.Drawing.Point(33, 218);
			this.address.Name = "address";
			this.address.Size = new global::System.Drawing.Size(410, 20);
			this.address.TabIndex = 7;
			this.address.Text = "http://";
			// 
			// label3
			// 
			this.label3.Location = new global::System.Drawing.Point(261, 71);
			this.label3.Name = "label3";
			this.label3.Size = new global::System.Drawing.Size(214, 15);
			this.label3.TabIndex = 43;
			this.label3.Text = "Enter name of Web site where ad found:";
			// 
			// title
			// 
			this.title.BackColor = global::System.Drawing.Color.DarkGray;
			this.title.Location = new global::System.Drawing.Point(263, 89);
			this.title.Name = "title";
			this.title.Size = new global::System.Drawing.Size(178, 20);
			this.title.TabIndex = 2;
			// 
			// yearof2
			// 
			this.yearof2.BackColor = global::System.Drawing.SystemColors.Window;
			this.yearof2.Location = new global::System.Drawing.Point(246, 174);
			this.yearof2.MaxLength = 4;
			this.yearof2.Name = "yearof2";
			this.yearof2.Size = new global::System.Drawing.Size(40, 20);
			this.yearof2.TabIndex = 6;
			// 
			// dayof2
			// 
			this.dayof2.BackColor = global::System.Drawing.SystemColors.Window;
			this.dayof2.Location = new global::System.Drawing.Point(177, 173);
			this.dayof2.MaxLength = 2;
			this.dayof2.Name = "dayof2";
			this.dayof2.Size = new global::System.Drawing.Size(28, 20);
			this.dayof2.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.Location = new global::System.Drawing.Point(212, 176);
			this.label4.Name = "label4";
			this.label4.Size = new global::System.Drawing.Size(40, 18);
			this.label4.TabIndex = 50;
			this.label4.Text = "Year:";
			// 
			// label7
			// 
			this.label7.Location = new global::System.Drawing.Point(147, 176);
			this.label7.Name = "label7";
			this.label7.Size = new global::System.Drawing.Size(40, 18);
			this.label7.TabIndex = 49;
			this.label7.Text = "Day:";
			// 
			// label18
			// 
			this.label18.Location = new global::System.Drawing.Point(36, 176);
			this.label18.Name = "label18";
			this.label18.Size = new global::System.Drawing.Size(40, 18);
			this.label18.TabIndex = 48;
			this.label18.Text = "Month:";
			// 
			// monthof2
			// 
			this.monthof2.BackColor = global::System.Drawing.SystemColors.ControlLightLight;
			this.monthof2.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.monthof2.FormattingEnabled = true;
			this.monthof2.Items.AddRange(new object[] {
									"Jan.",
									"Feb.",
									"Mar.",
									"Apr.",
									"May",
									"June",
									"July",
									"Aug.",
									"Sep.",
									"Oct.",
									"Nov.",
									"Dec."});
			this.monthof2.Location = new global::System.Drawing.Point(78, 173);
			this.monthof2.Name = "monthof2";
			this.monthof2.Size = new global::System.Drawing.Size(62, 21);
			this.monthof2.TabIndex = 4;
			// 
			// label19
			// 
			this.label19.Location = new global::System.Drawing.Point(30, 155);
			this.label19.Name = "label19";
			this.label19.Size = new global::System.Drawing.Size(178, 15);
			this.label19.TabIndex = 47;
			this.label19.Text = "Enter date accessed online:";
			// 
			// Webad
			// 
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 192);
			this.ClientSize = new global::System.Drawing.Size(511, 404);
			this.Controls.Add(this.yearof2);
			this.Controls.Add(this.dayof2);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label18);
			this.Controls.Add(this.monthof2);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.title);
			this.Controls.Add(this.address);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.CopyButton);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.preview);
			this.Controls.Add(this.PreviewButton);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.company);
			this.Controls.Add(this.ClearButton);
			this.Controls.Add(this.AddButton);
			this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "Webad";
			this.Padding = new global::System.Windows.Forms.Padding(2);
			this.Text = "Web advertisement";
			this.Load += new global::System.EventHandler(this.WebadLoad);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
