namespace torlalio
{
    /// <summary>
    /// Citation screen for a translation
    /// </summary>
    public class Translation : Book1author
    {
        private Person translator;

        /// <summary>
        /// Initializes a new instance of the Translation class
        /// </summary>
        public Translation()
        {
            this.Text = "Translation";
            this.translator = this.AddPerson("translator", true);
        }

        /// <summary>
        /// The translator after the title: "Trans. John B. Smith. "
        /// </summary>
        /// <returns>the translator</returns>
        protected override string AfterTitle()
        {
            return "Trans. " + this.translator.Named() + ". ";
        }
    }
}
