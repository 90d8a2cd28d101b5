namespace torlalio
{
    /// <summary>
    /// Citation screen for a book with two or more editors
    /// </summary>
    public class Book2editor : Book2author
    {
        /// <summary>
        /// The third editor, optional
        /// </summary>
        private Person third;

        /// <summary>
        /// Initializes a new instance of the Book2editor class
        /// </summary>
        public Book2editor() : base("editor")
        {
            this.Text = "Book with two or more editors";
            this.third = this.AddPerson("third editor", false);
        }

        /// <summary>
        /// The editors: "Doe, Jane A., and John B. Smith, eds. ", and with a third editor
        /// "Doe, Jane A., John B. Smith, and Ann Lee, eds. "
        /// </summary>
        /// <returns>the editors and "eds."</returns>
        protected override string Authors()
        {
            if (this.third.Last.Text == string.Empty)
            {
                return Names(", eds. ", this.author, this.second);
            }

            return Names(", eds. ", this.author, this.second, this.third);
        }
    }
}
