namespace torlalio
{
    /// <summary>
    /// Citation screen for a book with one editor
    /// </summary>
    public class Book1editor : Book1author
    {
        /// <summary>
        /// Initializes a new instance of the Book1editor class
        /// </summary>
        public Book1editor() : base("editor")
        {
            this.Text = "Book with one editor";
        }

        /// <summary>
        /// The editor: "Doe, Jane A., ed. "
        /// </summary>
        /// <returns>the editor and "ed."</returns>
        protected override string Authors()
        {
            return Names(", ed. ", this.author);
        }
    }
}
