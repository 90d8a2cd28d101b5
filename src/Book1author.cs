namespace torlalio
{
    /// <summary>
    /// Citation screen for a book with one author
    /// </summary>
    public class Book1author : Anonymous
    {
        /// <summary>
        /// The author, or the editor of the types that build on this one
        /// </summary>
        protected Person author;

        /// <summary>
        /// Initializes a new instance of the Book1author class
        /// </summary>
        public Book1author() : this("author")
        {
        }

        /// <summary>
        /// Initializes a new instance of the Book1author class
        /// </summary>
        /// <param name="role">the role of the person, such as "editor"</param>
        protected Book1author(string role)
        {
            this.Text = "Book with one author";
            this.author = this.AddPerson(role, true);
        }

        /// <summary>
        /// The author: "Doe, Jane A. "
        /// </summary>
        /// <returns>the author and the period</returns>
        protected override string Authors()
        {
            return Names(". ", this.author);
        }
    }
}
