/*
 * Serves as the main menu form. Load sets the icons and tooltips of the status buttons from
 * registry values, and Shown fills the header and turns each status button green when its check
 * passes. A one-second timer refreshes the header. When the CallerID registry flag is "true", the
 * same tick also reads caller data from cid.dll, stores the number, and opens a phone form for a
 * pending order; a one-minute timer reruns the status checks. Menu buttons go through
 * YetkiKontrol, which opens a form only for an allowed role, and typed keys build a barcode that
 * Enter looks up as a sale id.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ZalreTixSatis
{
    public partial class Form_AnaSayfa : Form
    {
        /// <summary>
        /// The returned pointer is converted by ConstCharPtrMarshaler instead of the default string
        /// marshaling, so the native buffer is read but never freed from managed code.
        /// </summary>
        [DllImport("cid.dll", CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "ZalreTixSatis.Form_AnaSayfa+ConstCharPtrMarshaler")]
        public static extern string CidData();

        [DllImport("cid.dll")]
        public static extern string CidStart();

        /// <summary>
        /// Each form instance creates its own helpers; CodeDB.Veritabanı returns a DataTable, which
        /// CodeÖzellik.DataTable_Tek reduces to a single string throughout this form.
        /// </summary>
        MiveNix.CodeDB CodeDB = new MiveNix.CodeDB();
        MiveNix.CodeTool CodeTool = new MiveNix.CodeTool();
        MiveNix.CodeSorgu CodeSorgu = new MiveNix.CodeSorgu();

        MiveNix.CodeForm CodeForm = new MiveNix.CodeForm();

        MiveNix.CodePos CodePos = new MiveNix.CodePos();

        /// <summary>
        /// These are static, so any code can read them without a form reference; Anasayfa_Bilgi
        /// overwrites all four on Shown and on every one-second tick.
        /// </summary>
        public static string FirmaID = String.Empty;
        public static string Personel = String.Empty;
        public static string PersonelAd = String.Empty;
        public static string ProgramAd = String.Empty;

        /// <summary>
        /// Holds the days left, as computed by Lisans_Kontrol; 9999 is displayed as unlimited, and
        /// the start value 7 equals the days added to the install date when no payment date exists.
        /// </summary>
        int Lisans = 7;
        /// <summary>
        /// Counts consecutive Service_Kontrol calls that found the service not running; a running
        /// result resets it to 0, and a count above 10 ends the program.
        /// </summary>
        int Service_Time = 0;

        /// <summary>
        /// One dialog is kept and reused for every backup; InitialDirectory is set again before
        /// each ShowDialog.
        /// </summary>
        SaveFileDialog saveFileDialog = new SaveFileDialog();

        public Form_AnaSayfa()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles backslashes and single quotes so the value can sit inside '...' in SQL text,
        /// e.g. O'Ne\a becomes O''Ne\\a. Null passes through unchanged.
        /// </summary>
        static string SqlMetin(string değer)
        {
            if (değer == null) return değer;
            return değer.Replace("\\", "\\\\").Replace("'", "''");
        }

        private void Form_AnaSayfa_Load(object sender, EventArgs e)
        {
            // The keys given here must match the ImageKey values assigned below.
            ImageList imageList = new ImageList();
            CodeSorgu.ImageList(imageList, Properties.Resources.PersonelDeğiştir, "PersonelDeğiştir", new Size(27, 27));
            CodeSorgu.ImageList(imageList, Properties.Resources.Pos, "StatusPos", new Size(25, 25));
            CodeSorgu.ImageList(imageList, Properties.Resources.Yedekleme, "StatusYedekleme", new Size(25, 25));
            CodeSorgu.ImageList(imageList, Properties.Resources.www, "Statusİnternet", new Size(25, 25));

            button_PersonelDeğiştir.ImageList = imageList; button_PersonelDeğiştir.ImageKey = "PersonelDeğiştir";
            
            button_StatusPos.ImageList = imageList; button_StatusPos.ImageKey = "StatusPos";
            button_StatusYedekleme.ImageList = imageList; button_StatusYedekleme.ImageKey = "StatusYedekleme";
            button_Statusİnternet.ImageList = imageList; button_Statusİnternet.ImageKey = "Statusİnternet";

            // These registry values are read only once at load, so the tooltips do not change
            // until the form is created again.
            String Pos = CodeTool.Registry("Pos", null, false);
            String Disk = CodeTool.Registry("YedekDisk", null, false);

            toolTip.SetToolTip(button_StatusPos, "Pos Bilgisi : " + Pos);
            toolTip.SetToolTip(button_StatusYedekleme, "Yedekleme Bilgisi : " + Disk);
            toolTip.SetToolTip(button_Statusİnternet, "İnternet Bilgisi : " + CodeTool.ApiURL);
        }

        /// <summary>
        /// The status buttons start red from the designer, and this form only ever turns them green
        /// (here, on the one-minute tick or on click); nothing here turns them red again.
        /// </summary>
        private void Form_AnaSayfa_Shown(object sender, EventArgs e)
        {
            Anasayfa_Bilgi();

            if (CodePos.Bağlan(false)) button_StatusPos.BackColor = Color.LawnGreen;
            if (CodeSorgu.Disk_Status(false)) button_StatusYedekleme.BackColor = Color.LawnGreen;
            if (CodeSorgu.İnternet_Status(false)) button_Statusİnternet.BackColor = Color.LawnGreen;
        }

        /// <summary>
        /// Runs on Shown and on every timer tick, so each second it makes three database queries
        /// plus registry reads. A staff change saved to the registry by Personel_Değiştir shows in
        /// the header on the next tick.
        /// </summary>
        void Anasayfa_Bilgi()
        {
            FirmaID = MiveNix.CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select firmaid from tbl_ayar"), false);

            Personel = CodeTool.Registry("Personel", null, false);
            PersonelAd = MiveNix.CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select personelad from tbl_personel where personelid = '" + SqlMetin(Personel) + "'"), false);
            ProgramAd = CodeTool.Registry("ProgramAD", null, false);

            textBox_Zaman.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            textBox_FirmaAd.Text = MiveNix.CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select firmaad from tbl_ayar"), false);
            textBox_Personel.Text = PersonelAd;

            // Moves focus back to the read-only company box on every call, so any other focus is
            // taken away within a second.
            textBox_FirmaAd.Select();
        }

        /// <summary>
        /// Acts only when the registry value Test is exactly "false" and ProgramTip is "S". For
        /// example, 11 calls in a row that find the service stopped raise Service_Time to 11 and
        /// the program exits; the timer is disabled first so no further ticks run before the exit.
        /// </summary>
        void Service_Kontrol()
        {
            if (CodeTool.Registry("Test", null, false) == "false")
            {
                if (CodeTool.Registry("ProgramTip", null, false) == "S")
                {
                    if (!CodeTool.Program_Durum("ZalreTixSatisService", false))
                    {
                        CodeTool.Program_Başlat("ZalreTixSatisService");
                        Service_Time++;
                    }
                    else
                    {
                        Service_Time = 0;
                    }
                    if (Service_Time > 10)
                    {
                        timer_Yenile.Enabled = false;
                        CodeTool.Uyarı("Servis Başlamadı ! Program Kapatılacak.", "Uyarı", 0);
                        Environment.Exit(0);
                    }
                }
            }
        }

        /// <summary>
        /// Example with no payment date: an install 3 days ago gives timeSpan.Days = -3, so Lisans
        /// = 4. TimeSpan.Days truncates toward zero, so -2.5 days counts as -2. Convert.ToDateTime
        /// parses with the current culture and throws on text it cannot read.
        /// </summary>
        void Lisans_Kontrol()
        {
            String Kurulum = MiveNix.CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select kurulumtarihi from tbl_ayar"), false);
            String Odeme = MiveNix.CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select odemetarih from tbl_ayar"), false);

            DateTime time1 = Convert.ToDateTime(DateTime.Now);

            if (Odeme == "")
            {
                DateTime time2 = Convert.ToDateTime(Kurulum);
                TimeSpan timeSpan = time2 - time1;

                Lisans = timeSpan.Days + 7;
            }
            else if (Odeme == "1.01.9999")
            {
                Lisans = 9999;
            }
            else
            {
                DateTime time2 = Convert.ToDateTime(Odeme);
                TimeSpan timeSpan = time2 - time1;

                Lisans = timeSpan.Days;
            }

            // A computed difference that happens to equal 9999 is also displayed as unlimited.
            if (Lisans == 9999) textBox_Lisans.Text = "Lisans Süresi : Sınırsız";
            else textBox_Lisans.Text = "Lisans Süresi : " + Lisans.ToString();

            // Zero days left still runs; the program exits only below zero.
            if (Lisans < 0)
            {
                timer_Yenile.Enabled = false;
                CodeTool.Uyarı("Lisans Süreniz Bitmiştir !", "Uyarı", 0);
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Form_Şifre leaves the entered text in CodeForm.Şifre, and null skips the lookup. Only
        /// staff rows with personelsil = 'N' match; the string "false" from DataTable_Tek means no
        /// match. When several rows share a password, each row greets and writes its id, so the
        /// last row's id stays in the registry.
        /// </summary>
        void Personel_Değiştir()
        {
            CodeForm.Form_Şifre();
            String Şifre = CodeForm.Şifre;

            if (Şifre != null)
            {
                DataTable Personeller = CodeDB.Veritabanı("select * from tbl_personel where personelsifre = '" + SqlMetin(Şifre) + "' and personelsil = 'N'");

                if (MiveNix.CodeÖzellik.DataTable_Tek(Personeller, false) == "false")
                {
                    CodeTool.Uyarı("Şifreye Ait Personel Bulunamadı !", "Uyarı", 0);
                }
                else
                {
                    foreach (DataRow satır in Personeller.Rows)
                    {
                        String PersonelID = satır["personelid"].ToString();
                        String PersonelAd = satır["personelad"].ToString();

                        CodeTool.Uyarı("Hoş Geldiniz; " + PersonelAd, "Giriş", 1000);

                        CodeTool.Registry("Personel", PersonelID, false);
                    }
                }
            }
        }

        #region İşlemler

        /// <summary>
        /// Closing this form ends the whole process, including any other open forms.
        /// </summary>
        private void Form_AnaSayfa_FormClosed(object sender, FormClosedEventArgs e)
        {
            Environment.Exit(0);
        }

        private void button_Çıkış_Click(object sender, EventArgs e)
        {
            bool Cevap = CodeTool.Soru("Çıkış Yapmak İstiyor Musunuz ?", "Soru");
            if (Cevap) Environment.Exit(0);
        }

        private void timer_Yenile_Tick(object sender, EventArgs e)
        {
            Anasayfa_Bilgi();

            // Caller handling runs only while this registry value is exactly "true", and it is
            // re-read on every tick.
            if (CodeTool.Registry("CallerID", null, false) == "true")
            {
                CallerID();
                GelenSipariş();
            }
        }

        private void timer_YenileDK_Tick(object sender, EventArgs e)
        {
            if (CodePos.Bağlan(false)) button_StatusPos.BackColor = Color.LawnGreen;
            if (CodeSorgu.Disk_Status(false)) button_StatusYedekleme.BackColor = Color.LawnGreen;
            if (CodeSorgu.İnternet_Status(false)) button_Statusİnternet.BackColor = Color.LawnGreen;
        }

        /// <summary>
        /// An empty result from CidData means there is nothing to record. Otherwise the third
        /// comma-separated field is the number; it is normalized by CodeÖzellik.Telefon and
        /// inserted with the database's now() as the time.
        /// </summary>
        void CallerID()
        {
            String CID = "";

            String QQ = "";
            String YY = "";
            String Numara = "";
            String MM = "";

            CID = Form_AnaSayfa.CidData();

            if (CID != "")
            {
                String[] CIDNO = CID.Split(',');
                QQ = CIDNO[0];
                YY = CIDNO[1];
                Numara = CIDNO[2];
                MM = CIDNO[3];

                String Telefon = MiveNix.CodeÖzellik.Telefon(Numara);

                CodeDB.Veritabanı("insert into tbl_gelensiparis (gelentelefon,gelensiparistarih) value ('" + SqlMetin(Telefon) + "',now())");
            }
        }

        /// <summary>
        /// The string "false" means no pending row was found. The id is set on the form before
        /// Form_Başlat, so it is already in place when the form starts.
        /// </summary>
        void GelenSipariş()
        {
            String GelenSiparişID = MiveNix.CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select gelensiparisid from tbl_gelensiparis where gelensiparisdurum = 'BEKLEMEDE'"), false);

            if (GelenSiparişID != "false")
            {
                Form_Telefon f = new Form_Telefon();
                f.gelensiparisid = GelenSiparişID;

                CodeTool.Form_Başlat(f);
            }
        }

        /// <summary>
        /// Reads the role fresh for the staff id in the registry each time. "Yönetici" may open any
        /// form, and "Kasiyer" only forms whose Name property is Form_Satış or Form_Rapor; any
        /// other role, or no row, is denied. For example, a cashier pressing Ürün Giriş gets the
        /// warning.
        /// </summary>
        void YetkiKontrol(Form Form)
        {
            bool Yetkili = false;

            String PersonelID = CodeTool.Registry("Personel", null, false);
            String Yetki = MiveNix.CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select personelyetki from tbl_personel where personelid = '" + SqlMetin(PersonelID) + "'"), false);

            String[] KasiyerFormYetki = { "Form_Satış", "Form_Rapor" };

            if (Yetki == "Yönetici") Yetkili = true;

            if (Yetki == "Kasiyer" && Array.IndexOf(KasiyerFormYetki, Form.Name) != -1) Yetkili = true;

            if (Yetkili) CodeTool.Form_Başlat(Form);
            else CodeTool.Uyarı("Yetkiniz Bulunmuyor !", "Uyarı", 0);
        }

        /// <summary>
        /// The form instance is created even when access is then denied.
        /// </summary>
        private void button_ÜrünGiriş_Click(object sender, EventArgs e)
        {
            Form_ÜrünGiriş f = new Form_ÜrünGiriş();
            YetkiKontrol(f);
        }

        private void button_Ayarlar_Click(object sender, EventArgs e)
        {
            Form_Ayar f = new Form_Ayar();
            YetkiKontrol(f);
        }

        private void button_Satışİşlemi_Click(object sender, EventArgs e)
        {
            Form_Satış f = new Form_Satış();
            YetkiKontrol(f);
        }

        private void button_PersonelDeğiştir_Click(object sender, EventArgs e)
        {
            Personel_Değiştir();
        }

        private void button_GenelRapor_Click(object sender, EventArgs e)
        {
            Form_Rapor f = new Form_Rapor();
            YetkiKontrol(f);
        }

        /// <summary>
        /// The button labeled "İade / Değişim" opens Form_SatışDetay under the same role check.
        /// </summary>
        private void button_FiyatGüncelle_Click(object sender, EventArgs e)
        {
            Form_SatışDetay f = new Form_SatışDetay();
            YetkiKontrol(f);
        }

        /// <summary>
        /// The user picks a .zip name, but the extension is changed to .sql before CodeDB.Backup;
        /// e.g. C:\y\yedek.zip becomes C:\y\yedek.sql. The success message follows whenever Backup
        /// returns.
        /// </summary>
        private void button_Yedekleme_Click(object sender, EventArgs e)
        {
            saveFileDialog.Filter = "Zip Dosyası (*.zip)|*.zip";
            saveFileDialog.Title = "Yedek Kaydet";
            saveFileDialog.InitialDirectory = @"C:\";
            saveFileDialog.DefaultExt = "zip";

            DialogResult dR = saveFileDialog.ShowDialog();

            if (dR == DialogResult.OK)
            {
                String dosyaYolu = saveFileDialog.FileName;

                dosyaYolu = Path.ChangeExtension(dosyaYolu, "sql");

                CodeDB.Backup(dosyaYolu);
                
                CodeTool.Uyarı("Yedekleme Yapıldı", "Uyarı", 0);
            }
        }

        private void button_KasiyerDeğiştir_Click(object sender, EventArgs e)
        {
            Personel_Değiştir();
        }

        private void button_StokTakip_Click(object sender, EventArgs e)
        {
            CodeTool.Uyarı("Yapım Aşamasında !", "Uyarı", 0);
        }

        /// <summary>
        /// Filled from KeyPress; KeyPreview lets the form see keys before its controls. The buffer
        /// is cleared only when Enter is released.
        /// </summary>
        String Barkod = string.Empty;
        private void Form_AnaSayfa_KeyPress(object sender, KeyPressEventArgs e)
        {
            Barkod += MiveNix.CodeÖzellik.Yazı(e.KeyChar, false);
        }

        /// <summary>
        /// Example: typing 1234 then Enter looks up satisid '1234' and, when found, opens
        /// Form_SatışKapat with that id. The buffer is emptied whether or not a sale matched.
        /// </summary>
        private void Form_AnaSayfa_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                String SatışID = MiveNix.CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select satisid from tbl_satis where satisid = '" + SqlMetin(Barkod) + "'"), false);

                if (SatışID != "false")
                {
                    Form_SatışKapat f = new Form_SatışKapat();
                    f.SatışID = Barkod;

                    CodeTool.Form_Başlat(f);
                }

                Barkod = string.Empty;
            }
        }

        /// <summary>
        /// Passes true, whereas the automatic status checks in this form pass false.
        /// </summary>
        private void button_Güncelleme_Click(object sender, EventArgs e)
        {
            CodeSorgu.Güncelle_Kontrol(true);
        }

        /// <summary>
        /// Clicking a status button reruns its check with true; a failing check leaves the current
        /// color unchanged.
        /// </summary>
        private void button_StatusPos_Click(object sender, EventArgs e)
        {
            if (CodePos.Bağlan(true)) button_StatusPos.BackColor = Color.LawnGreen;
        }

        private void button_StatusYedekleme_Click(object sender, EventArgs e)
        {
            if (CodeSorgu.Disk_Status(true)) button_StatusYedekleme.BackColor = Color.LawnGreen;
        }

        private void button_Statusİnternet_Click(object sender, EventArgs e)
        {
            if (CodeSorgu.İnternet_Status(true)) button_Statusİnternet.BackColor = Color.LawnGreen;
        }

        #endregion
        /// <summary>
        /// The runtime gets the single shared instance through GetInstance. Only native-to-managed
        /// conversion does real work, and CleanUpNativeData is empty, so the pointer's memory stays
        /// owned by the native library.
        /// </summary>
        public class ConstCharPtrMarshaler : ICustomMarshaler
        {
            private static readonly ConstCharPtrMarshaler instance = new ConstCharPtrMarshaler();

            /// <summary>
            /// Copies the characters up to the first null byte into a new managed string; a zero
            /// pointer gives null.
            /// </summary>
            public object MarshalNativeToManaged(IntPtr pNativeData) { return Marshal.PtrToStringAnsi(pNativeData); }
            /// <summary>
            /// Only the return value of CidData uses this marshaler in this form, so this direction
            /// returns a zero pointer.
            /// </summary>
            public IntPtr MarshalManagedToNative(object ManagedObj) { return IntPtr.Zero; }
            public void CleanUpNativeData(IntPtr pNativeData) { }
            public void CleanUpManagedData(object ManagedObj) { }
            public int GetNativeDataSize() { return IntPtr.Size; }
            public static ICustomMarshaler GetInstance(string cookie) { return instance; }
        }
    }
}
