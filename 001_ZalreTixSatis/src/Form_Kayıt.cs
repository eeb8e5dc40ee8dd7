namespace ZalreTixSatis
{
    using System;
    using System.Windows.Forms;
    using MiveNix;

    public partial class Form_Kayıt : Form
    {
        public Form_Kayıt()
        {
            InitializeComponent();
        }

        CodeTool CodeTool = new CodeTool();

        private void button_KayıtOl_Click(object sender, EventArgs e)
        {
            // Every field except the password is trimmed. The password is sent exactly as typed,
            // including any spaces.
            string AdSoyad = textBox_AdSoyad.Text.Trim();
            string Telefon = textBox_Telefon.Text.Trim();
            string Şifre = textBox_Şifre.Text;
            string FirmaAd = textBox_FirmaAd.Text.Trim();

            // Fields are checked in form order, and only the first empty one is reported.
            if (AdSoyad == "") CodeTool.Uyarı("Lütfen Ad Soyad Yazınız !", "Uyarı", 0);
            else if (Telefon == "") CodeTool.Uyarı("Lütfen Telefon Yazınız !", "Uyarı", 0);
            else if (Şifre == "") CodeTool.Uyarı("Lütfen Şifre Yazınız !", "Uyarı", 0);
            else if (FirmaAd == "") CodeTool.Uyarı("Lütfen Firma Adı Yazınız !", "Uyarı", 0);
            else
            {
                string Json = CodeTool.Json_Object("AdSoyad", AdSoyad, "");
                Json = CodeTool.Json_Object("KullanıcıTelefon", Telefon, Json);
                Json = CodeTool.Json_Object("KullanıcıŞifre", Şifre, Json);
                Json = CodeTool.Json_Object("FirmaAd", FirmaAd, Json);
                string KayıtSonuç = CodeTool.WebClient(CodeTool.ApiURL, "SiparişMatik_Kayıt", "", Json);

                // A null reply means the server was not reached. An "uyeid" of "false" means the
                // server refused the sign-up, and its "mesaj" text is shown instead.
                if (KayıtSonuç == null) CodeTool.Uyarı("Sunucuya Ulaşılamıyor !", "Uyarı", 0);
                else if (CodeTool.JParse(KayıtSonuç, "uyeid") == "false") CodeTool.Uyarı(CodeTool.JParse(KayıtSonuç, "mesaj"), "Uyarı", 0);
                else
                {
                    CodeTool.Uyarı("Kaydınız Yapıldı. Telefon ve Şifreniz İle Giriş Yapabilirsiniz.", "Kayıt", 0);
                    Close();
                }
            }
        }
    }
}
