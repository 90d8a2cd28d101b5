namespace torlalio
{
    /// <summary>
    /// Citation screen for a book with four or more authors, of whom the first is named
    /// </summary>
    public class Book4author : Book1author
    {
        /// <summary>
        /// Initializes a new instance of the Book4author class
        /// </summary>
        public Book4author()
        {
            this.Text = "Book with four or more authors";
        }

        /// <summary>
        /// The first author: "Doe, Jane A., et al. "
        /// </summary>
        /// <returns>the author and "et al."</returns>
        protected override string Authors()
        {
            return Names(", et al. ", this.author);
        }
    }
}
