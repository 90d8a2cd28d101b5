namespace torlalio
{
    /// <summary>
    /// Citation screen for a book with three authors
    /// </summary>
    public class Book3author : Book2author
    {
        private Person third;

        /// <summary>
        /// Initializes a new instance of the Book3author class
        /// </summary>
        public Book3author()
        {
            this.Text = "Book with three authors";
            this.third = this.AddPerson("third author", true);
        }

        /// <summary>
        /// The authors: "Doe, Jane A., John B. Smith, and Ann Lee. "
        /// </summary>
        /// <returns>the authors and the period</returns>
        protected override string Authors()
        {
            return Names(". ", this.author, this.second, this.third);
        }
    }
}
