/*
 * Logs the user in and opens the main form. Shown first lets Giriş_İşlem route automatically from
 * saved registry keys. The Giriş button checks phone and password against the web API. The Bağlan
 * button connects to a database server and copies its firm ID. Giriş_İşlem picks a page from its
 * argument and the keys UyeID, FirmaID, OtoGiriş and PersonelOtoGiriş, and it calls itself again
 * after each choice is saved. Closing this form ends the process.
 */
namespace ZalreTixSatis
{
    using System;
    using System.Windows.Forms;
    using System.Data;
    using MiveNix;

    public partial class Form_Giriş : Form
    {
        public Form_Giriş()
        {
            InitializeComponent();
        }

        CodeDB CodeDB = new CodeDB();
        CodeTool CodeTool = new CodeTool();
        CodeSorgu CodeSorgu = new CodeSorgu();
        CodeForm CodeForm = new CodeForm();

        public bool TekrarGiriş = false;

        private void Form_Giriş_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The combo box is filled before routing runs, and the saved phone and password are shown
        /// afterwards. A box that holds a saved value is locked, so the Giriş button sends the
        /// stored credentials.
        /// </summary>
        private void Form_Giriş_Shown(object sender, EventArgs e)
        {
            CodeDB.Array_ComboBox(comboBox_Sunucu_ProgramTür, CodeTool.ProgramTür, "Seçiniz");
            Giriş_İşlem();
            string KullanıcıTelefon = CodeTool.Registry("KullanıcıTelefon", null, false, "ZalreTixSatıs");
            string KullanıcıŞifre = CodeTool.Registry("KullanıcıŞifre", null, false, "ZalreTixSatıs");
            textBox_KullanıcıTelefon.Text = KullanıcıTelefon;
            textBox_KullanıcıŞifre.Text = KullanıcıŞifre;
            if (KullanıcıTelefon != "") textBox_KullanıcıTelefon.Enabled = false;
            if (KullanıcıŞifre != "") textBox_KullanıcıŞifre.Enabled = false;
        }

        /// <summary>
        /// An empty Sayfa moves on only when OtoGiriş is "true" and UyeID is set; "Giriş" makes the
        /// same choice without checking OtoGiriş. Example: UyeID "7" with FirmaID "" gives "Firma".
        /// With FirmaID set, PersonelOtoGiriş "true" gives "AnaSayfa", and any other value gives
        /// "Personel".
        /// </summary>
        private void Giriş_İşlem(string Sayfa ="")
        {
            string UyeID = CodeTool.Registry("UyeID", null, false, "ZalreTixSatıs");
            string FirmaID = CodeTool.Registry("FirmaID", null, false, "ZalreTixSatıs");
            string OtoGiriş = CodeTool.Registry("OtoGiriş", null, false, "ZalreTixSatıs");
            string PersonelOtoGiriş = CodeTool.Registry("PersonelOtoGiriş", null, false, "ZalreTixSatıs");

            if (Sayfa == "")
            {
                if (OtoGiriş == "true")
                {
                    if (UyeID != "")
                    {
                        if (FirmaID == "") Sayfa = "Firma";
                        else
                        {
                            if (PersonelOtoGiriş == "true") Sayfa = "AnaSayfa";
                            else Sayfa = "Personel";
                        }
                    }
                }
            }

            // With UyeID still empty, Sayfa stays "Giriş" and no branch below matches, so the
            // login form stays open.
            if (Sayfa == "Giriş")
            {
                if (UyeID != "")
                {
                    if (FirmaID == "") Sayfa = "Firma";
                    else
                    {
                        if (PersonelOtoGiriş == "true") Sayfa = "AnaSayfa";
                        else Sayfa = "Personel";
                    }
                }
            }

            // The form is hidden, not closed, because closing it would exit the process through
            // Form_Giriş_FormClosed.
            if (Sayfa == "AnaSayfa") { this.Hide(); Form_AnaSayfa Form_AnaSayfa = new Form_AnaSayfa(); CodeTool.Form_Başlat(Form_AnaSayfa); }
            if (Sayfa == "Firma")
            {
                // Shows this member's firms as 40x40 icons for a pick through CodeForm. A picked
                // ID is saved as FirmaID, and the rerun with "Giriş" then reaches the Personel or
                // AnaSayfa page.
                string[,] Firma = CodeSorgu.Firma(UyeID);
                ImageList ImageList = new ImageList();
                CodeSorgu.ImageList(ImageList, Properties.Resources.Firma, "Firma", new System.Drawing.Size(40, 40));
                ListView ListView = new ListView();
                ListView.LargeImageList = ImageList;
                CodeDB.Array_ListView(ListView, Firma, "Firma");
                CodeForm.Form_Firma(ListView);
                string SeçilenFirmaID = CodeForm.FirmaID;
                string SeçilenFirmaAD = CodeForm.FirmaAD;
                // A null ID leaves FirmaID unchanged and ends routing with the login form still
                // showing.
                if (SeçilenFirmaID != null)
                {
                    CodeTool.Uyarı("Seçtiğiniz Firma : " + SeçilenFirmaAD, "Uyarı", 0);
                    CodeTool.Registry("FirmaID", SeçilenFirmaID, false, "ZalreTixSatıs");
                    Giriş_İşlem("Giriş");
                }
            }
            if (Sayfa == "Personel")
            {
                CodeForm.Form_Şifre();
                string Şifre = CodeForm.Şifre;
                if (Şifre != null)
                {
                    DataTable DataTable = CodeDB.Veritabanı("select * from tbl_personel where personelsifre = '" + Şifre.Replace("'", "''") + "' and personelsil = 'N'");
                    // With no matching staff member, the password prompt opens again through
                    // recursion, until a match is found or the password comes back null.
                    if (CodeÖzellik.DataTable_Tek(DataTable, false) == "false")
                    {
                        CodeTool.Uyarı("Şifreye Ait Personel Bulunamadı !", "Uyarı", 0);
                        Giriş_İşlem("Personel");
                    }
                    else
                    {
                        // The body runs for every returned row: each one saves its personelid as
                        // Personel and calls Giriş_İşlem("AnaSayfa"), which creates a new
                        // Form_AnaSayfa.
                        foreach (DataRow DataRow in DataTable.Rows)
                        {
                            string PersonelID = DataRow["personelid"].ToString();
                            string PersonelAD = DataRow["personelad"].ToString();
                            CodeTool.Uyarı("Hoş Geldiniz; " + PersonelAD, "Giriş", 1000);
                            CodeTool.Registry("Personel", PersonelID, false, "ZalreTixSatıs");
                            Giriş_İşlem("AnaSayfa");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Closing the login form by any means ends the whole process, including the hidden start
        /// form.
        /// </summary>
        private void Form_Giriş_FormClosed(object sender, FormClosedEventArgs e)
        {
            Environment.Exit(0);
        }

        private void button_KayıtOl_Click(object sender, EventArgs e)
        {
           Form_Kayıt Form_Kayıt = new Form_Kayıt();
           CodeTool.Form_Başlat(Form_Kayıt);
        }

        private void button_GirişYap_Click(object sender, EventArgs e)
        {
            string KullanıcıTelefon = textBox_KullanıcıTelefon.Text;
            string KullanıcıŞifre = textBox_KullanıcıŞifre.Text;

            // The second Json_Object call receives the first result, so both fields are sent in
            // one object. An empty reply shows nothing.
            string Json = CodeTool.Json_Object("KullanıcıTelefon", KullanıcıTelefon, "");
            Json = CodeTool.Json_Object("KullanıcıŞifre", KullanıcıŞifre, Json);
            string GirişSonuç = CodeTool.WebClient(CodeTool.ApiURL, "SiparişMatik_Giriş", "", Json);
            if (GirişSonuç != "")
            {
                string uyeid = CodeTool.JParse(GirişSonuç, "uyeid");
                string firmaid = CodeTool.JParse(GirişSonuç, "firmaid");

                // uyeid is "null" for an unknown phone, "false" for a wrong password, and
                // otherwise the member ID.
                if (uyeid == "null") CodeTool.Uyarı("Bu Numaraya Kayıtlı İşletme Üyesi Bulunamadı !", "Uyarı", 0);
                else if (uyeid == "false") CodeTool.Uyarı("Bu Numaraya Ait Şifreniz Yanlış !", "Uyarı", 0);
                else
                {
                    // Credentials and UyeID are stored only when no member is saved yet, so a
                    // later login with other credentials keeps the first member.
                    if (CodeTool.Registry("UyeID", null, false, "ZalreTixSatıs") == "")
                    {
                        CodeTool.Registry("KullanıcıTelefon", KullanıcıTelefon, false, "ZalreTixSatıs");
                        CodeTool.Registry("KullanıcıŞifre", KullanıcıŞifre, false, "ZalreTixSatıs");
                        CodeTool.Registry("UyeID", uyeid, false, "ZalreTixSatıs");
                    }

                    // "false" means no firm and "" means several firms; any other value is the
                    // single firm's ID. With several firms and none stored, the picker opens.
                    if (firmaid == "false") CodeTool.Uyarı("Bu Üyeliğe Ait Firma Kaydı Yok !", "Uyarı", 0);
                    else if (firmaid == "")
                    {
                        if (CodeTool.Registry("FirmaID", null, false, "ZalreTixSatıs") == "")
                        {
                            CodeTool.Uyarı("Bu Üyeliğe Ait Çok Firma Var ! ", "Uyarı", 0);
                            Giriş_İşlem("Firma");
                        } 
                        else Giriş_İşlem("Giriş");
                    }
                    else
                    {
                        // A single firm is stored only when none is saved yet. The code sets
                        // FirmaID and OtoGiriş and adds the tbl_ayar row that button_Bağlan_Click
                        // reads back.
                        if (CodeTool.Registry("FirmaID", null, false, "ZalreTixSatıs") == "")
                        {
                            CodeTool.Uyarı("Bu Üyeliğe Ait Firma " + firmaid, "Uyarı", 0);
                            CodeTool.Registry("FirmaID", firmaid, false, "ZalreTixSatıs");
                            CodeTool.Registry("OtoGiriş", "true", false, "ZalreTixSatıs");

                            CodeDB.Veritabanı("insert into tbl_ayar (firmaid) values ('" + firmaid.Replace("'", "''") + "')");
                        }
                        Giriş_İşlem("Giriş");
                    }
                }
            }
        }

        /// <summary>
        /// "Sunucu" is refused and the selection is reset to index 0. That reset raises this
        /// handler again, which then takes the else branch and copies the first item's text into
        /// the name box.
        /// </summary>
        private void comboBox_Sunucu_ProgramTür_SelectedIndexChanged(object sender, EventArgs e)
        {
            string ProgramTür = CodeÖzellik.Text(comboBox_Sunucu_ProgramTür);

            if(ProgramTür == "Sunucu")
            {
                CodeTool.Uyarı("Sunucu Seçimi için Kullanıcı Girişi Yapmanız Gerekiyor !", "Uyarı", 0);
                tabControl_Giriş.SelectTab("tabPage_ProgramGiriş");
                comboBox_Sunucu_ProgramTür.SelectedIndex = 0;
            }
            else textBox_Sunucu_ProgramAd.Text = CodeÖzellik.Text(comboBox_Sunucu_ProgramTür);
        }

        private void button_Bağlan_Click(object sender, EventArgs e)
        {
            string SunucuIP = textBox_Sunucu_IpAdres.Text;
            string ProgramTür = CodeÖzellik.Value(comboBox_Sunucu_ProgramTür);
            string ProgramAD = textBox_Sunucu_ProgramAd.Text;
            

            // The checks stop at the first failure: no type selected (Value "-1"), then an empty
            // name, then a failed DB_Connect.
            if (ProgramTür == "-1") CodeTool.Uyarı("Lütfen Program Türü Seçiniz !", "Uyarı", 0);
            else if (ProgramAD == "") CodeTool.Uyarı("Lütfen Program Adı Yazınız !", "Uyarı", 0);
            else if (!CodeDB.DB_Connect(SunucuIP)) CodeTool.Uyarı("Lütfen IP Adresini Kontrol Ediniz !", "Uyarı", 0);
            else
            {
                // These settings are saved before the firm check, so they remain stored even when
                // the server has no firm.
                CodeTool.Registry("SunucuIP", SunucuIP, false, "ZalreTixSatıs");
                CodeTool.Registry("ProgramTip", ProgramTür, false, "ZalreTixSatıs");
                CodeTool.Registry("ProgramAD", ProgramAD, false, "ZalreTixSatıs");

                //Sunucuda Firma Kontrol
                string FirmaIDKontrol = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select firmaid from tbl_ayar"), false);
                // Any result other than "false" becomes FirmaID, and both automatic-login flags
                // are set before the main form opens.
                if (FirmaIDKontrol != "false")
                {
                    CodeTool.Registry("FirmaID", FirmaIDKontrol, false, "ZalreTixSatıs");
                    CodeTool.Registry("OtoGiriş", "true", false, "ZalreTixSatıs");
                    CodeTool.Registry("PersonelOtoGiriş", "true", false, "ZalreTixSatıs");
                    this.Hide();
                    Form_AnaSayfa Form_AnaSayfa = new Form_AnaSayfa();
                    CodeTool.Form_Başlat(Form_AnaSayfa);
                }
                else
                {
                    CodeTool.Uyarı("Bağlanmak İstedğiniz Sunucuda Firma Girişi Yapılmamış !\nFirma Girişi Yapıp Ondan Sonra Bağlanın.", "Uyarı", 0);
                }
            }
        }

        /// <summary>
        /// Refills either box from the registry whenever it is empty and the mouse moves over the
        /// tabs.
        /// </summary>
        private void tabControl_Giriş_MouseMove(object sender, MouseEventArgs e)
        {
            if(textBox_KullanıcıTelefon.Text == "") textBox_KullanıcıTelefon.Text = CodeTool.Registry("KullanıcıTelefon", null, false, "ZalreTixSatıs");
            if (textBox_KullanıcıŞifre.Text == "") textBox_KullanıcıŞifre.Text = CodeTool.Registry("KullanıcıŞifre", null, false, "ZalreTixSatıs");
        }
    }
}
