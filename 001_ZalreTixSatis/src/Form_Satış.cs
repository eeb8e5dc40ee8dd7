/*
 * Runs a point-of-sale screen. Items arrive from typed or scanned barcodes, quick-product buttons,
 * an on-screen keypad and a serial scale. Each item becomes a tbl_satisdetay row under one
 * tbl_satis row whose id is kept in SatışID. Most actions set shared fields (ÜrünID, ÜrünAdet,
 * SatışDetayID, Seçiliİşlem and the payment discount and commission) and then call Satış_Kaydet to
 * write the row; Satış_Listele then reprices every line through Satış_Hesap and reloads the grid.
 * Five customer slots keep several sales open at once, each holding its own SatışID. Satış_Ödeme
 * marks the sale 'Onay', Satış_Bitir prints, moves stock and numbers the receipt, and
 * Satış_Sıfırla returns the screen to an empty state after each step.
 */
using MiveNix;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace ZalreTixSatis
{
    public partial class Form_Satış : Form
    {
        /// <summary>
        /// Helper objects for database calls, dialogs, queries, forms and receipts. CodeÖzellik is
        /// called without an instance and so has no field here.
        /// </summary>
        CodeDB CodeDB = new CodeDB();
        CodeTool CodeTool = new CodeTool();
        CodeSorgu CodeSorgu = new CodeSorgu();
        CodeForm CodeForm = new CodeForm();
        CodePos CodePos = new CodePos();

        /// <summary>
        /// Set when a row of the incoming-order grid is chosen. It is handed to Form_Telefon
        /// together with the current SatışID.
        /// </summary>
        public string gelensiparisid;

        /// <summary>
        /// Receipt number. Satış_Bitir fills it from CodePos.Fiş and sets it back to null once the
        /// sale closes, so it is null at every other time.
        /// </summary>
        string FişNo = null;
        /// <summary>
        /// Barkod collects keystrokes from the form's KeyPress handler until Enter is pressed.
        /// ÜrünID is the product that the next Satış_Kaydet_Detay call writes, and it is emptied
        /// after each barcode.
        /// </summary>
        string Barkod = string.Empty, ÜrünID = string.Empty;
        /// <summary>
        /// ÜrünAdet is the quantity for the next write and goes back to 1 after each use.
        /// ÜrünKgToplam is the tare subtracted from scale readings and ÜrünKg is the last net
        /// weight. ÜrünTutar is the single-item total of the selected line, which the scale
        /// multiplies for its TL figure.
        /// </summary>
        double ÜrünAdet = 1, ÜrünKgToplam = 0, ÜrünKg = 0, ÜrünTutar = 0;
        /// <summary>
        /// True only while a weighed or internal barcode supplies the quantity. It stops
        /// Satış_Kaydet_Detay from replacing that quantity with 1 or with the scale weight.
        /// </summary>
        bool BarkodAdet = false;
        /// <summary>
        /// SatışDetayID holds the comma-separated ids of the selected lines, and most actions empty
        /// it. SatışDetayID_SİL keeps a copy for the Sil button so a delete still sees the
        /// selection after that clearing. Girilenİndirim is the per-line discount text and is reset
        /// to "0" after use.
        /// </summary>
        string Girilenİndirim = "0", SatışGenelTutar = "0", SatışID = string.Empty, SatışDetayID = string.Empty, SatışDetayID_SİL = string.Empty;
        /// <summary>
        /// Return flag of the line being rewritten. It is set only inside the Satış_Kaydet loop and
        /// put back to "N" after each line.
        /// </summary>
        string Ürünİade = string.Empty;
        /// <summary>
        /// Id, name, discount and commission of the chosen payment type. They are loaded when the
        /// combo box changes and applied to every line by Satış_Hesap and Satış_Kaydet_Detay.
        /// </summary>
        string ÖdemeID = string.Empty, ÖdemeAd = string.Empty, Ödemeİndirim = string.Empty, ÖdemeKomisyon = string.Empty;
        /// <summary>
        /// Current keypad mode. Satış_İşlem acts on "Adet", "Ödenen", "Barkod" and "İndirim".
        /// button_Iade sets "İade", which makes Satış_Kaydet reload both quantity and discount from
        /// each stored line.
        /// </summary>
        string Seçiliİşlem = "Adet";
        /// <summary>
        /// Id of the quick category whose products fill flowLayoutPanel_HızlıÜrün; it is also
        /// passed to the quick-product editor.
        /// </summary>
        string HızlıKategoriID = "";

        /// <summary>
        /// Three parallel five-slot arrays, one entry per customer button: sale id, displayed total
        /// and tare weight. An empty string in Müşteri_Array marks a free slot, and Müşteri_Seçili
        /// is the index of the active slot.
        /// </summary>
        string[] Müşteri_Array = { "", "", "", "", "" };
        string[] MüşteriTutar_Array = { "", "", "", "", "", };
        double[] MüşteriKg_Array = { 0, 0, 0, 0, 0, };
        int Müşteri_Seçili = 0;

        /// <summary>
        /// Public and static so they can be set from outside this instance. button_Hesap_Click sets
        /// HesapKontrol to true, and timer_HesapKontrol_Tick acts once it is false, reading
        /// HesapKontrolOdemeID and the outcome "Onay" or "OnayYazdır". This class never sets
        /// HesapKontrol back to false itself.
        /// </summary>
        public static bool HesapKontrol = false;
        public static string HesapKontrolOdemeID = "1";
        public static string HesapKontrolOdeme = "";
        public Form_Satış()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order of steps matters. The payment combo box is filled before Satış_Sıfırla,
        /// because that method sets SelectedIndex to 0, which throws on an empty ComboBox.
        /// Satış_Sıfırla then lists the sale, and Satış_Müşteri draws the customer buttons.
        /// </summary>
        private void Form_Satış_Load(object sender, EventArgs e)
        {
            // The order button gets its 40×40 icon through an ImageList keyed "Sipariş".
            ImageList ImageList = new ImageList();
            CodeSorgu.ImageList(ImageList, Properties.Resources.Sipariş, "Sipariş", new System.Drawing.Size(40, 40));
            button_Sipariş.ImageList = ImageList;
            button_Sipariş.ImageKey = "Sipariş";

            tableLayoutPanel_Ana.Focus();

            //Hesap Kapat
            string HesapKapat = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select odemeonayikinciekran from tbl_ayarprogram"), false);
            // The payment table and button_Hesap both fill panel_Hesap_Odeme, and the table was
            // added first, so it sits in front. Hiding the table leaves button_Hesap visible,
            // which routes payment through the separate account form.
            if (HesapKapat == "true") tableLayoutPanel_Hesap_Odeme.Visible = false;

            CodeDB.DB_ComboBox(comboBox_ÖdemeŞekli, "select * from tbl_odemetipi where odemesil = 'N' and odemegoster = 'Y'", "odemeid", "odemead");

            //Sıfırla
            Satış_Sıfırla();

            //Hızlı Button
            Hızlı_Button();

            //Satış Müşteri
            Satış_Müşteri();

            //Tartı Ayar Kontrol
            try
            {
                string TartıPort = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select tartiport from tbl_ayartarti"), false);
                // A result of "false" hides the scale by giving row 3 of tableLayoutPanel_İşlem,
                // the row that holds tableLayoutPanel_Tartı, a height of zero.
                if (TartıPort == "false")
                {
                    tableLayoutPanel_İşlem.RowStyles[3].Height = 0;
                }
                else
                {
                    // Any failure while setting the name or opening the port goes to the catch
                    // below. That catch hides the scale row the same way and shows a one-second
                    // warning.
                    serialPort.PortName = TartıPort;
                    serialPort.Open();
                    // Mono raises no DataReceived event: a reader hands each waiting line to the handler on this form's thread.
                    if (Type.GetType("Mono.Runtime") != null)
                    {
                        // Polls every 100 ms while the port is open. When bytes are waiting, it
                        // runs the handler synchronously on the UI thread through Invoke and
                        // passes null event arguments, which the handler never reads. Any
                        // exception ends the loop silently.
                        System.Threading.Thread TartıOku = new System.Threading.Thread(() =>
                        {
                            try
                            {
                                while (serialPort.IsOpen)
                                {
                                    if (serialPort.BytesToRead > 0) Invoke(new Action(() => serialPort_DataReceived(serialPort, null)));
                                    else System.Threading.Thread.Sleep(100);
                                }
                            }
                            catch { }
                        });
                        // A background thread, so it does not keep the process alive after the
                        // form closes.
                        TartıOku.IsBackground = true;
                        TartıOku.Start();
                    }
                }
            }
            catch
            {
                tableLayoutPanel_İşlem.RowStyles[3].Height = 0;
                CodeTool.Uyarı("Tartı Bağlantısı Kurulamadı !", "Uyarı", 1000);
            }
        }

        /// <summary>
        /// Panel1 holds the order grid and the phone grid on top of it, and Panel2 holds the quick
        /// products. Showing Panel1 and hiding the phone grid leaves the freshly loaded order list
        /// visible.
        /// </summary>
        private void button_Sipariş_Click(object sender, EventArgs e)
        {
            Sipariş_Listele();

            splitContainer_OrtaAlan.Panel2Collapsed = true;
            splitContainer_OrtaAlan.Panel1Collapsed = false;
            dataGridView_GelenTelefon.Visible = false;
        }

        //Hızlı Button
        void Hızlı_Button(string Alan = "Kategori")
        {
            //Kategori
            if (Alan == "Kategori")
            {
                //Kategori
                flowLayoutPanel_Menü.Controls.Clear();

                // One Button variable goes through Form_Hızlı_Button for each entry before being
                // added to the panel. Button_Hızlı_Click later reads the area ("Telefon",
                // "Kategori" or "Ürün") from AccessibleName, the id from Name and a second key
                // from AccessibleDescription.
                Button button_Kategori_Yeni = new Button();

                //Caller ID
                if (CodeTool.Registry("CallerID", null, false, "ZalreTixSatıs") == "true")
                {
                    // The Telefon button appears first, and only when the CallerID registry value
                    // reads "true".
                    button_Kategori_Yeni = CodeForm.Form_Hızlı_Button(button_Kategori_Yeni, "Telefon", "Telefon", "Telefon", "Telefon", new System.Drawing.Size(90, 90), System.Drawing.Color.Orange);
                    button_Kategori_Yeni.Click += new System.EventHandler(Button_Hızlı_Click);
                    flowLayoutPanel_Menü.Controls.Add(button_Kategori_Yeni);
                }

                DataTable DataTable = CodeDB.Veritabanı("select * from tbl_hizlikategori where hizlikategorisil = 'N'");
                // Any result other than "false" is taken to mean rows exist. Each non-deleted
                // quick category gets a button named by its id.
                if (CodeÖzellik.DataTable_Tek(DataTable, false) != "false")
                {
                    foreach (DataRow DataRow in DataTable.Rows)
                    {
                        string hizlikategoriid = CodeÖzellik.Yazı(DataRow["hizlikategoriid"], false);
                        string hizlikategoriad = CodeÖzellik.Yazı(DataRow["hizlikategoriad"], false);

                        button_Kategori_Yeni = CodeForm.Form_Hızlı_Button(button_Kategori_Yeni, "Kategori", hizlikategoriad, hizlikategoriid, hizlikategoriid, new System.Drawing.Size(90, 90), System.Drawing.Color.LimeGreen);
                        button_Kategori_Yeni.Click += new System.EventHandler(Button_Hızlı_Click);
                        flowLayoutPanel_Menü.Controls.Add(button_Kategori_Yeni);
                    }
                }

                // The add-category button always comes last. It carries the fixed Name
                // "KategoriEkle", which the click handler tests for.
                button_Kategori_Yeni = CodeForm.Form_Hızlı_Button(button_Kategori_Yeni, "Kategori", "Hızlı Kategori Ekle", "KategoriEkle", "KategoriEkle", new System.Drawing.Size(90, 90), System.Drawing.Color.Red);
                button_Kategori_Yeni.Click += new System.EventHandler(Button_Hızlı_Click);
                flowLayoutPanel_Menü.Controls.Add(button_Kategori_Yeni);

                // Every button gets an equal, integer-divided share of the panel width. A
                // 444-pixel panel with 3 buttons gives 148 pixels each; with 5 buttons it gives
                // 88, and the remaining 4 pixels are dropped.
                foreach (Control Control in flowLayoutPanel_Menü.Controls)
                {
                    int ControlCount = flowLayoutPanel_Menü.Controls.Count;
                    int genişlik = flowLayoutPanel_Menü.Width;
                    int Sonuç = (genişlik / ControlCount);

                    if (Control is Button)
                    {
                        Control.Width = Sonuç;
                    }
                }
            }

            //Ürün
            if (Alan == "Ürün")
            {
                //Ürün
                flowLayoutPanel_HızlıÜrün.Controls.Clear();

                Button button_Ürün_Yeni = new Button();

                // Lists the non-deleted products of the category saved in HızlıKategoriID, sorted
                // by name.
                DataTable DataTable = CodeDB.Veritabanı("select * from tbl_hizlikategoriurun where hizliurunsil = 'N' and hizlikategoriid = '" + HızlıKategoriID + "' order by hizliurunad asc");
                if (CodeÖzellik.DataTable_Tek(DataTable, false) != "false")
                {
                    foreach (DataRow DataRow in DataTable.Rows)
                    {
                        System.Drawing.Image Image = null;

                        string hizlikategoriurunid = CodeÖzellik.Yazı(DataRow["hizlikategoriurunid"], false);
                        string hizliurunid = CodeÖzellik.Yazı(DataRow["hizliurunid"], false);
                        string hizliurunad = CodeÖzellik.Yazı(DataRow["hizliurunad"], false);
                        string hizliurunresim = CodeÖzellik.Yazı(DataRow["hizliurunresim"], false);
                        // The price is read from tbl_urun with one query per product and appended
                        // to the caption, so a name becomes name plus " (12.5 TL)".
                        string hizliurunfiyat = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunfiyat from tbl_urun where urunid = '" + hizliurunid + "'"), false);

                        hizliurunad = hizliurunad + " (" + hizliurunfiyat + " TL)";

                        // The image column's bytes are read as UTF-8 text and passed to
                        // Base64ToImage. An empty column leaves Image null, and the button has no
                        // picture.
                        if (hizliurunresim != "")
                        {
                            byte[] Resim = (byte[])DataRow["hizliurunresim"];
                            Image = CodeTool.Base64ToImage(System.Text.Encoding.UTF8.GetString(Resim));
                        }

                        // Name carries the product id used for selling. AccessibleDescription
                        // carries the category-product row id, which the editor uses.
                        button_Ürün_Yeni = CodeForm.Form_Hızlı_Button(button_Ürün_Yeni, "Ürün", hizliurunad, hizliurunid, hizlikategoriurunid, new System.Drawing.Size(100, 100), System.Drawing.Color.Red, Image);
                        button_Ürün_Yeni.BackColor = System.Drawing.Color.LimeGreen;
                        button_Ürün_Yeni.Click += new System.EventHandler(Button_Hızlı_Click);
                        flowLayoutPanel_HızlıÜrün.Controls.Add(button_Ürün_Yeni);
                    }
                }

                // The add-product button has the Name "ÜrünEkle" and no second key, and it always
                // comes last.
                button_Ürün_Yeni = CodeForm.Form_Hızlı_Button(button_Ürün_Yeni, "Ürün", "Hızlı Ürün Ekle", "ÜrünEkle", null, new System.Drawing.Size(100, 100), System.Drawing.Color.Red);
                button_Ürün_Yeni.Click += new System.EventHandler(Button_Hızlı_Click);
                flowLayoutPanel_HızlıÜrün.Controls.Add(button_Ürün_Yeni);
            }
        }

        /// <summary>
        /// With Ctrl held, the handler asks for confirmation and then opens the editor for the
        /// clicked category or product. A plain click adds, opens or sells instead. After each
        /// editor the matching panel is rebuilt through Hızlı_Button, so the changes show at once.
        /// </summary>
        private void Button_Hızlı_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            string Name = button.Name;
            string Text = button.Text;
            string AccessibleDescription = button.AccessibleDescription;
            string AccessibleName = button.AccessibleName;

            // ModifierKeys is compared for equality, so Ctrl combined with Shift or Alt counts as
            // a plain click.
            if (Keys.Control == Control.ModifierKeys)
            {
                //Kategori
                if (AccessibleName == "Kategori")
                {
                    if (CodeTool.Soru(Text + " Kategorisini Düzenlemek İstiyor Musunuz ?", "Soru"))
                    {
                        CodeForm.Form_HızlıKategori(Name);
                        Hızlı_Button(AccessibleName);
                    }
                }

                //Ürün
                if (AccessibleName == "Ürün")
                {
                    if (CodeTool.Soru(Text + " Ürününü Düzenlemek İstiyor Musunuz ?", "Soru"))
                    {
                        CodeForm.Form_HızlıKategoriÜrün(HızlıKategoriID, AccessibleDescription, Name);
                        Hızlı_Button(AccessibleName);
                    }
                }
            }
            else
            {
                //Kategori
                if (AccessibleName == "Kategori")
                {
                    if (Name == "KategoriEkle")
                    {
                        CodeForm.Form_HızlıKategori(null);
                        Hızlı_Button(AccessibleName);
                    }
                    else
                    {
                        // Opening a category collapses the order area and shows that category's
                        // products in Panel2.
                        splitContainer_OrtaAlan.Panel2Collapsed = false;
                        splitContainer_OrtaAlan.Panel1Collapsed = true;

                        HızlıKategoriID = Name;
                        Hızlı_Button("Ürün");
                    }
                }

                //Ürün
                if (AccessibleName == "Ürün")
                {
                    if (Name == "ÜrünEkle")
                    {
                        CodeForm.Form_HızlıKategoriÜrün(HızlıKategoriID, null, null);
                        Hızlı_Button(AccessibleName);
                    }
                    else
                    {
                        // Selling a quick product takes the same Satış_Kaydet path as a barcode,
                        // with ÜrünID set from the button's Name.
                        ÜrünID = Name;
                        Satış_Kaydet();
                    }
                }

                //Telefon
                if (AccessibleName == "Telefon")
                {
                    // Lists the incoming orders not yet closed at day end, newest first. A "Seç"
                    // button column is added for choosing one.
                    splitContainer_OrtaAlan.Panel2Collapsed = true;
                    splitContainer_OrtaAlan.Panel1Collapsed = false;

                    string[,] DataTableNames = {
                        {"gelentelefon","Telefon","115" },
                        {"gelensiparisdurum","Durum","100" },
                    };
                    CodeDB.DB_DataGridView(dataGridView_GelenTelefon, "select * from tbl_gelensiparis where gelensiparisgunsonu = 'N' order by gelensiparisid desc", DataTableNames);
                    CodeÖzellik.DataGridView_Button(dataGridView_GelenTelefon, "Seç", 60);
                    dataGridView_GelenTelefon.Visible = true;
                }
            }
        }

        private void dataGridView_GelenTelefon_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // An order can be attached only to a sale that already has lines. Choosing one passes
            // the order id and SatışID to Form_Telefon, then approves the sale through Satış_Ödeme
            // and hides the grid.
            if (dataGridView_Satış.RowCount == 0) CodeTool.Uyarı("Lütfen İlk Önce Ürün Ekleyiniz !", "Uyarı", 1000);
            else
            {
                if (CodeÖzellik.DataGridView_HeaderText(dataGridView_GelenTelefon, e) == "Seç")
                {
                    gelensiparisid = CodeÖzellik.DataGridView_Alan(dataGridView_GelenTelefon, "gelensiparisid");

                    Form_Telefon f = new Form_Telefon();
                    f.gelensiparisid = this.gelensiparisid;
                    f.satisid = this.SatışID;

                    CodeTool.Form_Başlat(f);

                    Satış_Ödeme();

                    dataGridView_GelenTelefon.Visible = false;
                }
            }
        }

        //Sipariş Listele
        void Sipariş_Listele()
        {
            //Caller ID
            if (CodeTool.Registry("CallerID", null, false, "ZalreTixSatıs") == "true")
            {
                // With caller ID on, the approved sales not yet closed at day end are joined to
                // incoming orders, customers and addresses to show phone, name and address.
                // Otherwise only tbl_satis is listed. Both lists run newest first.
                string[,] DataTableNames = {
                    {"satisid","Satış ID","50" },
                    {"gelentelefon","Telefon","100" },
                    {"musteriadsoyad","Ad Soyad","150" },
                    {"musteriadres","Adres","200" },
                    {"satissiparistutar","Sipariş Tutar","80" },
                    {"satisodemead","Ödeme Tür","80" },
                    {"satisodemetutar","Ödenecek Tutar","80" },
                    {"satisürünindirim","Ürün İndirim","60" },
                    {"satisgirilenindirimyazi","Yapılan İndirim","60" },
                    {"satisgeneltutar","Genel Tutar","80" },
                    {"satiszaman","Satış Zaman","130" },
                };
                CodeDB.DB_DataGridView(dataGridView_Sipariş, @"select * from tbl_satis 
                left join tbl_gelensiparis on tbl_satis.satisid = tbl_gelensiparis.satisid
                left join tbl_musteri on tbl_musteri.musteriid = tbl_gelensiparis.musteriid
                left join tbl_musteriadres on tbl_musteriadres.musteriadresid = tbl_gelensiparis.musteriadresid
                where satisdurum = 'Onay' and satisgunsonu = 'N' order by tbl_satis.satisid desc", DataTableNames);
            }
            else
            {
                string[,] DataTableNames = {
                    {"satisid","Satış ID","50" },
                    {"satissiparistutar","Sipariş Tutar","80" },
                    {"satisodemead","Ödeme Tür","80" },
                    {"satisodemetutar","Ödenecek Tutar","80" },
                    {"satisürünindirim","Ürün İndirim","60" },
                    {"satisgirilenindirimyazi","Yapılan İndirim","60" },
                    {"satisgeneltutar","Genel Tutar","80" },
                    {"satiszaman","Satış Zaman","130" },
                };
                CodeDB.DB_DataGridView(dataGridView_Sipariş, "select * from tbl_satis where satisdurum = 'Onay' and satisgunsonu = 'N' order by tbl_satis.satisid desc", DataTableNames);
            }

            // İptal and Yazdır button columns are appended. dataGridView_Sipariş_CellClick
            // recognises them by header text.
            CodeÖzellik.DataGridView_Button(dataGridView_Sipariş, "İptal", 60);
            CodeÖzellik.DataGridView_Button(dataGridView_Sipariş, "Yazdır", 60);
        }

        private void dataGridView_Sipariş_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // satisid is read from the grid's current row before the clicked column is checked.
            string satisid = CodeÖzellik.DataGridView_Alan(dataGridView_Sipariş, "satisid");

            if (CodeÖzellik.DataGridView_HeaderText(dataGridView_Sipariş, e) == "İptal")
            {
                // Cancelling asks for a staff password, and a null result skips the whole cancel.
                CodeForm.Form_Şifre();
                string Şifre = CodeForm.Şifre;

                if (Şifre != null)
                {
                    DataTable DataTable = CodeDB.Veritabanı("select * from tbl_personel where personelsifre = '" + SQL_Yazı(Şifre) + "' and personelsil = 'N'");
                    if (CodeÖzellik.DataTable_Tek(DataTable, false) == "false")
                    {
                        CodeTool.Uyarı("Şifreye Ait Personel Bulunamadı !", "Uyarı", 0);
                    }
                    else
                    {
                        // Each staff row matching the password is asked in turn, so two rows
                        // sharing a password would each get the prompt.
                        foreach (DataRow DataRow in DataTable.Rows)
                        {
                            string personelid = DataRow["personelid"].ToString();
                            string personelad = DataRow["personelad"].ToString();

                            if (CodeTool.Soru(personelad + ", Siparişi İptal Etmek İstyor Musunuz ?", "Soru"))
                            {
                                // Marks the sale and all its lines 'İptal' with the staff member
                                // and the time. Satış_Stok then runs with İptal true to reverse
                                // the stock moves that approval made, and Satış_Sıfırla reloads
                                // this grid.
                                CodeDB.Veritabanı("update tbl_satis set satisiptalzaman = now(),satisdurum = 'İptal',satisiptalpersonelid = '" + SQL_Yazı(personelid) + "',satisiptalpersonelad = '" + SQL_Yazı(personelad) + "' where satisid = '" + SQL_Yazı(satisid) + "'");
                                CodeDB.Veritabanı("update tbl_satisdetay set satisdetayiptalzaman = now(),satisdetaydurum = 'İptal',satisdetayiptalpersonelid = '" + SQL_Yazı(personelid) + "',satisdetayiptalpersonelad = '" + SQL_Yazı(personelad) + "' where satisid = '" + SQL_Yazı(satisid) + "'");

                                Satış_Stok(personelid, personelad, satisid, true);

                                Satış_Sıfırla();
                            }
                        }
                    }
                }
            }

            if (CodeÖzellik.DataGridView_HeaderText(dataGridView_Sipariş, e) == "Yazdır")
            {
                // Printing an approved sale needs no password and changes no data here.
                CodeForm.Form_Yazdır(satisid);
            }
        }

        //Satış Listele
        void Satış_Listele()
        {
            // Totals are recomputed and written back first, so the grid loaded below shows the
            // updated line values.
            Satış_Hesap();

            string[,] DataTableNames = {
                {"satisdetayurunbarkod","Barkod","110" },
                {"satisdetayurunad","Ürün Ad","120" },
                {"satisdetayurunadet","Birim","50" },
                {"satisdetayurungirilenindirimyazi","İndirim","50" },
                {"satisdetayurungeneltutar","Tutar","70" },
                {"satisdetayiade","İade","70" },
            };

            // Lines of the current sale are shown newest first, with an Etiket button column for
            // label printing.
            CodeDB.DB_DataGridView(dataGridView_Satış, "select * from tbl_satisdetay where satisid = '" + SatışID + "' order by satisdetayid desc", DataTableNames);
            CodeÖzellik.DataGridView_Button(dataGridView_Satış, "Etiket", 50);

            // DataGridView selects a row after loading. Clearing that selection means no line
            // counts as picked until the user clicks one.
            dataGridView_Satış.ClearSelection();
        }

        //Satış Kaydet
        void Satış_Kaydet()
        {
            // With lines selected, each selected id is rewritten in turn. With none selected, a
            // new line is written for ÜrünID.
            if (SatışDetayID != "")
            {
                // The id list is built once before the loop, so setting SatışDetayID inside the
                // loop does not change what is iterated.
                foreach (string Detay in CodeSorgu.Dizi_Array(SatışDetayID, ',')) //Döngüye sokuyoruz
                {
                    //İade Fiyatını Kaydetmesin
                    double EskiÜrünAdet = this.ÜrünAdet;
                    // Quantity, discount and payment fields are saved here and restored after each
                    // line, because Satış_Kaydet_Detay zeroes them for a returned line. Without
                    // the restore, later lines in the same loop would inherit those zeros.
                    string EskiGirilenİndirim = this.Girilenİndirim;
                    string EskiÖdemeİndirim = this.Ödemeİndirim;
                    string EskiÖdemeKomisyon = this.ÖdemeKomisyon;

                    // Satış_Kaydet_Detay treats SatışDetayID as the line being edited and empties
                    // it at the end, so it is set again on every pass.
                    SatışDetayID = Detay;
                    ÜrünID = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select satisdetayurunid from tbl_satisdetay where satisdetayid = '" + Detay + "'"), false);
                    Ürünİade = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select satisdetayiade from tbl_satisdetay where satisdetayid = '" + Detay + "'"), false);

                    //Adet Değiştirildiyse Onlara Kaydetmez
                    if (Seçiliİşlem != "Adet") this.ÜrünAdet = CodeÖzellik.Double(CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select satisdetayurunadet from tbl_satisdetay where satisdetayid = '" + Detay + "'"), false));

                    //İndirim Değiştirildiyse Onlara Kaydetmez
                    if (Seçiliİşlem != "İndirim") this.Girilenİndirim = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select satisdetayurungirilenindirimyazi from tbl_satisdetay where satisdetayid = '" + Detay + "'"), false);

                    Satış_Kaydet_Detay();

                    this.ÜrünAdet = EskiÜrünAdet;
                    this.Girilenİndirim = EskiGirilenİndirim;
                    this.Ödemeİndirim = EskiÖdemeİndirim;
                    this.ÖdemeKomisyon = EskiÖdemeKomisyon;
                    // Ürünİade goes back to "N" so the next line starts without the return flag.
                    Ürünİade = "N";
                }
            }
            else Satış_Kaydet_Detay();

            // Selecting a label takes focus off the keypad box and buttons.
            label_HesapTutar.Select();
        }

        //Satış Kaydet Detay
        void Satış_Kaydet_Detay()
        {
            // Nothing is written when ÜrünID is empty.
            if (ÜrünID != "")
            {
                // For a new line, the quantity becomes the scale weight for KG products and 1
                // otherwise, unless BarkodAdet says a barcode already set it. An existing line
                // keeps whatever ÜrünAdet the caller prepared.
                string Birim = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunbirim from tbl_urun where urunid = '" + ÜrünID + "'"), false);
                if (Birim == "KG")
                {
                    string KG = textBox_TartıKg.Text;
                    if (SatışDetayID == "" && !BarkodAdet) this.ÜrünAdet = CodeÖzellik.Double(KG); //Adet Barkoddan Gelmediyse
                }
                else
                {
                    if (SatışDetayID == "" && !BarkodAdet) this.ÜrünAdet = 1;
                }

                //Stok Kontrolü
                bool StokKontrol = true;
                if (CodeSorgu.ProgramAyar("stokkontroluyari") == "true")
                {
                    // EskiMiktar is the quantity stored on this line, or 0 for a new line.
                    string EskiMiktar = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select satisdetayurunadet from tbl_satisdetay where satisdetayid = '" + SatışDetayID + "'"), true);
                    if (EskiMiktar == "false") EskiMiktar = "0";

                    // Available stock is tbl_urun.urunadet minus the quantity of this product in
                    // every line still 'Bekliyor', this line included.
                    string StokMiktar = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunadet - if(satisdetayurunadet is null,'0',satisdetayurunadet) from tbl_urun left join(select satisdetayurunid, sum(satisdetayurunadet) as satisdetayurunadet from tbl_satisdetay where satisdetaydurum = 'Bekliyor' group by satisdetayurunid) as tbl_satisdetay on tbl_urun.urunid = tbl_satisdetay.satisdetayurunid where urunid = '" + ÜrünID + "'"), false);
                    // Warns only when the quantity exceeds that figure, and for an existing line
                    // only when the quantity also grows. With available stock 3 and an old
                    // quantity of 4, a new quantity of 5 prompts, but 4 does not, because 4 is not
                    // below 4. Declining leaves StokKontrol false, and nothing is written.
                    if (CodeÖzellik.Double(StokMiktar) < ÜrünAdet)
                    {
                        if (SatışDetayID == "") StokKontrol = CodeTool.Soru("Sistemde Ürün Stoğu " + StokMiktar + " Adet Görünüyor !\n\nDevam Etmek İstiyorsanız Tamam Diyin.", "Soru");
                        else if (CodeÖzellik.Double(EskiMiktar) < ÜrünAdet) StokKontrol = CodeTool.Soru("Sistemde Ürün Stoğu " + StokMiktar + " Adet Görünüyor !\n\nDevam Etmek İstiyorsanız Tamam Diyin.", "Soru");
                    }
                }

                if (StokKontrol)
                {
                    // Each product column is read with its own query.
                    string ÜrünBarkodu = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunbarkod from tbl_urun where urunid = '" + ÜrünID + "'"), false);
                    string ÜrünAdı = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunad from tbl_urun where urunid = '" + ÜrünID + "'"), false);
                    string ÜrünFiyatı = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunfiyat from tbl_urun where urunid = '" + ÜrünID + "'"), true);
                    string Ürünİndirimi = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunindirim from tbl_urun where urunid = '" + ÜrünID + "'"), false);
                    string ÜrünKomisyon = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunkomisyon from tbl_urun where urunid = '" + ÜrünID + "'"), false);
                    string ÜrünKategorisi = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunkategoriid from tbl_urun where urunid = '" + ÜrünID + "'"), false);
                    string DepIDKDV = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select depidkdv from tbl_urunkategori where kategoriid = '" + ÜrünKategorisi + "'"), false);

                    // A category discount or commission other than "0" replaces the product's own
                    // value.
                    if (ÜrünKategorisi != "")
                    {
                        string Kategoriİndirim = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select kategoriindirim from tbl_urunkategori where kategoriid = '" + ÜrünKategorisi + "'"), false);
                        string KategoriKomisyon = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select kategorikomisyon from tbl_urunkategori where kategoriid = '" + ÜrünKategorisi + "'"), false);

                        //İndirim
                        if (Kategoriİndirim != "0") Ürünİndirimi = Kategoriİndirim;

                        //Komisyon
                        if (KategoriKomisyon != "0") ÜrünKomisyon = KategoriKomisyon;
                    }

                    //İade ise İndirim ve Komisyonu Sıfırla BaŞa Dön Fiyatı
                    if (Ürünİade == "Y")
                    {
                        // A returned line keeps its stored unit price, and every discount and
                        // commission field, the payment ones included, is set to "0", so the line
                        // is priced flat. Satış_Kaydet restores those fields afterwards.
                        ÜrünFiyatı = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select satisdetayurunfiyat from tbl_satisdetay where satisdetayid = '" + SatışDetayID + "'"), false);
                        Ürünİndirimi = "0";
                        ÜrünKomisyon = "0";
                        Girilenİndirim = "0";
                        Ödemeİndirim = "0";
                        ÖdemeKomisyon = "0";
                    }

                    //Ürün Fiyatı
                    string satisdetayurunodemetekfiyat = CodeÖzellik.Yazı(CodeSorgu.Hesap(ÜrünFiyatı, Ödemeİndirim, ÖdemeKomisyon, false), true);

                    //Ürün İndirim
                    string satisdetayurunindirim = CodeÖzellik.Yazı(CodeSorgu.Hesap(ÜrünFiyatı, Ürünİndirimi, null, true), true);

                    //Ürün Komisyon
                    string satisdetayurunkomisyon = CodeÖzellik.Yazı(CodeSorgu.Hesap(ÜrünFiyatı, null, ÜrünKomisyon, true), true);

                    //Ürün Satış Fiyatı
                    string satisdetayurunsatisfiyat = CodeÖzellik.Yazı(CodeSorgu.Hesap(ÜrünFiyatı, Ürünİndirimi, ÜrünKomisyon, false), true);

                    //Ürün Komisyon Fiyatı
                    string satisdetayurunodemekomisyon = CodeÖzellik.Yazı(CodeSorgu.Hesap(satisdetayurunsatisfiyat, null, ÖdemeKomisyon, true), true);

                    //Ürün Ödeme İndirim
                    string satisdetayurunodemeindirim = CodeÖzellik.Yazı(CodeSorgu.Hesap(satisdetayurunsatisfiyat, Ödemeİndirim, null, true), true);

                    //Ürün Ödeme
                    string satisdetayurunodeme = CodeÖzellik.Yazı(CodeSorgu.Hesap(satisdetayurunsatisfiyat, Ödemeİndirim, ÖdemeKomisyon, false), true);

                    //Ürün Tek Tutar
                    string satisdetayuruntektutar = CodeÖzellik.Yazı(CodeÖzellik.Double(satisdetayurunodeme) * ÜrünAdet, true);

                    //Ürün Tutar
                    string satisdetayuruntutar = CodeÖzellik.Yazı(CodeSorgu.Hesap(satisdetayuruntektutar, Girilenİndirim, null, true), true);

                    //Ürün Genel Tutar
                    string satisdetayurungeneltutar = CodeÖzellik.Yazı(CodeSorgu.Hesap(satisdetayuruntektutar, Girilenİndirim, null, false), true);

                    // The amounts above all come from CodeSorgu.Hesap. Calls with true fill the
                    // discount and commission amount columns, and calls with false fill the
                    // resulting prices. The line total multiplies satisdetayurunodeme by ÜrünAdet
                    // before Girilenİndirim is applied. The first write of a sale inserts
                    // tbl_satis and keeps the value DataTable_Tek returns as SatışID.
                    if (SatışID == "") SatışID = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("insert into tbl_satis (satiszaman,satisprogramad) values (now(),'" + Form_AnaSayfa.ProgramAd + "')"), false);
                    // A new line is inserted, and a selected line is updated in place. Both rows
                    // are tagged with Form_AnaSayfa.ProgramAd, which Form_Satış_FormClosing uses
                    // to delete this program's 'Bekliyor' rows.
                    if (SatışDetayID == "") CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("insert into tbl_satisdetay (satisid,satisdetaydepidkdv,satisdetayurunid,satisdetayurunbarkod,satisdetayurunad,satisdetayurunadet,satisdetayurunbirim,satisdetayurunfiyat,satisdetayurunodemetekfiyat,satisdetayurunindirim,satisdetayurunindirimyazi,satisdetayurunsatisfiyat,satisdetayuruntektutar,satisdetayuruntutar,satisdetayurungirilenindirim,satisdetayurungirilenindirimyazi,satisdetayodemeid,satisdetayodemead,satisdetayurunodemekomisyon,satisdetayurunodemekomisyonyazi,satisdetayurunodemeindirim,satisdetayurunodemeindirimyazi,satisdetayurungeneltutar,satisdetayzaman,satisdetayprogramad) values ('" + SQL_Yazı(SatışID) + "','" + SQL_Yazı(DepIDKDV) + "','" + SQL_Yazı(ÜrünID) + "','" + SQL_Yazı(ÜrünBarkodu) + "','" + SQL_Yazı(ÜrünAdı) + "','" + CodeÖzellik.Yazı(ÜrünAdet, true) + "','" + SQL_Yazı(Birim) + "','" + SQL_Yazı(ÜrünFiyatı) + "','" + satisdetayurunodemetekfiyat + "','" + satisdetayurunindirim + "','" + SQL_Yazı(Ürünİndirimi) + "','" + satisdetayurunsatisfiyat + "','" + satisdetayurunodeme + "','" + satisdetayuruntektutar + "','" + satisdetayuruntutar + "','" + SQL_Yazı(Girilenİndirim) + "','" + SQL_Yazı(ÖdemeID) + "','" + SQL_Yazı(ÖdemeAd) + "','" + satisdetayurunodemekomisyon + "','" + SQL_Yazı(ÖdemeKomisyon) + "','" + satisdetayurunodemeindirim + "','" + SQL_Yazı(Ödemeİndirim) + "','" + satisdetayurungeneltutar + "',now(),'" + Form_AnaSayfa.ProgramAd + "')"), false);
                    else CodeDB.Veritabanı("update tbl_satisdetay set satisdetayuruntektutar = '" + satisdetayurunodeme + "', satisdetayurunadet = '" + CodeÖzellik.Yazı(ÜrünAdet, true) + "', satisdetayurunbirim = '" + SQL_Yazı(Birim) + "',satisdetayurunodemetekfiyat = '" + satisdetayurunodemetekfiyat + "',satisdetayurunindirim = '" + satisdetayurunindirim + "',satisdetayurunindirimyazi = '" + SQL_Yazı(Ürünİndirimi) + "',satisdetayurunkomisyon = '" + satisdetayurunkomisyon + "',satisdetayurunkomisyonyazi = '" + SQL_Yazı(ÜrünKomisyon) + "',satisdetayurunsatisfiyat = '" + satisdetayurunsatisfiyat + "', satisdetayuruntutar = '" + satisdetayuruntektutar + "',satisdetayurungirilenindirim = '" + satisdetayuruntutar + "',satisdetayurungirilenindirimyazi = '" + SQL_Yazı(Girilenİndirim) + "', satisdetayodemeid = '" + SQL_Yazı(ÖdemeID) + "', satisdetayodemead = '" + SQL_Yazı(ÖdemeAd) + "', satisdetayurunodemekomisyon = '" + satisdetayurunodemekomisyon + "', satisdetayurunodemekomisyonyazi = '" + SQL_Yazı(ÖdemeKomisyon) + "', satisdetayurunodemeindirim = '" + satisdetayurunodemeindirim + "', satisdetayurunodemeindirimyazi = '" + SQL_Yazı(Ödemeİndirim) + "',satisdetayurungeneltutar = '" + satisdetayurungeneltutar + "' where satisdetayid = '" + SQL_Yazı(SatışDetayID) + "'");

                    // The grid is reloaded and totals recomputed only when the stock check allowed
                    // the write.
                    Satış_Listele();
                }
                // Cleared even when the stock prompt was declined, so the selection is dropped
                // either way.
                SatışDetayID = string.Empty;
            }
        }

        void Satış_İşlem()
        {
            // All four mode buttons are reset, then the one named by Seçiliİşlem is highlighted
            // and the keypad box focused. "İade" highlights none of them.
            button_Adet.BackColor = System.Drawing.Color.DarkOrange;
            button_Ödenen.BackColor = System.Drawing.Color.DarkOrange;
            button_Barkod.BackColor = System.Drawing.Color.DarkOrange;
            button_İndirim.BackColor = System.Drawing.Color.DarkOrange;

            if (Seçiliİşlem == "Adet")
            {
                button_Adet.BackColor = System.Drawing.Color.Red;
                textBox_Numara.Focus();
            }

            if (Seçiliİşlem == "Ödenen")
            {
                button_Ödenen.BackColor = System.Drawing.Color.Red;
                textBox_Numara.Focus();
            }

            if (Seçiliİşlem == "Barkod")
            {
                button_Barkod.BackColor = System.Drawing.Color.Red;
                textBox_Numara.Focus();
            }

            if (Seçiliİşlem == "İndirim")
            {
                button_İndirim.BackColor = System.Drawing.Color.Red;
                textBox_Numara.Focus();
            }

            string Numara = textBox_Numara.Text;
            string KG = textBox_TartıKg.Text;

            // Counts '%' signs: "10%" splits into two parts, so Yüzde is 1.
            int Yüzde = textBox_Numara.Text.Split('%').Length - 1;

            //Seçili İşlem
            ArrayList Detay = CodeSorgu.Dizi_Array(this.SatışDetayID, ',');
            string Birim = "ADET";
            // With exactly one selected line, its product unit and single total are loaded. With
            // none or several, Birim stays "ADET", so the KG branch below never runs and Adet
            // applies to every selected line.
            if (Detay.Count == 1)
            {
                string satisdetayid = CodeÖzellik.Yazı(Detay[0], false);
                string satisdetayurunid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select satisdetayurunid from tbl_satisdetay where satisdetayid = '" + satisdetayid + "'"), false);
                Birim = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunbirim from tbl_urun where urunid = '" + satisdetayurunid + "'"), false);

                string satisdetayuruntektutar = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select satisdetayuruntektutar from tbl_satisdetay where satisdetayid = '" + satisdetayid + "'"), false);
                this.ÜrünTutar = CodeÖzellik.Double(satisdetayuruntektutar);
            }

            // A '%' outside discount mode is removed by dropping the last character, which is
            // where the keypad appends it. No mode action runs on that call.
            if (Yüzde == 1 && Seçiliİşlem != "İndirim")
            {
                CodeTool.Uyarı(Seçiliİşlem + " İşleminde % Kullanılamaz !", "Uyarı", 0);
                textBox_Numara.Text = textBox_Numara.Text.Remove(textBox_Numara.Text.Length - 1, 1);
            }
            else
            {
                if (Numara != "")
                {
                    // Barcode mode drops the selection, so the typed code is sold as a new item
                    // instead of rewriting lines.
                    if (Seçiliİşlem == "Barkod")
                    {
                        SatışDetayID = string.Empty;
                        Barkod = Numara;
                        Satış_Barkod();
                    }

                    // Changing a count needs a selected line. The typed number becomes ÜrünAdet
                    // for every selected unit-based line and then goes back to 1. A typed number
                    // is ignored for a single KG line.
                    if (Seçiliİşlem == "Adet" && Birim == "ADET")
                    {
                        if (SatışDetayID == "") CodeTool.Uyarı("Ürün Seçmeden Adet Değiştiremezsiniz !", "Uyarı", 1000);
                        else
                        {
                            this.ÜrünAdet = CodeÖzellik.Double(Numara);
                            Satış_Kaydet();
                            this.ÜrünAdet = 1;
                        }
                    }

                    // The paid amount only updates the text box and recomputes change; nothing is
                    // written to the sale until payment.
                    if (Seçiliİşlem == "Ödenen")
                    {
                        textBox_HesapÖdenen.Text = Numara;

                        Satış_Hesap();
                    }

                    // With no selection, the number becomes the whole-sale discount in
                    // textBox_Hesapİndirim. With a selection, it is written into each selected
                    // line and then reset to "0".
                    if (Seçiliİşlem == "İndirim")
                    {
                        if (SatışDetayID == "") //Tüm Hesaba İndirim
                        {
                            textBox_Hesapİndirim.Text = Numara;

                            Satış_Hesap();
                        }
                        else //Detay'a yazıyor
                        {
                            this.Girilenİndirim = Numara;
                            Satış_Kaydet();
                            this.Girilenİndirim = "0";
                        }
                    }
                }

                // A nonzero scale reading in Adet mode rewrites a single selected KG line with the
                // weight and then restores the quantity to 1.
                if (KG != "0")
                {
                    if (Seçiliİşlem == "Adet" && Birim == "KG")
                    {
                        this.ÜrünAdet = CodeÖzellik.Double(KG);
                        Satış_Kaydet();
                        this.ÜrünAdet = 1;
                    }
                }
            }

            // The box is cleared both before and after focus moves to the panel.
            textBox_Numara.Clear();

            tableLayoutPanel_Ana.Focus();
            textBox_Numara.Clear();

            // With no selection left, the next item starts at quantity 1.
            if (SatışDetayID == "") this.ÜrünAdet = 1;
        }

        void Satış_Barkod()
        {
            try
            {
                if (Barkod != "")
                {
                    // An exact match on urunbarkod among non-deleted products sells that product
                    // directly. Otherwise the code is tried as a sale id, as a 17-character
                    // weighed code, or as a longer internal code.
                    ÜrünID = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select * from tbl_urun where urunsil = 'N' and urunbarkod = '" + SQL_Yazı(Barkod) + "'"), false);

                    if (ÜrünID == "false")
                    {
                        // A code of six characters or fewer that equals an existing satisid opens
                        // that sale in Form_SatışKapat, and nothing is sold.
                        if (Barkod.Length <= 6)
                        {
                            string Fiş = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select satisid from tbl_satis where satisid = '" + SQL_Yazı(Barkod) + "'"), false);
                            if (Fiş != "false")
                            {
                                Form_SatışKapat f = new Form_SatışKapat();
                                f.SatışID = Barkod;

                                CodeTool.Form_Başlat(f);
                            }
                        }

                        if (Barkod.Length == 17) // Terazili Barkod : Kişi Adı Kg TL (2131232140000925331)
                        {
                            string ÜrünBarkod = Barkod.Substring(0, 12);
                            string KgTam = Barkod.Substring(12, 2);
                            string KgOndalık = Barkod.Substring(14);
                            ÜrünID = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select * from tbl_urun where urunsil = 'N' and urunbarkod = '" + SQL_Yazı(ÜrünBarkod) + "'"), false);
                            ÜrünAdet = Convert.ToDouble(KgTam + "," + KgOndalık);
                            BarkodAdet = true;
                            if (ÜrünID == "false") CodeTool.Uyarı("Ürün Sistemde Bulunamadı !", "Ürün", 1000);
                            else Satış_Kaydet();
                        }

                        else if (Barkod.Length >= 7) //İç Barkod
                        {
                            // Any other code of seven or more characters uses its first seven
                            // characters as the product barcode. After the prefix "0000000", four
                            // whole digits follow, so "0000000"+"0012"+"5" gives 12.5. After any
                            // other prefix, two whole digits follow, so "1234567"+"03"+"75" gives
                            // 3.75. At exactly seven characters Substring throws, and the catch
                            // shows the not-found warning.
                            string ÜrünBarkod = Barkod.Substring(0, 7);
                            if (ÜrünBarkod == "0000000") ÜrünAdet = Convert.ToDouble(Barkod.Substring(7, 4) + "," + Barkod.Substring(11));
                            else ÜrünAdet = Convert.ToDouble(Barkod.Substring(7, 2) + "," + Barkod.Substring(9));
                            BarkodAdet = true;
                            ÜrünID = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select * from tbl_urun where urunsil = 'N' and urunbarkod = '" + SQL_Yazı(ÜrünBarkod) + "'"), false);
                            if (ÜrünID == "false") CodeTool.Uyarı("Ürün Sistemde Bulunamadı !", "Ürün", 1000);
                            else Satış_Kaydet();
                        }
                    }
                    else Satış_Kaydet();

                    // Whichever path ran, the barcode state is reset and the quantity returns to
                    // 1, so the next scan starts fresh.
                    Barkod = string.Empty;
                    ÜrünID = string.Empty;
                    ÜrünAdet = 1;
                    BarkodAdet = false;

                    textBox_Numara.Clear();
                    SatışDetayID = string.Empty;
                }
            }
            catch
            {
                // Any exception, such as a parse failure or a code too short to split, resets the
                // barcode fields and reports the product as not found. ÜrünID and SatışDetayID
                // keep their values.
                Barkod = string.Empty;
                ÜrünAdet = 1;
                BarkodAdet = false;
                CodeTool.Uyarı("Ürün Sistemde Bulunamadı !", "Ürün", 1000);
            }
        }

        //Sorguya Girecek Yazı
        string SQL_Yazı(string Yazı)
        {
            // Doubles backslashes and then single quotes, so a value can sit inside the
            // single-quoted literals built in this class: a\b'c becomes a\\b''c. A null value is
            // returned unchanged.
            if (Yazı == null) return Yazı;
            return Yazı.Replace("\\", "\\\\").Replace("'", "''");
        }

        //Satış Hesabı
        void Satış_Hesap()
        {
            //Ödeme Tipi Komisyon, İndirim Hesapla veritabanına gönder
            DataTable Satış_DataTable = CodeDB.Veritabanı("select * from tbl_satisdetay where satisid = '" + SatışID + "' and satisdetayiade = 'N'");

            // Every non-returned line is repriced with the current payment discount and
            // commission, so changing the payment type updates all lines. Each line's stored sale
            // price and entered discount text are reused, and the results are written back row by
            // row.
            if (CodeÖzellik.DataTable_Tek(Satış_DataTable, false) != "false")
            {
                foreach (DataRow DataRow in Satış_DataTable.Rows)
                {
                    string satisdetayid = CodeÖzellik.Yazı(DataRow["satisdetayid"], false);
                    string satisdetayurunfiyat = CodeÖzellik.Yazı(DataRow["satisdetayurunfiyat"], false);
                    string satisdetayurunsatisfiyat = CodeÖzellik.Yazı(DataRow["satisdetayurunsatisfiyat"], false);
                    string satisdetayurunadet = CodeÖzellik.Yazı(DataRow["satisdetayurunadet"], false);
                    string satisdetayurungirilenindirimyazi = CodeÖzellik.Yazı(DataRow["satisdetayurungirilenindirimyazi"], false);

                    //Ürün Fiyatı
                    string satisdetayurunodemetekfiyat = CodeÖzellik.Yazı(CodeSorgu.Hesap(satisdetayurunfiyat, Ödemeİndirim, ÖdemeKomisyon, false), true);

                    //Ürün Ödeme İndirim
                    string satisdetayurunodemeindirim = CodeÖzellik.Yazı(CodeSorgu.Hesap(satisdetayurunsatisfiyat, Ödemeİndirim, null, true), true);

                    //Ürün Ödeme Komisyon
                    string satisdetayurunodemekomisyon = CodeÖzellik.Yazı(CodeSorgu.Hesap(satisdetayurunsatisfiyat, null, ÖdemeKomisyon, true), true);

                    //Ürün Ödeme Tutar
                    string satisdetayurunodemetutar = CodeÖzellik.Yazı(CodeSorgu.Hesap(satisdetayurunsatisfiyat, Ödemeİndirim, ÖdemeKomisyon, false), true);

                    //Ürün Tutar
                    string satisdetayuruntutar = CodeÖzellik.Yazı(CodeÖzellik.Double(satisdetayurunodemetutar) * CodeÖzellik.Double(satisdetayurunadet), true);

                    //Ürün İndirim
                    string satisdetayurungirilenindirim = CodeÖzellik.Yazı(CodeSorgu.Hesap(satisdetayuruntutar, satisdetayurungirilenindirimyazi, null, true), true);

                    string satisdetayurungeneltutar = CodeÖzellik.Yazı(CodeSorgu.Hesap(satisdetayuruntutar, satisdetayurungirilenindirimyazi, null, false), true);

                    //Ürün Fiyat Hesap Gönder
                    CodeDB.Veritabanı("update tbl_satisdetay set satisdetayurunodemetekfiyat = '" + satisdetayurunodemetekfiyat + "',satisdetayuruntutar = '" + satisdetayuruntutar + "', satisdetayurungirilenindirim = '" + satisdetayurungirilenindirim + "',satisdetayurungirilenindirimyazi = '" + SQL_Yazı(satisdetayurungirilenindirimyazi) + "',satisdetayodemeid = '" + SQL_Yazı(ÖdemeID) + "', satisdetayodemead = '" + SQL_Yazı(ÖdemeAd) + "', satisdetayuruntektutar = '" + satisdetayurunodemetutar + "', satisdetayurunodemekomisyon = '" + satisdetayurunodemekomisyon + "', satisdetayurunodemekomisyonyazi = '" + SQL_Yazı(ÖdemeKomisyon) + "', satisdetayurunodemeindirim = '" + satisdetayurunodemeindirim + "',satisdetayurunodemeindirimyazi = '" + SQL_Yazı(Ödemeİndirim) + "', satisdetayurungeneltutar = '" + satisdetayurungeneltutar + "' where satisdetayid = '" + SQL_Yazı(satisdetayid) + "'");
                }
            }

            //Satış Ürün Biti
            string Tutar = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select sum(satisdetayurungeneltutar) from tbl_satisdetay where satisdetayiade = 'N' and satisid = '" + SatışID + "'"), false);
            // Returned lines are summed separately and subtracted, so 120 in sold lines and 20 in
            // returned lines give a TUTAR of 100. An empty sum is treated as 0.
            string IadeTutar = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select sum(satisdetayurungeneltutar) from tbl_satisdetay where satisdetayiade = 'Y' and satisid = '" + SatışID + "'"), false);
            if (Tutar == "") Tutar = "0";
            if (IadeTutar == "") IadeTutar = "0";
            string SatışTutarı = CodeÖzellik.Yazı(CodeÖzellik.Double(Tutar) - CodeÖzellik.Double(IadeTutar), true);

            //Toplam İndirim
            string HesapİndirimToplam = textBox_Hesapİndirim.Text;

            //Toplam Ödenecek Tutar
            string ToplamÖdenecekTutar = CodeÖzellik.Yazı(CodeSorgu.Hesap(SatışTutarı, HesapİndirimToplam, "", false), false);

            //Ödenen
            string Ödenen = textBox_HesapÖdenen.Text;

            //Para Üstü
            string ParaÜstü = CodeÖzellik.Yazı(CodeÖzellik.Double(Ödenen) - CodeÖzellik.Double(ToplamÖdenecekTutar), false);

            //Ödenmeden Çıktıysa Para Üstü Sıfır
            if (Ödenen == "0") ParaÜstü = "0";

            // Change is the paid amount minus the payable total, so paid 100 against a total of 75
            // shows 25. While the paid amount is "0", change stays "0" instead of going negative.
            textBox_HesapTutar.Text = SatışTutarı;
            textBox_HesapToplam.Text = ToplamÖdenecekTutar;
            textBox_HesapParaÜstü.Text = ParaÜstü;

            // The active customer slot is updated on every recompute, so switching customers never
            // loses the open sale's id or total.
            Müşteri_Array[Müşteri_Seçili] = SatışID;
            MüşteriTutar_Array[Müşteri_Seçili] = textBox_HesapToplam.Text;

            Satış_Müşteri();
        }

        //Satış Sıfırla
        void Satış_Sıfırla()
        {
            // Clears item and selection state but not SatışID, so after a customer switch the
            // loaded sale's lines are listed.
            Barkod = string.Empty;
            ÜrünID = string.Empty;
            ÜrünTutar = 0;
            ÜrünAdet = 1;
            // Tare is kept while a sale is open and cleared only when there is none.
            if (SatışID == "") ÜrünKgToplam = 0;
            ÜrünKg = 0;

            SatışDetayID = string.Empty;

            Seçiliİşlem = "Adet";
            Girilenİndirim = "0";
            SatışGenelTutar = "0";

            textBox_HesapTutar.Text = "0";
            textBox_Hesapİndirim.Text = "0";
            textBox_HesapToplam.Text = "0";
            textBox_HesapÖdenen.Text = "0";
            textBox_HesapParaÜstü.Text = "0";

            // With the keypad box empty, Satış_İşlem only resets the mode buttons. Satış_Listele
            // then recomputes totals and redraws the customer buttons.
            Satış_İşlem();
            Satış_Listele();

            // Setting index 0 raises SelectedIndexChanged only if the index actually changes. When
            // it does, the payment discount and commission are reloaded and the sale is listed
            // again.
            comboBox_ÖdemeŞekli.SelectedIndex = 0;
            textBox_Numara.Clear();

            tableLayoutPanel_Ana.Focus();

            //Siparişleri Listele
            Sipariş_Listele();
        }

        //Satış Numara
        void Satış_Numara(string Yazı, bool Ekle = false)
        {
            // Keypad and banknote buttons all append text, so pressing 50 and then 20 gives
            // "5020", not 70. Focus then returns to the main panel.
            if (!Ekle) textBox_Numara.Text = Yazı;
            else textBox_Numara.Text += Yazı;

            tableLayoutPanel_Ana.Focus();
        }

        //Satış Ödeme
        void Satış_Ödeme(bool Yazdır = false, bool Sil = false)
        {
            // Any pending account-form result is cleared and the polling timer stopped before
            // paying, so a later timer tick cannot pay the same sale twice.
            HesapKontrolOdemeID = "1";
            HesapKontrolOdeme = "";
            timer_HesapKontrol.Enabled = false;

            // Payment needs at least one listed line.
            if (dataGridView_Satış.RowCount == 0) CodeTool.Uyarı("Lütfen İlk Önce Ürün Ekleyiniz !", "Uyarı", 1000);
            else
            {
                //Ürün Toplamı (Ödeme Hariç)
                string SatışTutarı = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select sum(satisdetayurunsatisfiyat * satisdetayurunadet) from tbl_satisdetay where satisdetayiade = 'N' and satisid = '" + SatışID + "'"), true);

                //Ürün İndirim Toplamı (Ödeme Hariç)
                string SatışÜrünİndirim = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select sum(satisdetayurungirilenindirim) from tbl_satisdetay where satisdetayiade = 'N' and satisid = '" + SatışID + "'"), true);

                //Tutar (Ödeme Hariç)
                string ÜrünTutar = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select sum(satisdetayurungeneltutar) from tbl_satisdetay where satisdetayiade = 'N' and satisid = '" + SatışID + "'"), true);

                //İade Tutar
                string IadeTutar = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select sum(satisdetayurungeneltutar) from tbl_satisdetay where satisdetayiade = 'Y' and satisid = '" + SatışID + "'"), true);

                //Toplam Tutar (Ödeme Hariç - İade Tutar)
                string ÜrünGenelTutar = CodeÖzellik.Yazı(CodeÖzellik.Double(ÜrünTutar) - CodeÖzellik.Double(IadeTutar), true);

                //Ürün Toplamı Ödeme İndirim
                string SatışÖdemeİndirim = CodeÖzellik.Yazı(CodeSorgu.Hesap(SatışTutarı, Ödemeİndirim, null, true), true);

                //Ürün Toplamı Ödeme Komisyon
                string SatışÖdemeKomisyon = CodeÖzellik.Yazı(CodeSorgu.Hesap(SatışTutarı, null, ÖdemeKomisyon, true), true);

                //Ürün Toplamı Ödeme Fiyat
                string SatışOdeme = CodeÖzellik.Yazı(CodeSorgu.Hesap(SatışTutarı, Ödemeİndirim, ÖdemeKomisyon, false), true);

                //İndirim
                string İndirimSatış = textBox_Hesapİndirim.Text;
                // The sums cover sale price times quantity, the entered line discounts, and the
                // general totals of sold and returned lines. The payment discount and commission
                // are applied to the sale-price sum. The whole-sale discount from
                // textBox_Hesapİndirim is applied to sold totals minus returns, giving
                // SatışGenelTutar.
                string İndirimSatışYazı = CodeÖzellik.Yazı(CodeSorgu.Hesap(ÜrünGenelTutar, İndirimSatış, null, true), true);

                //Satış Genel Tutar Yap
                SatışGenelTutar = CodeÖzellik.Yazı(CodeSorgu.Hesap(ÜrünGenelTutar, İndirimSatış, "", false), true);

                //Ödenen
                string Ödenen = CodeÖzellik.Yazı(textBox_HesapÖdenen.Text, true);

                //Para Üstü
                string ParaÜstü = CodeÖzellik.Yazı(textBox_HesapParaÜstü.Text, true);

                //Ürün Satış İşlem Gönder
                string Satış = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("update tbl_satis set satisodemeid = '" + SQL_Yazı(ÖdemeID) + "',satisodemead = '" + SQL_Yazı(ÖdemeAd) + "',satiskomisyon = '" + SatışÖdemeKomisyon + "',satiskomisyonyazi = '" + SQL_Yazı(ÖdemeKomisyon) + "',satisindirim = '" + SatışÖdemeİndirim + "',satisindirimyazi = '" + SQL_Yazı(Ödemeİndirim) + "',satisodemetutar = '" + SatışOdeme + "', satisödenen = '" + SQL_Yazı(Ödenen) + "',satisparaustu = '" + SQL_Yazı(ParaÜstü) + "',satissiparistutar = '" + SQL_Yazı(SatışTutarı) + "',satisürünindirim = '" + SQL_Yazı(SatışÜrünİndirim) + "',satistutar = '" + SQL_Yazı(ÜrünTutar) + "',satisgirilenindirim = '" + İndirimSatışYazı + "',satisgirilenindirimyazi = '" + SQL_Yazı(İndirimSatış) + "',satisgeneltutar = '" + SatışGenelTutar + "',satisiadetutar = '" + SQL_Yazı(IadeTutar) + "',satisdurum = 'Onay',satisonayzaman = now(),satisonaypersonelid = '" + SQL_Yazı(Form_AnaSayfa.Personel) + "',satisonaypersonelad = '" + SQL_Yazı(Form_AnaSayfa.PersonelAd) + "' where satisid = '" + SQL_Yazı(SatışID) + "'"), false);

                //Ürün İşlem Gönder
                string Ürün = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("update tbl_satisdetay set satisdetaydurum = 'Onay',satisdetayonayzaman = now(),satisdetayonaypersonelid = '" + SQL_Yazı(Form_AnaSayfa.Personel) + "',satisdetayonaypersonelad = '" + SQL_Yazı(Form_AnaSayfa.PersonelAd) + "' where satisid = '" + SQL_Yazı(SatışID) + "'"), false);

                // The sale is finished only when both updates return "true"; otherwise Satış_Bitir
                // is skipped and the screen keeps the sale.
                if (Satış == "true" && Ürün == "true")
                {
                    Satış_Bitir(Yazdır, Sil);
                }
            }
        }

        void Satış_Bitir(bool Yazdır = false, bool Sil = false)
        {
            // Printing comes first, while the sale rows still exist.
            if (Yazdır) CodeSorgu.Yazdır("Satış", "Adisyon", SatışID, null);

            // The Sil path removes the sale and its lines with no stock moves. The Yaz Sil button
            // uses it to print the sale and then delete it.
            if (Sil)
            {
                CodeDB.Veritabanı("delete from tbl_satis where satisid = '" + SatışID + "'");
                CodeDB.Veritabanı("delete from tbl_satisdetay where satisid = '" + SatışID + "'");
            }
            else
            {
                //Stok Düzelt
                Satış_Stok(Form_AnaSayfa.Personel, Form_AnaSayfa.PersonelAd, SatışID);

                // The confirmation shows the general total computed in Satış_Ödeme and closes
                // after one second.
                CodeTool.Uyarı(SatışGenelTutar + " TL lik Satış Yapıldı.", "Uyarı", 1000);
            }

            // FişNo is null on every call here, because it is set only in this block and reset
            // right after. Each finished sale therefore gets a number from CodePos.Fiş, which is
            // written to tbl_satis.
            if (FişNo == null)
            {
                FişNo = CodePos.Fiş(SatışID);
                CodeDB.Veritabanı("update tbl_satis set fişno = '" + FişNo + "' where satisid = '" + SatışID + "'");
            }

            // Clearing SatışID before Satış_Sıfırla starts a new sale. The customer slot is then
            // emptied, so its button shows as free.
            SatışID = string.Empty;
            FişNo = null;

            Satış_Sıfırla();

            Müşteri_Array[Müşteri_Seçili] = SatışID;
            MüşteriTutar_Array[Müşteri_Seçili] = textBox_HesapToplam.Text;

            Satış_Müşteri();
        }

        //Satış Stok Düzelt
        void Satış_Stok(string PersonelID, string PersonelAd, string SatışID, bool İptal = false)
        {
            // Writes one tbl_stok movement per line and adjusts tbl_urun.urunadet by the line
            // quantity. The direction depends on the line's return flag and on İptal.
            DataTable DataTable = CodeDB.Veritabanı("select * from tbl_satisdetay where satisid = '" + SatışID + "'");
            foreach (DataRow DataRow in DataTable.Rows)
            {
                string satisdetayid = CodeÖzellik.Yazı(DataRow["satisdetayid"], false);
                string satisdetayurunid = CodeÖzellik.Yazı(DataRow["satisdetayurunid"], false);
                string satisdetayurunadet = CodeÖzellik.Yazı(DataRow["satisdetayurunadet"], true);
                string satisdetayurungeneltutar = CodeÖzellik.Yazı(DataRow["satisdetayurungeneltutar"], true);
                string satisdetayiade = CodeÖzellik.Yazı(DataRow["satisdetayiade"], true);

                // The unit price for the movement is the general total over the quantity, so 30
                // over 1.5 gives 20. Zero over zero yields NaN, which is stored as 0.
                double satisdetayurunfiyat = CodeÖzellik.Double(satisdetayurungeneltutar) / CodeÖzellik.Double(satisdetayurunadet);
                if (CodeÖzellik.Yazı(satisdetayurunfiyat, false) == "NaN") satisdetayurunfiyat = 0;

                // On approval, a sold line is logged as 'SATIŞ' and subtracts stock, and a
                // returned line is logged as 'SATIŞİADE' and adds stock back.
                if (!İptal)
                {
                    if (satisdetayiade == "Y")
                    {
                        CodeDB.Veritabanı("insert into tbl_stok (stokdurum,satisid,satisdetayid,urunid,stokurunadet,stokzaman,stokpersonelid,stokpersonel,stokurunfiyat) values ('SATIŞİADE','" + SQL_Yazı(SatışID) + "','" + SQL_Yazı(satisdetayid) + "','" + SQL_Yazı(satisdetayurunid) + "','" + SQL_Yazı(satisdetayurunadet) + "',now(),'" + SQL_Yazı(PersonelID) + "','" + SQL_Yazı(PersonelAd) + "','" + CodeÖzellik.Yazı(satisdetayurunfiyat, true) + "')");
                        CodeDB.Veritabanı("update tbl_urun set urunadet = urunadet + '" + satisdetayurunadet + "' where urunid = '" + satisdetayurunid + "'");
                    }
                    else
                    {
                        CodeDB.Veritabanı("insert into tbl_stok (stokdurum,satisid,satisdetayid,urunid,stokurunadet,stokzaman,stokpersonelid,stokpersonel,stokurunfiyat) values ('SATIŞ','" + SQL_Yazı(SatışID) + "','" + SQL_Yazı(satisdetayid) + "','" + SQL_Yazı(satisdetayurunid) + "','" + SQL_Yazı(satisdetayurunadet) + "',now(),'" + SQL_Yazı(PersonelID) + "','" + SQL_Yazı(PersonelAd) + "','" + CodeÖzellik.Yazı(satisdetayurunfiyat, true) + "')");
                        CodeDB.Veritabanı("update tbl_urun set urunadet = urunadet - '" + satisdetayurunadet + "' where urunid = '" + satisdetayurunid + "'");
                    }
                }
                else
                {
                    // Cancellation reverses approval: 'İPTALİADE' subtracts what the return had
                    // added, and 'İPTAL' adds back what the sale removed.
                    if (satisdetayiade == "Y")
                    {
                        CodeDB.Veritabanı("insert into tbl_stok (stokdurum,satisid,satisdetayid,urunid,stokurunadet,stokzaman,stokpersonelid,stokpersonel,stokurunfiyat) values ('İPTALİADE','" + SQL_Yazı(SatışID) + "','" + SQL_Yazı(satisdetayid) + "','" + SQL_Yazı(satisdetayurunid) + "','" + SQL_Yazı(satisdetayurunadet) + "',now(),'" + SQL_Yazı(PersonelID) + "','" + SQL_Yazı(PersonelAd) + "','" + CodeÖzellik.Yazı(satisdetayurunfiyat, true) + "')");
                        CodeDB.Veritabanı("update tbl_urun set urunadet = urunadet - '" + satisdetayurunadet + "' where urunid = '" + satisdetayurunid + "'");
                    }
                    else
                    {
                        CodeDB.Veritabanı("insert into tbl_stok (stokdurum,satisid,satisdetayid,urunid,stokurunadet,stokzaman,stokpersonelid,stokpersonel,stokurunfiyat) values ('İPTAL','" + SQL_Yazı(SatışID) + "','" + SQL_Yazı(satisdetayid) + "','" + SQL_Yazı(satisdetayurunid) + "','" + SQL_Yazı(satisdetayurunadet) + "',now(),'" + SQL_Yazı(PersonelID) + "','" + SQL_Yazı(PersonelAd) + "','" + CodeÖzellik.Yazı(satisdetayurunfiyat, true) + "')");
                        CodeDB.Veritabanı("update tbl_urun set urunadet = urunadet + '" + satisdetayurunadet + "' where urunid = '" + satisdetayurunid + "'");
                    }
                }

            }
        }

        private void Form_Satış_KeyPress(object sender, KeyPressEventArgs e)
        {
            // With KeyPreview set on the form, this runs before the focused control's handler.
            // Every typed character is therefore appended to Barkod, including keypad-box input
            // and scanner output.
            this.Select();
            Barkod += CodeÖzellik.Yazı(e.KeyChar, false);
        }

        private void Form_Satış_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter hands the collected characters to Satış_Barkod, which clears Barkod when it is
            // not empty. When the keypad box has focus, the box's own Enter handler runs after
            // this one.
            if (e.KeyCode == Keys.Enter)
            {
                Satış_Barkod();
            }
        }

        private void Form_Satış_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Deletes the open sale if it is still 'Bekliyor'. It then deletes every 'Bekliyor'
            // sale and line tagged with this program's name, including sales parked in other
            // customer slots.
            if (SatışID != "")
            {
                string Durum = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select satisdurum from tbl_satis where satisid = '" + SatışID + "'"), false);
                if (Durum == "Bekliyor")
                {
                    CodeDB.Veritabanı("delete from tbl_satis where satisid = '" + SatışID + "'");
                    CodeDB.Veritabanı("delete from tbl_satisdetay where satisid = '" + SatışID + "'");
                }
            }

            CodeDB.Veritabanı("delete from tbl_satis where satisprogramad = '" + Form_AnaSayfa.ProgramAd + "' and satisdurum = 'Bekliyor'");
            CodeDB.Veritabanı("delete from tbl_satisdetay where satisdetayprogramad = '" + Form_AnaSayfa.ProgramAd + "' and satisdetaydurum = 'Bekliyor'");
        }

        //Numara Textbox
        private void textBox_Numara_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter applies the typed number under the current mode.
            if (e.KeyCode == Keys.Enter)
            {
                Satış_İşlem();
            }
        }

        //Satış DataGridView
        private void dataGridView_Satış_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Each selected row's id is merged into SatışDetayID through CodeSorgu.Dizi. The
            // result is copied to SatışDetayID_SİL for the Sil button.
            foreach (DataGridViewRow DataGridViewRow in dataGridView_Satış.SelectedRows)
                SatışDetayID = CodeSorgu.Dizi(true, SatışDetayID, CodeÖzellik.Yazı(DataGridViewRow.Cells["satisdetayid"].Value, false), ',');
            SatışDetayID_SİL = SatışDetayID;

            // A click in a column headed "Sil" deletes the current row's line after confirmation
            // and then resets the screen.
            if (CodeÖzellik.DataGridView_HeaderText(dataGridView_Satış, e) == "Sil")
            {
                if (CodeTool.Soru("Ürünü Silmek İstediğinize Emin Misiniz ?", "Soru"))
                {
                    SatışDetayID = CodeÖzellik.DataGridView_Alan(dataGridView_Satış, "satisdetayid");

                    CodeDB.Veritabanı("delete from tbl_satisdetay where satisdetayid = '" + SatışDetayID + "'");

                    Satış_Sıfırla();
                }
            }
            else if (CodeÖzellik.DataGridView_HeaderText(dataGridView_Satış, e) == "Etiket")
            {
                // Prints one label for the current row's line, then resets, which also clears the
                // selection.
                SatışDetayID = CodeÖzellik.DataGridView_Alan(dataGridView_Satış, "satisdetayid");

                CodeSorgu.Yazdır("EtiketAdet", "Etiket", SatışDetayID, "1");

                Satış_Sıfırla();
            }
            else
            {
                // Any other cell stores the line's single total for the scale's TL figure and runs
                // Satış_İşlem, so a number already typed applies to the new selection at once.
                ÜrünTutar = CodeÖzellik.Double(CodeÖzellik.DataGridView_Alan(dataGridView_Satış, "satisdetayuruntektutar"));

                Satış_İşlem();
            }
        }

        private void button_Adet_Click(object sender, EventArgs e)
        {
            // Each mode button switches Seçiliİşlem and calls Satış_İşlem right away, so text
            // already in the keypad box is applied under the new mode.
            Seçiliİşlem = "Adet";

            Satış_İşlem();
        }

        private void button_Ödenen_Click(object sender, EventArgs e)
        {
            Seçiliİşlem = "Ödenen";

            Satış_İşlem();
        }

        private void button_Barkod_Click(object sender, EventArgs e)
        {
            Seçiliİşlem = "Barkod";

            Satış_İşlem();
        }

        private void button_İndirim_Click(object sender, EventArgs e)
        {
            Seçiliİşlem = "İndirim";

            Satış_İşlem();
        }

        private void button_Temizle_Click(object sender, EventArgs e)
        {
            textBox_Numara.Clear();
            textBox_Numara.Focus();
        }

        private void button_Öde_Click(object sender, EventArgs e)
        {
            // ÖDE approves the sale without printing; ÖDE YAZDIR approves and prints.
            Satış_Ödeme();
        }

        private void button_ÖdeYazdır_Click(object sender, EventArgs e)
        {
            Satış_Ödeme(true);
        }

        private void textBox_Numara_KeyPress(object sender, KeyPressEventArgs e)
        {
            CodeÖzellik.Yasak(e, true);
        }

        private void comboBox_ÖdemeŞekli_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new payment type reloads its discount and commission text and relists the sale,
            // which reprices every line through Satış_Hesap.
            ÖdemeID = CodeÖzellik.Value(comboBox_ÖdemeŞekli);
            ÖdemeAd = CodeÖzellik.Text(comboBox_ÖdemeŞekli);
            Ödemeİndirim = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select odemeindirim from tbl_odemetipi where odemeid = '" + ÖdemeID + "'"), false);
            ÖdemeKomisyon = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select odemekomisyon from tbl_odemetipi where odemeid = '" + ÖdemeID + "'"), false);

            Satış_Listele();
        }

        private void button_Kapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button_5_Click(object sender, EventArgs e)
        {
            // The banknote buttons append their value to the keypad box instead of adding it to a
            // running total.
            Satış_Numara("5", true);
        }

        private void button_10_Click(object sender, EventArgs e)
        {
            Satış_Numara("10", true);
        }

        private void button_20_Click(object sender, EventArgs e)
        {
            Satış_Numara("20", true);
        }

        private void button_50_Click(object sender, EventArgs e)
        {
            Satış_Numara("50", true);
        }

        private void button_100_Click(object sender, EventArgs e)
        {
            Satış_Numara("100", true);
        }

        private void button_200_Click(object sender, EventArgs e)
        {
            Satış_Numara("200", true);
        }

        private void button_Numara_1_Click(object sender, EventArgs e)
        {
            Satış_Numara("1", true);
        }

        private void button_Numara_2_Click(object sender, EventArgs e)
        {
            Satış_Numara("2", true);
        }

        private void button_Numara_3_Click(object sender, EventArgs e)
        {
            Satış_Numara("3", true);
        }

        private void button_Numara_4_Click(object sender, EventArgs e)
        {
            Satış_Numara("4", true);
        }

        private void button_Numara_5_Click(object sender, EventArgs e)
        {
            Satış_Numara("5", true);
        }

        private void button_Numara_6_Click(object sender, EventArgs e)
        {
            Satış_Numara("6", true);
        }

        private void button_Numara_7_Click(object sender, EventArgs e)
        {
            Satış_Numara("7", true);
        }

        private void button_Numara_8_Click(object sender, EventArgs e)
        {
            Satış_Numara("8", true);
        }

        private void button_Numara_9_Click(object sender, EventArgs e)
        {
            Satış_Numara("9", true);
        }

        private void button_Numara_0_Click(object sender, EventArgs e)
        {
            Satış_Numara("0", true);
        }

        private void button_Numara_Nokta_Click(object sender, EventArgs e)
        {
            Satış_Numara(".", true);
        }

        private void button_Yüzde_Click(object sender, EventArgs e)
        {
            Satış_Numara("%", true);
        }

        private void textBox_Numara_TextChanged(object sender, EventArgs e)
        {
            // Keeps at most one '%' by removing the last character when a second one appears, so
            // "10%5%" becomes "10%5".
            int Yüzde = textBox_Numara.Text.Split('%').Length - 1;
            if (Yüzde > 1)
            {
                CodeTool.Uyarı("İkinci Yüzde İşareti Eklenemez !", "Uyarı", 0);
                textBox_Numara.Text = textBox_Numara.Text.Remove(textBox_Numara.Text.Length - 1, 1);
            }
        }

        private void button_Iade_Click(object sender, EventArgs e)
        {
            // A return needs exactly one selected line. Form_İadeFiyat runs on that line, then
            // Satış_Kaydet rewrites it in mode "İade", which reloads both quantity and discount
            // from the stored line and reads its return flag from the database.
            Seçiliİşlem = "İade";

            ArrayList Dizi = CodeSorgu.Dizi_Array(this.SatışDetayID, ',');
            int Sayi = Dizi.Count;

            if (Sayi == 0) CodeTool.Uyarı("Lütfen İade Olacak Ürünü Seçiniz !", "Uyarı", 0);
            else if (Sayi > 1) CodeTool.Uyarı("Lütfen İade Yaparken Teker Teker Seçiniz !", "Uyarı", 0);
            else
            {
                CodeForm.Form_İadeFiyat(CodeÖzellik.Yazı(Dizi[0], false));

                Satış_Kaydet();

                Satış_Sıfırla();

                SatışDetayID = string.Empty;
            }
        }

        private void button_Sil_Click(object sender, EventArgs e)
        {
            // Uses the copy in SatışDetayID_SİL, because other actions empty SatışDetayID.
            // Satış_Sıfırla runs even when the user declines, so the selection is cleared either
            // way.
            if (SatışDetayID_SİL != "")
            {
                if (CodeTool.Soru("Ürünü Silmek İstediğinize Emin Misiniz ?", "Soru"))
                {
                    foreach (string Detay in CodeSorgu.Dizi_Array(SatışDetayID_SİL, ','))
                    {
                        CodeDB.Veritabanı("delete from tbl_satisdetay where satisdetayid = '" + Detay + "'");
                    }
                }
                Satış_Sıfırla();

                SatışDetayID_SİL = string.Empty;
            }
        }

        //MÜŞTERİ
        void Satış_Müşteri()
        {
            // Rebuilds one button for each of the five slots. Each button's Name is its slot
            // index, which Button_Müşteri_Click reads back.
            flowLayoutPanel_Müşteri.Controls.Clear();

            for (int i = 0; i < Müşteri_Array.Length; i++)
            {
                int sayi = i + 1;
                Button button = new Button()
                {
                    Width = 88,
                    Height = 48,
                    Margin = new Padding(1, 0, 0, 0),
                    FlatStyle = FlatStyle.Flat,
                    ForeColor = System.Drawing.Color.White,
                    BackColor = System.Drawing.Color.Turquoise,
                    Text = "Müşteri " + sayi.ToString(),
                    Name = CodeÖzellik.Yazı(i, false)
                };

                // A slot holding a sale turns orange and shows its total and, when a tare is
                // stored, its weight, as in "45.5 TL 1.2 KG". The active slot is violet whatever
                // it holds.
                if (Müşteri_Array[i] != "")
                {
                    button.BackColor = System.Drawing.Color.Orange;
                    if (MüşteriTutar_Array[i] != "") button.Text = MüşteriTutar_Array[i] + " TL ";
                    if (MüşteriKg_Array[i] != 0) button.Text += MüşteriKg_Array[i].ToString() + " KG";
                }

                if (Müşteri_Seçili == i) button.BackColor = System.Drawing.Color.BlueViolet;
                button.Click += new System.EventHandler(this.Button_Müşteri_Click);
                flowLayoutPanel_Müşteri.Controls.Add(button);
            }
        }

        private void Button_Müşteri_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            int MüşteriSıra = CodeÖzellik.Int(button.Name);
            string MüşteriSatış = Müşteri_Array[MüşteriSıra];

            // A free slot first parks the current sale, total and tare in the active slot, then
            // starts an empty sale in the clicked slot. A used slot loads its sale and tare.
            // Clicking the active slot while it is empty parks an empty id, so nothing changes.
            if (MüşteriSatış == "") //Müşteri_Array Boşsa Yeni Satış Olarak Tanımla
            {
                Müşteri_Array[Müşteri_Seçili] = SatışID;
                MüşteriTutar_Array[Müşteri_Seçili] = textBox_HesapToplam.Text;
                MüşteriKg_Array[Müşteri_Seçili] = ÜrünKgToplam;
                SatışID = string.Empty;

                Müşteri_Seçili = MüşteriSıra;
            }
            else //Dolu ise Müşteriye Ait Satışı Göster
            {
                SatışID = Müşteri_Array[MüşteriSıra];
                ÜrünKgToplam = MüşteriKg_Array[MüşteriSıra];

                Müşteri_Seçili = MüşteriSıra;
            }

            Satış_Sıfırla();
            Satış_Müşteri();
        }

        //TARTI
        private void serialPort_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // DataReceived is raised on a thread-pool thread, so the call is re-posted to the UI
            // thread before it touches the port and the text box. Calls from the Mono poller
            // already arrive on the UI thread and pass straight through.
            if (InvokeRequired) { BeginInvoke(new Action(() => serialPort_DataReceived(sender, e))); return; }
            string Kg = serialPort.ReadLine();
            // Lines shorter than eight characters are ignored. The weight is the six characters
            // starting at index 2, so "XX01.250" gives "01.250".
            if (Kg.Length < 8) return;
            Kg = Kg.Substring(2, 6);

            ÜrünKg = CodeÖzellik.Double(Kg);
            // A nonzero tare is subtracted, so a reading of 2.3 with a tare of 1.5 shows 0.8.
            if (ÜrünKgToplam != 0) ÜrünKg = CodeÖzellik.Double(Kg) - ÜrünKgToplam;

            textBox_TartıKg.Text = CodeÖzellik.Yazı(ÜrünKg, false);
        }

        private void button_Tartı_Click(object sender, EventArgs e)
        {
            // Each press adds the current net weight to the tare, so several items can be weighed
            // in turn on one container: a net reading of 1.5 followed by a press makes the tare
            // 1.5.
            ÜrünKgToplam += ÜrünKg;
        }

        private void textBox_TartıKg_TextChanged(object sender, EventArgs e)
        {
            string KG = textBox_TartıKg.Text;

            if (KG != "")
            {
                // The TL figure is the selected line's single total times the weight, so 40 × 0.5
                // gives 20.
                double KGPara = CodeÖzellik.Double(textBox_TartıKg.Text);
                double ParaTartma = ÜrünTutar * KGPara;
                textBox_TartıTl.Text = CodeÖzellik.Yazı(ParaTartma, false);
            }
        }

        private void button_Hesap_Click(object sender, EventArgs e)
        {
            // Opens the account form and starts the one-second timer, which keeps the main panel
            // disabled until HesapKontrol turns false.
            if (dataGridView_Satış.RowCount == 0) CodeTool.Uyarı("Lütfen İlk Önce Ürün Ekleyiniz !", "Uyarı", 1000);
            else
            {
                Form_SatışHesap f = new Form_SatışHesap();
                CodeTool.Form_Başlat(f);

                timer_HesapKontrol.Enabled = true;
                HesapKontrol = true;
            }
        }

        private void timer_HesapKontrol_Tick(object sender, EventArgs e)
        {
            // Once HesapKontrol is false, the panel is enabled. For "Onay" or "OnayYazdır", the
            // payment type from HesapKontrolOdemeID is selected and the sale approved, and
            // Satış_Ödeme then clears the result and stops the timer. For any other outcome the
            // timer keeps ticking.
            if (!HesapKontrol)
            {
                tableLayoutPanel_Ana.Enabled = true;

                if (HesapKontrolOdeme == "Onay")
                {
                    comboBox_ÖdemeŞekli.SelectedValue = HesapKontrolOdemeID;
                    Satış_Ödeme();
                }
                if (HesapKontrolOdeme == "OnayYazdır")
                {
                    comboBox_ÖdemeŞekli.SelectedValue = HesapKontrolOdemeID;
                    Satış_Ödeme(true);
                }
            }
            else
            {
                tableLayoutPanel_Ana.Enabled = false;
            }
        }

        private void button_YazSil_Click(object sender, EventArgs e)
        {
            // Yaz Sil approves and prints the sale, then deletes it without moving stock.
            Satış_Ödeme(true, true);
        }

        private void button_TümSil_Click(object sender, EventArgs e)
        {
            // Drops the reference to the open sale and resets the screen. The abandoned rows stay
            // 'Bekliyor' until the form closes and deletes them.
            SatışID = "";
            Satış_Sıfırla();
        }

        private void textBox_TartıKg_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The scale box filters key presses through the same CodeÖzellik.Yasak call as the
            // keypad box.
            CodeÖzellik.Yasak(e, true);
        }

    }
}
