/*
 * Starts the application. Loading stops the process if CodeTool.Program_Durum reports the program
 * already running; otherwise the registry defaults are written and a timer is started. The timer's
 * first tick connects through CodePos and hides this splash form, then opens the login form. This
 * form is hidden, not closed, so it stays alive behind the login form.
 */
namespace ZalreTixSatis
{
    using System;
    using System.Windows.Forms;
    using MiveNix;

    public partial class Form_Başla : Form
    {
        public Form_Başla()
        {
            InitializeComponent();
        }

        CodeDB CodeDB = new CodeDB();
        CodeTool CodeTool = new CodeTool();
        CodeSorgu CodeSorgu = new CodeSorgu();

        private void Form_Başla_Load(object sender, EventArgs e)
        {
            // A true result shows the single-instance warning and exits before any registry value
            // is written.
            if (CodeTool.Program_Durum(CodeTool.ProgramAd, true))
            {
                CodeTool.Uyarı("Birden Fazla ZalreTixSatis Uygulaması Açamazsınız !", "Uyarı", 0);
                Environment.Exit(0);
            }

            Kurulum_Ayar();
            timer_Başla.Enabled = true;
        }

        /// <summary>
        /// Gives each key that Form_Giriş reads a starting value; with empty UyeID and FirmaID and
        /// OtoGiriş "false", the login form's automatic routing opens nothing further. Only
        /// Versiyon passes false as the third argument.
        /// </summary>
        private void Kurulum_Ayar()
        {
            CodeTool.Registry("", "", true, "ZalreTixSatıs");
            CodeTool.Registry("Personel", "1", true, "ZalreTixSatıs");
            CodeTool.Registry("Güncelle", "false", true, "ZalreTixSatıs");
            CodeTool.Registry("OtoGiriş", "false", true, "ZalreTixSatıs");
            CodeTool.Registry("PersonelOtoGiriş", "true", true, "ZalreTixSatıs");
            CodeTool.Registry("YöneticiKontrol", "false", true, "ZalreTixSatıs");
            CodeTool.Registry("SunucuIP", "localhost", true, "ZalreTixSatıs");
            CodeTool.Registry("ProgramAD", "Sunucu", true, "ZalreTixSatıs");
            CodeTool.Registry("ProgramTip", "S", true, "ZalreTixSatıs");
            CodeTool.Registry("KullanıcıTelefon", "", true, "ZalreTixSatıs");
            CodeTool.Registry("KullanıcıŞifre", "", true, "ZalreTixSatıs");
            CodeTool.Registry("Test", "false", true, "ZalreTixSatıs");
            CodeTool.Registry("DBKontrol", "true", true, "ZalreTixSatıs");
            CodeTool.Registry("CallerID", "false", true, "ZalreTixSatıs");
            CodeTool.Registry("UyeID", "", true, "ZalreTixSatıs");
            CodeTool.Registry("FirmaID", "", true, "ZalreTixSatıs");
            CodeTool.Registry("Versiyon", Program.versionCode, false, "ZalreTixSatıs");
        }

        private void timer_Başla_Tick(object sender, EventArgs e)
        {
            // Disabled first so the handler runs once; otherwise every tick would open another
            // login form.
            timer_Başla.Enabled = false;
            CodePos CodePos = new CodePos();
            CodePos.Bağlan(false);
            // ProgramTip defaults to "S"; any other stored type skips Veritabanı_Kontrol and
            // otherwise takes the same path.
            if (CodeTool.Registry("ProgramTip", null, false, "ZalreTixSatıs") == "S")
            {
                CodeSorgu.Veritabanı_Kontrol();
                this.Hide();
                Form_Giriş Form_Giriş = new Form_Giriş();
                Form_Giriş.TekrarGiriş = false;
                CodeTool.Form_Başlat(Form_Giriş);
            }
            else
            {
                this.Hide();
                Form_Giriş Form_Giriş = new Form_Giriş();
                Form_Giriş.TekrarGiriş = false;
                CodeTool.Form_Başlat(Form_Giriş);
            }
        }
    }
}
