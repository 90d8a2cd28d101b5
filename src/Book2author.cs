namespace torlalio
{
    /// <summary>
    /// Citation screen for a book with two authors
    /// </summary>
    public class Book2author : Book1author
    {
        /// <summary>
        /// The second author
        /// </summary>
        protected Person second;

        /// <summary>
        /// Initializes a new instance of the Book2author class
        /// </summary>
        public Book2author() : this("author")
        {
        }

        /// <summary>
        /// Initializes a new instance of the Book2author class
        /// </summary>
        /// <param name="role">the role of the people, such as "editor"</param>
        protected Book2author(string role) : base(role)
        {
            this.Text = "Book with two authors";
            this.second = this.AddPerson("second " + role, true);
        }

        /// <summary>
        /// The authors: "Doe, Jane A., and John B. Smith. "
        /// </summary>
        /// <returns>the authors and the period</returns>
        protected override string Authors()
        {
            return Names(". ", this.author, this.second);
        }
    }
}
