namespace torlalio
{
    using System.Windows.Forms;

    /// <summary>
    /// Citation screen for a multi-volume work
    /// </summary>
    public class Multivolume : Book1author
    {
        private TextBox volumes;

        /// <summary>
        /// Initializes a new instance of the Multivolume class
        /// </summary>
        public Multivolume()
        {
            this.Text = "Multi-volume work";
            this.volumes = this.AddField("volumes", "Enter number of volumes:", true, 1, 40);
        }

        /// <summary>
        /// The volumes after the title: "3 vols. "
        /// </summary>
        /// <returns>the number of volumes</returns>
        protected override string AfterTitle()
        {
            return this.volumes.Text + " vols. ";
        }
    }
}
