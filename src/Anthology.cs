namespace torlalio
{
    using System.Windows.Forms;

    /// <summary>
    /// Citation screen for an anthology or compilation
    /// </summary>
    public class Anthology : Book1editor
    {
        private ComboBox role;

        /// <summary>
        /// Initializes a new instance of the Anthology class
        /// </summary>
        public Anthology()
        {
            this.Text = "Anthology or compilation";
            this.role = this.AddChoice("role", "Editor or compiler:", 0, "ed.", "comp.");
        }

        /// <summary>
        /// The editor or compiler: "Doe, Jane A., comp. "
        /// </summary>
        /// <returns>the person and the role</returns>
        protected override string Authors()
        {
            return Names(", " + this.role.SelectedItem + " ", this.author);
        }
    }
}
