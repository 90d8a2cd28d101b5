namespace torlalio
{
    using System.Windows.Forms;

    /// <summary>
    /// Citation screen for an edition other than the first
    /// </summary>
    public class Edotherfirst : Book1author
    {
        private TextBox edition;

        /// <summary>
        /// Initializes a new instance of the Edotherfirst class
        /// </summary>
        public Edotherfirst()
        {
            this.Text = "Edition other than first";
            this.edition = this.AddField("edition", "Enter edition (2nd, Rev.):", true, 1, 60);
        }

        /// <summary>
        /// The edition after the title: "2nd ed. "
        /// </summary>
        /// <returns>the edition</returns>
        protected override string AfterTitle()
        {
            return this.edition.Text + " ed. ";
        }
    }
}
