namespace ZalreTixSatis
{
    using System;
    using System.Windows.Forms;

    static class Program
    {
        /// <summary>Stored by Form_Başla.Kurulum_Ayar as registry "Versiyon".</summary>
        public static string versionCode = "1";

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created; called later, it throws
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form_Başla());
        }
    }
}
