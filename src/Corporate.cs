namespace torlalio
{
    using System.Windows.Forms;

    /// <summary>
    /// Citation screen for a book by a corporate author
    /// </summary>
    public class Corporate : Anonymous
    {
        private TextBox corporate;

        /// <summary>
        /// Initializes a new instance of the Corporate class
        /// </summary>
        public Corporate()
        {
            this.Text = "Book by a corporate author";
            this.corporate = this.AddField("corporate", "Enter name of corporate author:", true, 0);
        }

        /// <summary>
        /// The corporate author: "River Council. "
        /// </summary>
        /// <returns>the author and the period</returns>
        protected override string Authors()
        {
            return this.corporate.Text + Stop(this.corporate.Text) + " ";
        }
    }
}
