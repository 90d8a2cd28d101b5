namespace torlalio
{
	using System.Drawing;
	using System.Windows.Forms;

	public class Bookmenu : Form
	{
		private System.ComponentModel.IContainer components;

		private PictureBox pictureBox1;

		private LinkLabel oneauthor;

		private LinkLabel anthology;

		private LinkLabel corporate;

		private LinkLabel twoauthors;

		private LinkLabel threeauthors;

		private LinkLabel fourauthors;

		private LinkLabel anonymous;

		private LinkLabel oneeditor;

		private LinkLabel twoeditors;

		private LinkLabel authoreditor;

		private LinkLabel editionnotfirst;

		private LinkLabel reference;

		private LinkLabel introduction;

		private LinkLabel multivolume;

		private LinkLabel pre1900;

		private LinkLabel repub;

		private LinkLabel translation;

		private LinkLabel workinanth;

		private Label label1;

		public Bookmenu()
		{
			this.InitializeComponent();
		}

		private void AnthologyLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Anthology anthology = new Anthology();
			anthology.MdiParent = Program.myForm;
			anthology.Show();
		}

		private void CorporateLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Corporate corporate = new Corporate();
			corporate.MdiParent = Program.myForm;
			corporate.Show();
		}

		private void OneauthorLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Book1author book1author = new Book1author();
			book1author.MdiParent = Program.myForm;
			book1author.Show();
		}

		private void TwoauthorsLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Book2author book2author = new Book2author();
			book2author.MdiParent = Program.myForm;
			book2author.Show();
		}

		private void ThreeauthorsLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Book3author book3author = new Book3author();
			book3author.MdiParent = Program.myForm;
			book3author.Show();
		}

		private void FourauthorsLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Book4author book4author = new Book4author();
			book4author.MdiParent = Program.myForm;
			book4author.Show();
		}

		private void AnonymousLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Anonymous anonymous = new Anonymous();
			anonymous.MdiParent = Program.myForm;
			anonymous.Show();
		}

		private void OneeditorLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Book1editor book1editor = new Book1editor();
			book1editor.MdiParent = Program.myForm;
			book1editor.Show();
		}

		private void TwoeditorsLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Book2editor book2editor = new Book2editor();
			book2editor.MdiParent = Program.myForm;
			book2editor.Show();
		}

		private void AuthoreditorLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Bookauthoreditor bookauthoreditor = new Bookauthoreditor();
			bookauthoreditor.MdiParent = Program.myForm;
			bookauthoreditor.Show();
		}

		private void EditionnotfirstLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Edotherfirst edotherfirst = new Edotherfirst();
			edotherfirst.MdiParent = Program.myForm;
			edotherfirst.Show();
		}

		private void ReferenceLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Signedref signedref = new Signedref();
			signedref.MdiParent = Program.myForm;
			signedref.Show();
		}

		private void IntroductionLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Introduction introduction = new Introduction();
			introduction.MdiParent = Program.myForm;
			introduction.Show();
		}

		private void MultivolumeLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Multivolume multivolume = new Multivolume();
			multivolume.MdiParent = Program.myForm;
			multivolume.Show();
		}

		private void Pre1900LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Pre1900 pre1900 = new Pre1900();
			pre1900.MdiParent = Program.myForm;
			pre1900.Show();
		}

		private void RepubLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Repub repub = new Repub();
			repub.MdiParent = Program.myForm;
			repub.Show();
		}

		private void TranslationLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Translation translation = new Translation();
			translation.MdiParent = Program.myForm;
			translation.Show();
		}

		private void WorkinanthLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Workinanthology workinanthology = new Workinanthology();
			workinanthology.MdiParent = Program.myForm;
			workinanthology.Show();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Bookmenu));
			this.oneauthor = new LinkLabel();
			this.anthology = new LinkLabel();
			this.corporate = new LinkLabel();
			this.twoauthors = new LinkLabel();
			this.threeauthors = new LinkLabel();
			this.fourauthors = new LinkLabel();
			this.anonymous = new LinkLabel();
			this.oneeditor = new LinkLabel();
			this.twoeditors = new LinkLabel();
			this.authoreditor = new LinkLabel();
			this.editionnotfirst = new LinkLabel();
			this.reference = new LinkLabel();
			this.introduction = new LinkLabel();
			this.multivolume = new LinkLabel();
			this.pre1900 = new LinkLabel();
			this.repub = new LinkLabel();
			this.translation = new LinkLabel();
			this.workinanth = new LinkLabel();
			this.label1 = new Label();
			this.pictureBox1 = new PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			this.oneauthor.Location = new Point(148, 78);
			this.oneauthor.Name = "oneauthor";
			this.oneauthor.Size = new Size(145, 19);
			this.oneauthor.TabIndex = 0;
			this.oneauthor.TabStop = true;
			this.oneauthor.Text = "Book with one author";
			this.oneauthor.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OneauthorLinkClicked);
			this.anthology.Location = new Point(148, 40);
			this.anthology.Name = "anthology";
			this.anthology.Size = new Size(145, 19);
			this.anthology.TabIndex = 1;
			this.anthology.TabStop = true;
			this.anthology.Text = "Anthology or compilation";
			this.anthology.LinkClicked += new LinkLabelLinkClickedEventHandler(this.AnthologyLinkClicked);
			this.corporate.Location = new Point(148, 59);
			this.corporate.Name = "corporate";
			this.corporate.Size = new Size(145, 19);
			this.corporate.TabIndex = 2;
			this.corporate.TabStop = true;
			this.corporate.Text = "Book by a corporate author";
			this.corporate.LinkClicked += new LinkLabelLinkClickedEventHandler(this.CorporateLinkClicked);
			this.twoauthors.Location = new Point(148, 97);
			this.twoauthors.Name = "twoauthors";
			this.twoauthors.Size = new Size(145, 19);
			this.twoauthors.TabIndex = 3;
			this.twoauthors.TabStop = true;
			this.twoauthors.Text = "Book with two authors";
			this.twoauthors.LinkClicked += new LinkLabelLinkClickedEventHandler(this.TwoauthorsLinkClicked);
			this.threeauthors.Location = new Point(148, 116);
			this.threeauthors.Name = "threeauthors";
			this.threeauthors.Size = new Size(145, 19);
			this.threeauthors.TabIndex = 4;
			this.threeauthors.TabStop = true;
			this.threeauthors.Text = "Book with three authors";
			this.threeauthors.LinkClicked += new LinkLabelLinkClickedEventHandler(this.ThreeauthorsLinkClicked);
			this.fourauthors.Location = new Point(148, 135);
			this.fourauthors.Name = "fourauthors";
			this.fourauthors.Size = new Size(157, 19);
			this.fourauthors.TabIndex = 5;
			this.fourauthors.TabStop = true;
			this.fourauthors.Text = "Book with four or more authors";
			this.fourauthors.LinkClicked += new LinkLabelLinkClickedEventHandler(this.FourauthorsLinkClicked);
			this.anonymous.Location = new Point(148, 154);
			this.anonymous.Name = "anonymous";
			this.anonymous.Size = new Size(145, 19);
			this.anonymous.TabIndex = 6;
			this.anonymous.TabStop = true;
			this.anonymous.Text = "Book with anonymous author";
			this.anonymous.LinkClicked += new LinkLabelLinkClickedEventHandler(this.AnonymousLinkClicked);
			this.oneeditor.Location = new Point(148, 173);
			this.oneeditor.Name = "oneeditor";
			this.oneeditor.Size = new Size(145, 19);
			this.oneeditor.TabIndex = 7;
			this.oneeditor.TabStop = true;
			this.oneeditor.Text = "Book with one editor";
			this.oneeditor.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OneeditorLinkClicked);
			this.twoeditors.Location = new Point(148, 192);
			this.twoeditors.Name = "twoeditors";
			this.twoeditors.Size = new Size(157, 19);
			this.twoeditors.TabIndex = 8;
			this.twoeditors.TabStop = true;
			this.twoeditors.Text = "Book with two or more editors";
			this.twoeditors.LinkClicked += new LinkLabelLinkClickedEventHandler(this.TwoeditorsLinkClicked);
			this.authoreditor.Location = new Point(307, 40);
			this.authoreditor.Name = "authoreditor";
			this.authoreditor.Size = new Size(145, 19);
			this.authoreditor.TabIndex = 9;
			this.authoreditor.TabStop = true;
			this.authoreditor.Text = "Book with author and editor";
			this.authoreditor.LinkClicked += new LinkLabelLinkClickedEventHandler(this.AuthoreditorLinkClicked);
			this.editionnotfirst.Location = new Point(307, 59);
			this.editionnotfirst.Name = "editionnotfirst";
			this.editionnotfirst.Size = new Size(145, 19);
			this.editionnotfirst.TabIndex = 10;
			this.editionnotfirst.TabStop = true;
			this.editionnotfirst.Text = "Edition other than first";
			this.editionnotfirst.LinkClicked += new LinkLabelLinkClickedEventHandler(this.EditionnotfirstLinkClicked);
			this.reference.Location = new Point(307, 78);
			this.reference.Name = "reference";
			this.reference.Size = new Size(145, 19);
			this.reference.TabIndex = 11;
			this.reference.TabStop = true;
			this.reference.Text = "Entry in a reference book";
			this.reference.LinkClicked += new LinkLabelLinkClickedEventHandler(this.ReferenceLinkClicked);
			this.introduction.Location = new Point(307, 97);
			this.introduction.Name = "introduction";
			this.introduction.Size = new Size(154, 23);
			this.introduction.TabIndex = 12;
			this.introduction.TabStop = true;
			this.introduction.Text = "Intro./Prologue/Epilogue, etc.";
			this.introduction.LinkClicked += new LinkLabelLinkClickedEventHandler(this.IntroductionLinkClicked);
			this.multivolume.Location = new Point(307, 116);
			this.multivolume.Name = "multivolume";
			this.multivolume.Size = new Size(145, 19);
			this.multivolume.TabIndex = 13;
			this.multivolume.TabStop = true;
			this.multivolume.Text = "Multi-volume work";
			this.multivolume.LinkClicked += new LinkLabelLinkClickedEventHandler(this.MultivolumeLinkClicked);
			this.pre1900.Location = new Point(307, 135);
			this.pre1900.Name = "pre1900";
			this.pre1900.Size = new Size(145, 19);
			this.pre1900.TabIndex = 14;
			this.pre1900.TabStop = true;
			this.pre1900.Text = "Published prior to 1900";
			this.pre1900.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Pre1900LinkClicked);
			this.repub.Location = new Point(307, 154);
			this.repub.Name = "repub";
			this.repub.Size = new Size(145, 19);
			this.repub.TabIndex = 15;
			this.repub.TabStop = true;
			this.repub.Text = "Republished book";
			this.repub.LinkClicked += new LinkLabelLinkClickedEventHandler(this.RepubLinkClicked);
			this.translation.Location = new Point(307, 173);
			this.translation.Name = "translation";
			this.translation.Size = new Size(145, 19);
			this.translation.TabIndex = 16;
			this.translation.TabStop = true;
			this.translation.Text = "Translation";
			this.translation.LinkClicked += new LinkLabelLinkClickedEventHandler(this.TranslationLinkClicked);
			this.workinanth.Location = new Point(307, 192);
			this.workinanth.Name = "workinanth";
			this.workinanth.Size = new Size(145, 19);
			this.workinanth.TabIndex = 17;
			this.workinanth.TabStop = true;
			this.workinanth.Text = "Work in an anthology";
			this.workinanth.LinkClicked += new LinkLabelLinkClickedEventHandler(this.WorkinanthLinkClicked);
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label1.Location = new Point(148, 19);
			this.label1.Name = "label1";
			this.label1.Size = new Size(299, 21);
			this.label1.TabIndex = 18;
			this.label1.Text = "Select type of book to cite:";
			this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
			this.pictureBox1.Location = new Point(24, 60);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(99, 102);
			this.pictureBox1.TabIndex = 19;
			this.pictureBox1.TabStop = false;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(502, 231);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.workinanth);
			this.Controls.Add(this.translation);
			this.Controls.Add(this.repub);
			this.Controls.Add(this.pre1900);
			this.Controls.Add(this.multivolume);
			this.Controls.Add(this.introduction);
			this.Controls.Add(this.reference);
			this.Controls.Add(this.editionnotfirst);
			this.Controls.Add(this.authoreditor);
			this.Controls.Add(this.twoeditors);
			this.Controls.Add(this.oneeditor);
			this.Controls.Add(this.anonymous);
			this.Controls.Add(this.fourauthors);
			this.Controls.Add(this.threeauthors);
			this.Controls.Add(this.twoauthors);
			this.Controls.Add(this.corporate);
			this.Controls.Add(this.anthology);
			this.Controls.Add(this.oneauthor);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "Bookmenu";
			this.Text = "Cite a book";
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
