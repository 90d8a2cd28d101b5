namespace torlalio
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Starts the program and holds its main window
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The main window, the MDI parent of every citation form
        /// </summary>
        public static MainMenu myForm;

        /// <summary>
        /// The main entry point for the application
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            myForm = new MainMenu();
            Application.Run(myForm);
        }
    }
}
