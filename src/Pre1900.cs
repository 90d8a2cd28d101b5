namespace torlalio
{
    using System.Windows.Forms;

    /// <summary>
    /// Citation screen for a book published prior to 1900, which names no publisher
    /// </summary>
    public class Pre1900 : Bookform
    {
        private Person author;
        private TextBox title;
        private TextBox city;
        private TextBox year;

        /// <summary>
        /// Initializes a new instance of the Pre1900 class
        /// </summary>
        public Pre1900()
        {
            this.Text = "Published prior to 1900";
            this.author = this.AddPerson("author", true);
            this.title = this.AddField("title", "Enter title of the book:", true, 1);
            this.city = this.AddField("city", "Enter city of publication:", true, 1);
            this.year = this.AddField("year", "Enter year of publication:", true, 1, 40, 4);
        }

        /// <summary>
        /// Format the entry: "Doe, Jane A. [u]Rivers[/u]. Boston, 1851. "
        /// </summary>
        /// <returns>the entry</returns>
        protected override string makeEntry()
        {
            return Names(". ", this.author) + this.Title(this.title) + this.city.Text + ", " + this.year.Text + ". ";
        }
    }
}
