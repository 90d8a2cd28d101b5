namespace torlalio
{
    partial class Proquest
    {
        // Form fields
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button AddButton;
        private System.Windows.Forms.Button ClearButton;
        private System.Windows.Forms.TextBox site;
        private System.Windows.Forms.TextBox article;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button PreviewButton;
        private System.Windows.Forms.RichTextBox preview;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button CopyButton;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox monthof;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox dayof;
        private System.Windows.Forms.TextBox yearof;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox middle;
        private System.Windows.Forms.TextBox last;
        private System.Windows.Forms.TextBox first;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox address;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox title;
        private System.Windows.Forms.TextBox yearof2;
        private System.Windows.Forms.TextBox dayof2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox monthof2;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox city;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox state;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox page;
        private System.Windows.Forms.TextBox page2;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox database;

        // Preview text formatting
        private string myEntry;
        private string style = "[u]";
        private string style2 = "[/u]";

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AddButton = new System.Windows.Forms.Button();
            this.ClearButton = new System.Windows.Forms.Button();
            this.site = new System.Windows.Forms.TextBox();
            this.article = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.PreviewButton = new System.Windows.Forms.Button();
            this.preview = new System.Windows.Forms.RichTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.CopyButton = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.monthof = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.dayof = new System.Windows.Forms.TextBox();
            this.yearof = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.middle = new System.Windows.Forms.TextBox();
            this.last = new System.Windows.Forms.TextBox();
            this.first = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.address = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.title = new System.Windows.Forms.TextBox();
            this.yearof2 = new System.Windows.Forms.TextBox();
            this.dayof2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.monthof2 = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.city = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.state = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.page = new System.Windows.Forms.TextBox();
            this.page2 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.database = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // AddButton
            // 
            this.AddButton.Location = new System.Drawing.Point(149, 376);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new System.Drawing.Size(112, 28);
            this.AddButton.TabIndex = 21;
            this.AddButton.Text = "&Add to document";
            this.AddButton.UseVisualStyleBackColor = true;
            this.AddButton.Click += new System.EventHandler(this.AddButtonClick);
            // 
            // ClearButton
            // 
            this.ClearButton.Location = new System.Drawing.Point(267, 376);
            this.ClearButton.Name = "ClearButton";
            this.ClearButton.Size = new System.Drawing.Size(112, 28);
            this.ClearButton.TabIndex = 22;
            this.ClearButton.Text = "C&lear";
            this.ClearButton.UseVisualStyleBackColor = true;
            this.ClearButton.Click += new System.EventHandler(this.ClearButtonClick);
            // 
            // site
            // 
            this.site.BackColor = System.Drawing.SystemColors.Window;
            this.site.Location = new System.Drawing.Point(263, 129);
            this.site.Name = "site";
            this.site.Size = new System.Drawing.Size(178, 20);
            this.site.TabIndex = 6;
            // 
            // article
            // 
            this.article.Location = new System.Drawing.Point(31, 213);
            this.article.Name = "article";
            this.article.Size = new System.Drawing.Size(178, 20);
            this.article.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(260, 111);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(205, 15);
            this.label5.TabIndex = 15;
            this.label5.Text = "Enter location where accessed database:";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(28, 196);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(178, 15);
            this.label6.TabIndex = 16;
            this.label6.Text = "Enter title of the article:";
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(24, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(441, 37);
            this.label8.TabIndex = 18;
            this.label8.Text = "Online database article";
            // 
            // PreviewButton
            // 
            this.PreviewButton.Location = new System.Drawing.Point(31, 376);
            this.PreviewButton.Name = "PreviewButton";
            this.PreviewButton.Size = new System.Drawing.Size(112, 28);
            this.PreviewButton.TabIndex = 20;
            this.PreviewButton.Text = "P&review";
            this.PreviewButton.UseVisualStyleBackColor = true;
            this.PreviewButton.Click += new System.EventHandler(this.PreviewButtonClick);
            // 
            // preview
            // 
            this.preview.BackColor = System.Drawing.Color.White;
            this.preview.Location = new System.Drawing.Point(31, 428);
            this.preview.Name = "preview";
            this.preview.ReadOnly = true;
            this.preview.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.preview.Size = new System.Drawing.Size(410, 70);
            this.preview.TabIndex = 23;
            this.preview.Text = "";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(31, 410);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(112, 15);
            this.label9.TabIndex = 24;
            this.label9.Text = "Your MLA citation:";
            // 
            // CopyButton
            // 
            this.CopyButton.Location = new System.Drawing.Point(447, 450);
            this.CopyButton.Name = "CopyButton";
            this.CopyButton.Size = new System.Drawing.Size(47, 25);
            this.CopyButton.TabIndex = 23;
            this.CopyButton.Text = "C&opy";
            this.CopyButton.UseVisualStyleBackColor = true;
            this.CopyButton.Click += new System.EventHandler(this.CopyButtonClick);
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label10.Location = new System.Drawing.Point(130, 48);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(249, 13);
            this.label10.TabIndex = 26;
            this.label10.Text = "White fields are required. Gray fields are optional.";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "Underline",
            "Italic"});
            this.comboBox1.Location = new System.Drawing.Point(323, 296);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(118, 21);
            this.comboBox1.TabIndex = 18;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(320, 278);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(147, 15);
            this.label11.TabIndex = 28;
            this.label11.Text = "Style for title:";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(28, 236);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(178, 15);
            this.label12.TabIndex = 29;
            this.label12.Text = "Enter date article written:";
            // 
            // monthof
            // 
            this.monthof.BackColor = System.Drawing.Color.DarkGray;
            this.monthof.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.monthof.FormattingEnabled = true;
            this.monthof.Items.AddRange(new object[] {
            "none",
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
            this.monthof.Location = new System.Drawing.Point(77, 254);
            this.monthof.Name = "monthof";
            this.monthof.Size = new System.Drawing.Size(62, 21);
            this.monthof.TabIndex = 9;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(35, 257);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(40, 18);
            this.label13.TabIndex = 31;
            this.label13.Text = "Month:";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(146, 257);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(40, 18);
            this.label14.TabIndex = 32;
            this.label14.Text = "Day:";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(211, 257);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(40, 18);
            this.label15.TabIndex = 33;
            this.label15.Text = "Year:";
            // 
            // dayof
            // 
            this.dayof.BackColor = System.Drawing.Color.DarkGray;
            this.dayof.Location = new System.Drawing.Point(176, 254);
            this.dayof.MaxLength = 2;
            this.dayof.Name = "dayof";
            this.dayof.Size = new System.Drawing.Size(28, 20);
            this.dayof.TabIndex = 10;
            // 
            // yearof
            // 
            this.yearof.BackColor = System.Drawing.Color.DarkGray;
            this.yearof.Location = new System.Drawing.Point(245, 255);
            this.yearof.MaxLength = 4;
            this.yearof.Name = "yearof";
            this.yearof.Size = new System.Drawing.Size(40, 20);
            this.yearof.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(29, 153);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(178, 15);
            this.label2.TabIndex = 39;
            this.label2.Text = "Enter author\'s last name:";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(29, 113);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(178, 15);
            this.label16.TabIndex = 38;
            this.label16.Text = "Enter author\'s middle inital:";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(29, 72);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(178, 15);
            this.label17.TabIndex = 37;
            this.label17.Text = "Enter author\'s first name:";
            // 
            // middle
            // 
            this.middle.BackColor = System.Drawing.Color.DarkGray;
            this.middle.Location = new System.Drawing.Point(32, 130);
            this.middle.MaxLength = 1;
            this.middle.Name = "middle";
            this.middle.Size = new System.Drawing.Size(25, 20);
            this.middle.TabIndex = 2;
            // 
            // last
            // 
            this.last.BackColor = System.Drawing.SystemColors.Window;
            this.last.Location = new System.Drawing.Point(31, 171);
            this.last.Name = "last";
            this.last.Size = new System.Drawing.Size(178, 20);
            this.last.TabIndex = 3;
            // 
            // first
            // 
            this.first.BackColor = System.Drawing.SystemColors.Window;
            this.first.Location = new System.Drawing.Point(31, 89);
            this.first.Name = "first";
            this.first.Size = new System.Drawing.Size(180, 20);
            this.first.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(28, 323);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(257, 15);
            this.label1.TabIndex = 40;
            this.label1.Text = "Enter address of page where work was found:";
            // 
            // address
            // 
            this.address.BackColor = System.Drawing.SystemColors.Window;
            this.address.Location = new System.Drawing.Point(31, 341);
            this.address.Name = "address";
            this.address.Size = new System.Drawing.Size(178, 20);
            this.address.TabIndex = 15;
            this.address.Text = "http://";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(260, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(178, 15);
            this.label3.TabIndex = 43;
            this.label3.Text = "Enter title of the periodical/journal:";
            // 
            // title
            // 
            this.title.BackColor = System.Drawing.SystemColors.Window;
            this.title.Location = new System.Drawing.Point(263, 89);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(178, 20);
            this.title.TabIndex = 5;
            // 
            // yearof2
            // 
            this.yearof2.BackColor = System.Drawing.SystemColors.Window;
            this.yearof2.Location = new System.Drawing.Point(244, 297);
            this.yearof2.MaxLength = 4;
            this.yearof2.Name = "yearof2";
            this.yearof2.Size = new System.Drawing.Size(40, 20);
            this.yearof2.TabIndex = 14;
            // 
            // dayof2
            // 
            this.dayof2.BackColor = System.Drawing.SystemColors.Window;
            this.dayof2.Location = new System.Drawing.Point(175, 296);
            this.dayof2.MaxLength = 2;
            this.dayof2.Name = "dayof2";
            this.dayof2.Size = new System.Drawing.Size(28, 20);
            this.dayof2.TabIndex = 13;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(210, 299);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 18);
            this.label4.TabIndex = 50;
            this.label4.Text = "Year:";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(145, 299);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 18);
            this.label7.TabIndex = 49;
            this.label7.Text = "Day:";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(34, 299);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(40, 18);
            this.label18.TabIndex = 48;
            this.label18.Text = "Month:";
            // 
            // monthof2
            // 
            this.monthof2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.monthof2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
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
            this.monthof2.Location = new System.Drawing.Point(76, 296);
            this.monthof2.Name = "monthof2";
            this.monthof2.Size = new System.Drawing.Size(62, 21);
            this.monthof2.TabIndex = 12;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(28, 278);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(178, 15);
            this.label19.TabIndex = 47;
            this.label19.Text = "Enter date accessed online:";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(260, 152);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(205, 15);
            this.label20.TabIndex = 52;
            this.label20.Text = "Enter city where accessed database:";
            // 
            // city
            // 
            this.city.BackColor = System.Drawing.SystemColors.Window;
            this.city.Location = new System.Drawing.Point(263, 171);
            this.city.Name = "city";
            this.city.Size = new System.Drawing.Size(178, 20);
            this.city.TabIndex = 7;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(260, 194);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(207, 15);
            this.label21.TabIndex = 54;
            this.label21.Text = "Enter state initials where accessed database:";
            // 
            // state
            // 
            this.state.BackColor = System.Drawing.SystemColors.Window;
            this.state.Location = new System.Drawing.Point(263, 213);
            this.state.MaxLength = 2;
            this.state.Name = "state";
            this.state.Size = new System.Drawing.Size(33, 20);
            this.state.TabIndex = 8;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(320, 235);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(174, 15);
            this.label22.TabIndex = 56;
            this.label22.Text = "Enter page range for article:";
            // 
            // page
            // 
            this.page.BackColor = System.Drawing.Color.DarkGray;
            this.page.Location = new System.Drawing.Point(323, 254);
            this.page.MaxLength = 5;
            this.page.Name = "page";
            this.page.Size = new System.Drawing.Size(40, 20);
            this.page.TabIndex = 16;
            // 
            // page2
            // 
            this.page2.BackColor = System.Drawing.Color.DarkGray;
            this.page2.Location = new System.Drawing.Point(385, 254);
            this.page2.MaxLength = 5;
            this.page2.Name = "page2";
            this.page2.Size = new System.Drawing.Size(40, 20);
            this.page2.TabIndex = 17;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(366, 257);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(17, 15);
            this.label23.TabIndex = 58;
            this.label23.Text = "to";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(260, 322);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(205, 15);
            this.label24.TabIndex = 60;
            this.label24.Text = "Enter name of database:";
            // 
            // database
            // 
            this.database.BackColor = System.Drawing.SystemColors.Window;
            this.database.Location = new System.Drawing.Point(263, 341);
            this.database.Name = "database";
            this.database.Size = new System.Drawing.Size(178, 20);
            this.database.TabIndex = 19;
            // 
            // Proquest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(511, 517);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.database);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.page2);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.page);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.state);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.city);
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
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.article);
            this.Controls.Add(this.site);
            this.Controls.Add(this.ClearButton);
            this.Controls.Add(this.AddButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Proquest";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "Online database article";
            this.Load += new System.EventHandler(this.ProquestLoad);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
