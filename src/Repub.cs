namespace torlalio
{
    using System.Windows.Forms;

    /// <summary>
    /// Citation screen for a republished book
    /// </summary>
    public class Repub : Book1author
    {
        private TextBox firstYear;

        /// <summary>
        /// Initializes a new instance of the Repub class
        /// </summary>
        public Repub()
        {
            this.Text = "Republished book";
            this.firstYear = this.AddField("firstYear", "Enter year first published:", true, 1, 40, 4);
        }

        /// <summary>
        /// The year first published after the title: "1851. "
        /// </summary>
        /// <returns>the year</returns>
        protected override string AfterTitle()
        {
            return this.firstYear.Text + ". ";
        }
    }
}
