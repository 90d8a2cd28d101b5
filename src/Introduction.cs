namespace torlalio
{
    using System.Windows.Forms;

    /// <summary>
    /// Citation screen for an introduction, preface, foreword, prologue, epilogue or afterword
    /// </summary>
    public class Introduction : Anonymous
    {
        private Person writer;
        private ComboBox part;
        private Person bookAuthor;

        /// <summary>
        /// Initializes a new instance of the Introduction class
        /// </summary>
        public Introduction()
        {
            this.Text = "Intro./Prologue/Epilogue, etc.";
            this.writer = this.AddPerson("writer", true);
            this.part = this.AddChoice(
                "part", "Part of the book:", 0, "Introduction", "Preface", "Foreword", "Prologue", "Epilogue", "Afterword");
            this.bookAuthor = this.AddPerson("book author", true);
            this.AddPages();
        }

        /// <summary>
        /// The writer and the part: "Doe, Jane A. Introduction. "
        /// </summary>
        /// <returns>the writer and the part</returns>
        protected override string Authors()
        {
            return Names(". ", this.writer) + this.part.SelectedItem + ". ";
        }

        /// <summary>
        /// The book's author after the title: "By John B. Smith. "
        /// </summary>
        /// <returns>the author of the book</returns>
        protected override string AfterTitle()
        {
            return "By " + this.bookAuthor.Named() + ". ";
        }
    }
}
