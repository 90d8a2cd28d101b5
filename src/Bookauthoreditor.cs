namespace torlalio
{
    /// <summary>
    /// Citation screen for a book with author and editor
    /// </summary>
    public class Bookauthoreditor : Book1author
    {
        private Person editor;

        /// <summary>
        /// Initializes a new instance of the Bookauthoreditor class
        /// </summary>
        public Bookauthoreditor()
        {
            this.Text = "Book with author and editor";
            this.editor = this.AddPerson("editor", true);
        }

        /// <summary>
        /// The editor after the title: "Ed. John B. Smith. "
        /// </summary>
        /// <returns>the editor</returns>
        protected override string AfterTitle()
        {
            return "Ed. " + this.editor.Named() + ". ";
        }
    }
}
