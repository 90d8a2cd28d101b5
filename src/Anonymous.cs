namespace torlalio
{
    using System.Windows.Forms;

    /// <summary>
    /// Citation screen for a book with anonymous author, and the title and publication that the
    /// other types of book add their fields to
    /// </summary>
    public class Anonymous : Bookform
    {
        private TextBox title;
        private TextBox city;
        private TextBox publisher;
        private TextBox year;

        /// <summary>
        /// Initializes a new instance of the Anonymous class
        /// </summary>
        public Anonymous()
        {
            this.Text = "Book with anonymous author";
            this.title = this.AddField("title", "Enter title of the book:", true, 1);
            this.city = this.AddField("city", "Enter city of publication:", true, 1);
            this.publisher = this.AddField("publisher", "Enter name of publisher:", true, 1);
            this.year = this.AddField("year", "Enter year of publication:", true, 1, 40, 4);
        }

        /// <summary>
        /// What stands before the title: nothing for an anonymous book
        /// </summary>
        /// <returns>the authors and their ending</returns>
        protected virtual string Authors()
        {
            return string.Empty;
        }

        /// <summary>
        /// What stands between the title and the publication: nothing here
        /// </summary>
        /// <returns>the text after the title</returns>
        protected virtual string AfterTitle()
        {
            return string.Empty;
        }

        /// <summary>
        /// Format the entry: "[u]Rivers[/u]. Boston: Beacon, 2001. "
        /// </summary>
        /// <returns>the entry</returns>
        protected override string makeEntry()
        {
            return this.Authors() + this.Title(this.title) + this.AfterTitle()
                + this.city.Text + ": " + this.publisher.Text + ", " + this.year.Text + ". " + this.Pages();
        }
    }
}
