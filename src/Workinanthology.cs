namespace torlalio
{
    using System.Windows.Forms;

    /// <summary>
    /// Citation screen for a work in an anthology
    /// </summary>
    public class Workinanthology : Bookauthoreditor
    {
        private TextBox work;

        /// <summary>
        /// Initializes a new instance of the Workinanthology class
        /// </summary>
        public Workinanthology()
        {
            this.Text = "Work in an anthology";
            this.work = this.AddField("work", "Enter title of the work:", true, 0);
            this.AddPages();
        }

        /// <summary>
        /// The author and the work: "Doe, Jane A. "Otters." "
        /// </summary>
        /// <returns>the author and the title of the work in quotes</returns>
        protected override string Authors()
        {
            return base.Authors() + Quoted(this.work);
        }
    }
}
