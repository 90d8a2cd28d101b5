namespace torlalio
{
    using System.Windows.Forms;

    /// <summary>
    /// Citation screen for an entry in a reference book
    /// </summary>
    public class Signedref : Bookform
    {
        private Person author;
        private TextBox entry;
        private TextBox title;
        private TextBox edition;
        private TextBox year;

        /// <summary>
        /// Initializes a new instance of the Signedref class
        /// </summary>
        public Signedref()
        {
            this.Text = "Entry in a reference book";
            this.author = this.AddPerson("author", true);
            this.entry = this.AddField("entry", "Enter title of the entry:", true, 0);
            this.title = this.AddField("title", "Enter title of the reference book:", true, 1);
            this.edition = this.AddField("edition", "Enter edition (3rd, Rev.):", false, 1, 60);
            this.year = this.AddField("year", "Enter year of publication:", true, 1, 40, 4);
        }

        /// <summary>
        /// Format the entry: "Doe, Jane A. "Otters." [u]Animal Encyclopedia[/u]. 3rd ed. 2001. "
        /// </summary>
        /// <returns>the entry</returns>
        protected override string makeEntry()
        {
            string entry = Names(". ", this.author) + Quoted(this.entry) + this.Title(this.title);
            if (this.edition.Text != string.Empty)
            {
                entry += this.edition.Text + " ed. ";
            }

            return entry + this.year.Text + ". ";
        }
    }
}
