/*
 * Runs a three-tab screen for products, stock movements and product categories, backed by SQL
 * tables, with a shared search box above the tabs. The form load and every tab change go through
 * Giriş_İşlem. It blocks the product and stock tabs while no category rows are listed, and blocks
 * the stock tab while no product is selected, sending the user to the tab they need first. The
 * fields UrunID and KategoriID hold the record being edited; an empty string means a new record,
 * and the fill, list and save methods all read them. Grid button columns dispatch by header text
 * to edit, soft-delete or barcode printing, and saves build SQL by concatenation, with text fields
 * escaped through SqlMetin.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MiveNix;
using static MiveNix.CodeÖzellik;

namespace ZalreTixSatis
{
    public partial class Form_ÜrünGiriş : Form
    {
        private TabControl tabControl_ÜrünGiriş;
        private TabPage tabPage_ÜrünBilgi;
        private TabPage tabPage_ÜrünStok;
        private TextBox textBox_ÜrünAd;
        private Label label_ÜrünAd;
        private Button button_ÜrünKaydet;
        private TextBox textBox_ÜrünKampanya;
        private Label label_ÜrünKampanya;
        private TextBox textBox_Ürünİndirim;
        private Label label_Ürünİndirim;
        private TextBox textBox_ÜrünFiyat;
        private Label label_ÜrünFiyat;
        private TextBox textBox_ÜrünAçıklama;
        private Label label_ÜrünAçıklama;
        private TextBox textBox_ÜrünAra;
        private Label label_ÜrünAra;
        private Button button_ÜrünAra;
        private Label label_SeçiliÜrün;
        private DataGridView dataGridView_ÜrünGiriş;
        private TextBox textBox_ÜrünBarkod;
        private Label label_ÜrünBarkod;
        private TextBox textBox_ÜrünAdet;
        private Label label_ÜrünAdet;
        private TextBox textBox_StokÜrünFiyat;
        private Label label_StokÜrünFiyat;
        private ComboBox comboBox_ÜrünBirim;
        private Label label_ÜrünBirim;
        private DataGridView dataGridView_ÜrünStok;
        private Label label_ÜrünStokAdet;
        private Button button_StokKaydet;
        private TextBox textBox_StokAçıklama;
        private Label label_StokAçıklama;
        private GroupBox groupBox_StokDurum;
        private RadioButton radioButton_StokDurum_Ekle;
        private RadioButton radioButton_StokDurum_Çıkart;
        private Button button_YeniÜrün;
        private TabPage tabPage_KategoriBilgi;
        private Button button_YeniKategori;
        private DataGridView dataGridView_ÜrünKategori;
        private Button button_KategoriKaydet;
        private TextBox textBox_Kategoriİndirim;
        private Label label_Kategoriİndirim;
        private TextBox textBox_KategoriAçıklama;
        private Label label_KategoriAçıklama;
        private TextBox textBox_KategoriAd;
        private Label label_KategoriAd;
        private TextBox textBox_KategoriKomisyon;
        private Label label_KategoriKomisyon;
        private ComboBox comboBox_ÜrünKategori;
        private Label label_ÜrünKategori;
        private TextBox textBox_ÜrünKomisyon;
        private Label label_ÜrünKomisyon;
        private Button button_ÜrünSıfırla;
        private TextBox textBox_KategoriDepIDKDV;
        private Label label_KategoriDepIDKDV;

        /// <summary>
        /// Helper instances, judged by how this form calls them: CodeDB for queries, grids and
        /// combos; CodeTool for warning and question dialogs and registry reads; CodeSorgu for
        /// barcode images and printing.
        /// </summary>
        private CodeDB CodeDB = new CodeDB();
        private CodeTool CodeTool = new CodeTool();
        private CodeSorgu CodeSorgu = new CodeSorgu();

        /// <summary>
        /// The barcode print dialog is built in code and held in a field so the separate print
        /// button handlers can close it.
        /// </summary>
        private Form ChildForm = null;
        /// <summary>
        /// Id of the product being edited, where empty means no selection and a save inserts a new
        /// row. It is set by grid clicks, a single search hit or an insert, and cleared by search,
        /// reset and new-product actions.
        /// </summary>
        private string UrunID = string.Empty;
        /// <summary>
        /// Copy count passed to every print call. It is reset to the dialog box's starting text "1"
        /// each time the dialog opens, and follows that box as it changes.
        /// </summary>
        private string BarkodKopya = "1";
        /// <summary>
        /// Id of the category being edited, using the same empty-means-new rule as UrunID. In
        /// button_ÜrünKaydet a local of the same name holds the product's combo value and hides
        /// this field there.
        /// </summary>
        private string KategoriID = string.Empty;

        public Form_ÜrünGiriş()
        {
            InitializeComponent();
        }

        private void Form_ÜrünGiriş_Load(object sender, EventArgs e)
        {
            // Focus goes to the search box first so typing goes straight into a search. Both grids
            // are filled before Giriş_İşlem because it uses the category grid's row count to
            // decide whether product work is allowed.
            textBox_ÜrünAra.Select();
            Ürün_Listele();
            Kategori_Listele();
            Giriş_İşlem();
        }

        /// <summary>
        /// Prepares whichever tab is now selected. Selecting another tab from inside raises
        /// SelectedIndexChanged, which calls this method again for the new tab, so a redirect also
        /// loads that tab. For example, with no categories the user lands on the category tab with
        /// its grid and inputs filled.
        /// </summary>
        private void Giriş_İşlem()
        {
            if (tabControl_ÜrünGiriş.SelectedTab.Name == "tabPage_KategoriBilgi")
            {
                // Reads the Pos setting from the registry. For any value other than the one
                // compared against, the last category field is relabelled as a KDV rate instead of
                // Dep ID. Nothing here sets the label back.
                string Ayar_Pos = CodeTool.Registry("Pos", null, false, "ZalreTixSatıs");
                if (Ayar_Pos != "HUGİN")label_KategoriDepIDKDV.Text = "KDV Oranı (%)";
                Kategori_Listele();
                Kategori_Doldur();
            }
            else
            {
                // The category grid holds only non-deleted categories as of its last refresh. Its
                // row count is the test for whether any category exists.
                if (dataGridView_ÜrünKategori.Rows.Count == 0)
                {
                    CodeTool.Uyarı("Ürün Eklemeden Önce Kategori Kaydı Yapmanız Gerekiyor !", "Uyarı", 0);
                    tabControl_ÜrünGiriş.SelectTab("tabPage_KategoriBilgi");
                }
                else
                {
                    if (tabControl_ÜrünGiriş.SelectedTab.Name == "tabPage_ÜrünStok")
                    {
                        // Stock rows are tied to a product id, so the stock tab needs a selected
                        // product. The redirect re-enters this method for the product tab.
                        if (UrunID == "")
                        {
                            CodeTool.Uyarı("Ürün Seçmeden Stok İşlemi Yapamazsınız !", "Uyarı", 0);
                            tabControl_ÜrünGiriş.SelectTab("tabPage_ÜrünBilgi");
                        }
                    }
                    // This is tested separately from the stock check. After that redirect the
                    // selected tab is already the product tab, so this block runs here as well as
                    // in the re-entered call.
                    if (tabControl_ÜrünGiriş.SelectedTab.Name == "tabPage_ÜrünBilgi")
                    {
                        // Unit choices are value and display pairs. The stored unit value, ADET or
                        // KG, is what Ürün_Doldur selects through SelectedValue.
                        string[,] Birim = new string[,] { { "ADET", "Adet" }, { "KG", "Kilogram" } };
                        CodeDB.Array_ComboBox(comboBox_ÜrünBirim, Birim, null);

                        // Lists only non-deleted categories, keyed by kategoriid and shown by
                        // kategoriad, with a Seçiniz entry. The product save rejects the value
                        // "-1", and Ürün_Doldur falls back to "-1" for a product without a
                        // category.
                        CodeDB.DB_ComboBox(comboBox_ÜrünKategori, "select * from tbl_urunkategori where kategorisil = 'N'", "kategoriid", "kategoriad", "Seçiniz");
                        // The combo lists are rebuilt just above, so Ürün_Doldur can select the
                        // product's category and unit in them.
                        Ürün_Doldur();
                        Ürün_Listele();
                    }
                }
            }
        }

        /// <summary>
        /// Runs after the form is visible and repeats the category check, so the warning and
        /// redirect also happen at first display.
        /// </summary>
        private void Form_ÜrünGiriş_Shown(object sender, EventArgs e)
        {
            if (dataGridView_ÜrünKategori.Rows.Count == 0)
            {
                CodeTool.Uyarı("Ürün Eklemeden Önce Kategori Kaydı Yapmanız Gerekiyor !", "Uyarı", 0);
                tabControl_ÜrünGiriş.SelectTab("tabPage_KategoriBilgi");
            }
        }

        /// <summary>
        /// Clearing UrunID before Ürün_Doldur empties the inputs and copies the search text into
        /// the barcode box, so an unknown barcode is ready for a new product. Ürün_Listele then
        /// auto-selects the product when the search yields exactly one row.
        /// </summary>
        private void button_ÜrünAra_Click(object sender, EventArgs e)
        {
            string Urun = textBox_ÜrünAra.Text;
            UrunID = "";
            Ürün_Doldur();

            // An empty search lists all non-deleted products. Calling without an argument passes
            // null rather than "", which keeps the single-hit auto-selection off.
            if (Urun == "") Ürün_Listele();
            else
            {
                Ürün_Listele(Urun);
            }
        }

        private void textBox_ÜrünAra_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the search box runs the same search as the Ara button.
            if (e.KeyCode == Keys.Return)button_ÜrünAra.PerformClick();
        }

        private void tabControl_ÜrünGiriş_SelectedIndexChanged(object sender, EventArgs e)
        {
            Giriş_İşlem();
        }

        private void textBox_ÜrünAra_TextChanged(object sender, EventArgs e)
        {
            CodeÖzellik.Çevir(textBox_ÜrünAra, true);
        }

        #region Ürün Kısmı
        /// <summary>
        /// Fills the product grid with non-deleted products, optionally filtered by a substring of
        /// barcode or name. It then appends the Sil, Düzenle and Yazdır button columns, which
        /// dataGridView_ÜrünGiriş_CellContentClick dispatches on by header text.
        /// </summary>
        private void Ürün_Listele(string ÜrünAra = null)
        {
            string sorgu = "select * from tbl_urun  where urunsil = 'N'";
            // The search text is escaped for each use and wrapped in % on both sides, so "123"
            // matches any barcode or name containing 123.
            if (ÜrünAra != null) sorgu = sorgu + " and (urunbarkod like '%" + SqlMetin(ÜrünAra) + "%' or urunad like '%" + SqlMetin(ÜrünAra) + "%')";
            // Each row gives a table column name, its grid header caption and its column width.
            string[,] DataTableNames = new string[,]
            {
                { "urunkategoriad", "Kategori", "100" },
                { "urunadet", "Adet", "60" },
                { "urunbarkod", "Ürün Barkod", "130" },
                { "urunad", "Ürün Ad", "270" },
                { "urunfiyat", "Fiyat", "70" },
                { "urunbirim", "Birim", "50" },
                { "urunindirim", "İndirim", "75" },
                { "urunkomisyon", "Komisyon", "75" },
                { "urunkampanya", "K. Adet", "70" },
                { "urunaciklama", "Ürün Açıklama", "300" }
            };
            CodeDB.DB_DataGridView(dataGridView_ÜrünGiriş, sorgu, DataTableNames);
            CodeÖzellik.DataGridView_Button(dataGridView_ÜrünGiriş, "Sil", 40, null);
            CodeÖzellik.DataGridView_Button(dataGridView_ÜrünGiriş, "Düzenle", 70, null);
            CodeÖzellik.DataGridView_Button(dataGridView_ÜrünGiriş, "Yazdır", 60, null);
            // RowCount counts only data rows, because the designer turns off the new-row
            // placeholder. A search with exactly one match selects that product, fills its inputs
            // and moves focus to the price box. A plain listing never auto-selects, even when only
            // one product exists.
            if (dataGridView_ÜrünGiriş.RowCount == 1 && ÜrünAra != null)
            {
                UrunID = CodeÖzellik.Yazı(dataGridView_ÜrünGiriş.Rows[0].Cells["urunid"].Value, false);
                Ürün_Doldur();
                textBox_ÜrünFiyat.Select();
            }
        }

        /// <summary>
        /// Loads the input boxes from the product in UrunID, or blanks them for a new product. It
        /// always ends by reloading the stock grid for the same id, so the stock tab follows the
        /// selection.
        /// </summary>
        private void Ürün_Doldur()
        {
            if (UrunID == "")
            {
                label_SeçiliÜrün.Text = "Seçili Ürün : Seçili Değil";
                // A new product starts with the current search text as its barcode.
                textBox_ÜrünBarkod.Text = textBox_ÜrünAra.Text;
                textBox_ÜrünAd.Text = string.Empty;
                textBox_ÜrünAçıklama.Text = string.Empty;
                textBox_ÜrünFiyat.Text = string.Empty;
                textBox_Ürünİndirim.Text = string.Empty;
                textBox_ÜrünKomisyon.Text = string.Empty;
                textBox_ÜrünKampanya.Text = string.Empty;
            }
            else
            {
                // If no row matches the id, the loop body never runs and the boxes keep whatever
                // they held, but the stock grid is still reloaded.
                foreach (DataRow row in CodeDB.Veritabanı("select * from tbl_urun where urunid = '" + UrunID + "'").Rows)
                {
                    string UrunKategoriID = CodeÖzellik.Yazı(row["urunkategoriid"], false);
                    string UrunBarkod = CodeÖzellik.Yazı(row["urunbarkod"], false);
                    string UrunAd = CodeÖzellik.Yazı(row["urunad"], false);
                    string UrunBirim = CodeÖzellik.Yazı(row["urunbirim"], false);
                    string UrunAçıklama = CodeÖzellik.Yazı(row["urunaciklama"], false);
                    string UrunFiyat = CodeÖzellik.Yazı(row["urunfiyat"], false);
                    string UrunİndirimFiyat = CodeÖzellik.Yazı(row["urunindirim"], false);
                    string UrunKomisyonFiyat = CodeÖzellik.Yazı(row["urunkomisyon"], false);
                    string UrunKampanya = CodeÖzellik.Yazı(row["urunkampanya"], false);
                    label_SeçiliÜrün.Text = "Seçili Ürün : " + UrunAd;
                    // Assigning SelectedValue relies on the combos having been bound in
                    // Giriş_İşlem.
                    comboBox_ÜrünKategori.SelectedValue = UrunKategoriID;
                    textBox_ÜrünBarkod.Text = UrunBarkod;
                    textBox_ÜrünAd.Text = UrunAd;
                    comboBox_ÜrünBirim.SelectedValue = UrunBirim;
                    textBox_ÜrünAçıklama.Text = UrunAçıklama;
                    textBox_ÜrünFiyat.Text = UrunFiyat;
                    textBox_Ürünİndirim.Text = UrunİndirimFiyat;
                    textBox_ÜrünKomisyon.Text = UrunKomisyonFiyat;
                    textBox_ÜrünKampanya.Text = UrunKampanya;
                    // A product with no category gets "-1" selected, so saving it again asks for a
                    // category.
                    if (UrunKategoriID == "") comboBox_ÜrünKategori.SelectedValue = "-1";
                }
            }
            Stok_Listele();
        }

        /// <summary>
        /// Validates and saves the product inputs. An empty UrunID inserts a row and takes the new
        /// id from the result; otherwise the existing row is updated in place. Numeric boxes pass
        /// through CodeÖzellik.Yazı, and text values are escaped with SqlMetin before
        /// concatenation.
        /// </summary>
        private void button_ÜrünKaydet_Click(object sender, EventArgs e)
        {
            // This local KategoriID is the combo's selected value and hides the form field of the
            // same name for the rest of this method.
            string KategoriID = CodeÖzellik.Value(comboBox_ÜrünKategori);
            string KategoriAd = SqlMetin(CodeÖzellik.Text(comboBox_ÜrünKategori));
            string UrunBarkod = SqlMetin(textBox_ÜrünBarkod.Text);
            string UrunAd = SqlMetin(textBox_ÜrünAd.Text);
            string UrunBirim = CodeÖzellik.Value(comboBox_ÜrünBirim);
            string UrunAçıklama = SqlMetin(textBox_ÜrünAçıklama.Text);
            string UrunFiyat = SqlMetin(CodeÖzellik.Yazı(textBox_ÜrünFiyat.Text, true));
            string UrunİndirimFiyat = SqlMetin(CodeÖzellik.Yazı(textBox_Ürünİndirim.Text, true));
            string UrunKomisyonFiyat = SqlMetin(CodeÖzellik.Yazı(textBox_ÜrünKomisyon.Text, true));
            string UrunKampanya = SqlMetin(CodeÖzellik.Yazı(textBox_ÜrünKampanya.Text, true));

            // The checks run in order and report only the first missing item: category, then name,
            // then price.
            if (KategoriID == "-1") CodeTool.Uyarı("Lütfen Ürün Kategori Giriniz !", "Uyarı", 0);
            else if (UrunAd == "") CodeTool.Uyarı("Lütfen Ürün Adı Giriniz !", "Uyarı", 0);
            else if (UrunFiyat == "") CodeTool.Uyarı("Lütfen Ürün Fiyatı Giriniz !", "Uyarı", 0);
            else
            {
                // The insert result becomes UrunID, and this method treats the string "false" as a
                // failed insert. An update keeps the existing id, so it passes the check below.
                if (UrunID == "") UrunID = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("insert into tbl_urun (urunkategoriid,urunkategoriad,urunbarkod,urunad,urunaciklama,urunbirim,urunfiyat,urunindirim,urunkomisyon,urunkampanya,urunzaman,urunpersonel) values ('" + KategoriID + "','" + KategoriAd + "','" + UrunBarkod + "','" + UrunAd + "','" + UrunAçıklama + "','" + UrunBirim + "','" + UrunFiyat + "','" + UrunİndirimFiyat + "','" + UrunKomisyonFiyat + "','" + UrunKampanya + "',now(),'" + Form_AnaSayfa.PersonelAd + "')"), false);
                else CodeDB.Veritabanı("update tbl_urun set urunkategoriid = '" + KategoriID + "',urunkategoriad = '" + KategoriAd + "',urunbarkod = '" + UrunBarkod + "',urunad = '" + UrunAd + "', urunaciklama = '" + UrunAçıklama + "', urunbirim = '" + UrunBirim + "', urunfiyat = '" + UrunFiyat + "', urunindirim = '" + UrunİndirimFiyat + "',urunkomisyon = '" + UrunKomisyonFiyat + "', urunkampanya = '" + UrunKampanya + "' where urunid = '" + UrunID + "'");
                // On failure, the else branch resets UrunID from "false" to empty so the next save
                // inserts again.
                if (UrunID != "false")
                {
                    // A product saved without a barcode gets one built from FirmaID and its id,
                    // each left-padded with zeros to six characters. For example, FirmaID "12" and
                    // UrunID "345" give "000012000345". PadLeft does not shorten longer values.
                    if(UrunBarkod== "")
                    {
                        string BarkodSON = Form_AnaSayfa.FirmaID.PadLeft(6, '0') + UrunID.PadLeft(6, '0');
                        CodeDB.Veritabanı("update tbl_urun set urunbarkod = '" + BarkodSON + "' where urunid = '" + UrunID + "'");
                    }
                    CodeTool.Uyarı("Ürün Kaydı Başarıyla Yapıldı.", "Başarılı", 1000);
                    // Resets the inputs and the list through the Yeni Ürün handler, then empties
                    // the search box for the next entry.
                    button_YeniÜrün.PerformClick();
                    textBox_ÜrünAra.Select();
                    textBox_ÜrünAra.Clear();
                }
                else UrunID = "";
            }
        }

        /// <summary>
        /// Clears the selection, blanks the inputs with the barcode taken from the search text, and
        /// relists all products. Other handlers call this through PerformClick to reset after a
        /// save or delete.
        /// </summary>
        private void button_YeniÜrün_Click(object sender, EventArgs e)
        {
            UrunID = "";
            Ürün_Doldur();
            Ürün_Listele();
        }

        /// <summary>
        /// Handles the grid's button columns. UrunID is taken from the grid's current row before
        /// the header is checked, so any content click changes the selected id even when no action
        /// follows.
        /// </summary>
        private void dataGridView_ÜrünGiriş_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            UrunID = CodeÖzellik.DataGridView_Alan(dataGridView_ÜrünGiriş, "urunid");
            if (CodeÖzellik.DataGridView_HeaderText(dataGridView_ÜrünGiriş, e) == "Düzenle") Ürün_Doldur();
            if (CodeÖzellik.DataGridView_HeaderText(dataGridView_ÜrünGiriş, e) == "Sil")
            {
                if (CodeTool.Soru("Ürünü Silmek İstediğinize Emin Misiniz ?", "Soru"))
                {
                    // This is a soft delete: the row is flagged urunsil = 'Y' with time and user,
                    // so it drops out of every urunsil = 'N' query here. Matching quick-category
                    // entries are flagged the same way.
                    CodeDB.Veritabanı("update tbl_urun set urunsil = 'Y',urunsilzaman = now(),urunsilpersonel = '" + Form_AnaSayfa.PersonelAd + "' where urunid = '" + UrunID + "'");
                    CodeDB.Veritabanı("update tbl_hizlikategoriurun set hizliurunsil = 'Y',hizliurunsilzaman = now(),hizliurunsilpersonel = '" + Form_AnaSayfa.PersonelAd + "' where hizliurunid = '" + UrunID + "'");
                    button_YeniÜrün.PerformClick();
                }
            }
            if (CodeÖzellik.DataGridView_HeaderText(dataGridView_ÜrünGiriş, e) == "Yazdır")
            {
                // The barcode is read again from the table for the preview image.
                string UrunBarkod = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunbarkod from tbl_urun where urunid = '" + UrunID + "'"), false);
                
                // The print dialog is built in code: a preview, a copy-count box starting at "1",
                // and four buttons that each call CodeSorgu.Yazdır with a different layout name.
                PictureBox pictureBox = new PictureBox() { Name = "pictureBox", Location = new Point(12, 12), Size = new Size(111, 70), SizeMode = PictureBoxSizeMode.StretchImage, Image = CodeSorgu.Barkod(UrunBarkod, true, 50) };
                TextBox textbox = new TextBox() { Name = "textbox", Text = "1", Location = new Point(12, 90), Size = new Size(111, 20) };
                Button button_barkod = new Button() { Name = "button", Text = "Barkod Yazdır", Location = new Point(12, 110), Size = new Size(111, 23) };
                Button button_etiket = new Button() { Name = "button", Text = "Etiket Yazdır", Location = new Point(12, 133), Size = new Size(111, 23) };
                Button button_barkod4 = new Button() { Name = "button", Text = "4lü Barkod Yazdır", Location = new Point(12, 156), Size = new Size(111, 23) };
                Button button_barkod3 = new Button() { Name = "button", Text = "3lü Barkod Yazdır", Location = new Point(12, 179), Size = new Size(111, 23) };
                button_barkod.Click += new EventHandler(button_barkod_Click);
                button_barkod4.Click += new EventHandler(button_barkod_4lü_Click);
                button_barkod3.Click += new EventHandler(button_barkod_3lü_Click);
                button_etiket.Click += new EventHandler(button_etiket_Click);
                textbox.TextChanged += new EventHandler(textbox_TextChanged);
                // The field keeps the last value from a previous dialog, so the copy count is
                // reset to the box's starting value each time.
                BarkodKopya = textbox.Text;
                ChildForm = new Form();
                ChildForm.Name = "Form_Barkod";
                ChildForm.Size = new Size(151, 260);
                ChildForm.Text = "Barkod Yazdır";
                ChildForm.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                ChildForm.StartPosition = FormStartPosition.CenterScreen;
                ChildForm.Controls.Add(pictureBox);
                ChildForm.Controls.Add(textbox);
                ChildForm.Controls.Add(button_barkod);
                ChildForm.Controls.Add(button_barkod4);
                ChildForm.Controls.Add(button_barkod3);
                ChildForm.Controls.Add(button_etiket);
                // ShowDialog blocks until a print handler or the user closes the dialog. The form
                // is disposed afterwards, and the preview image is released separately.
                ChildForm.ShowDialog();
                ChildForm.Dispose();
                pictureBox.Image?.Dispose();
            }
        }

        /// <summary>
        /// Each print handler asks for confirmation, prints UrunID with the current copy count,
        /// then closes the dialog, which ends ShowDialog in the grid handler. Declining leaves the
        /// dialog open.
        /// </summary>
        protected void button_barkod_Click(object sender, EventArgs e)
        {
            if (CodeTool.Soru("Yazdırmadan Önce Barkodu Kontrol Ediniz !\nYanlış Ürünü Yazdırmayınız !", "Soru"))
            {
                CodeSorgu.Yazdır("Barkod", "Etiket", UrunID, BarkodKopya);
                ChildForm.Close();
            }
        }

        /// <summary>
        /// Works the same as button_barkod_Click but uses the Barkod4lü layout. The 3lü and Etiket
        /// handlers below differ only in that layout name.
        /// </summary>
        protected void button_barkod_4lü_Click(object sender, EventArgs e)
        {
            if (CodeTool.Soru("Yazdırmadan Önce Barkodu Kontrol Ediniz !\nYanlış Ürünü Yazdırmayınız !", "Soru"))
            {
                CodeSorgu.Yazdır("Barkod4lü", "Etiket", UrunID, BarkodKopya);
                ChildForm.Close();
            }
        }
        protected void button_barkod_3lü_Click(object sender, EventArgs e)
        {
            if (CodeTool.Soru("Yazdırmadan Önce Barkodu Kontrol Ediniz !\nYanlış Ürünü Yazdırmayınız !", "Soru"))
            {
                CodeSorgu.Yazdır("Barkod3lü", "Etiket", UrunID, BarkodKopya);
                ChildForm.Close();
            }
        }

        protected void button_etiket_Click(object sender, EventArgs e)
        {
            if (CodeTool.Soru("Yazdırmadan Önce Barkodu Kontrol Ediniz !\nYanlış Ürünü Yazdırmayınız !", "Soru"))
            {
                CodeSorgu.Yazdır("Etiket", "Etiket", UrunID, BarkodKopya);
                ChildForm.Close();
            }
        }

        /// <summary>
        /// Keeps BarkodKopya in step with the copy box as the user edits it.
        /// </summary>
        protected void textbox_TextChanged(object sender, EventArgs e)
        {
            TextBox textbox = sender as TextBox;
            BarkodKopya = CodeÖzellik.Yazı(textbox.Text, true);
        }

        private void textBox_ÜrünAd_TextChanged(object sender, EventArgs e)
        {
            CodeÖzellik.Çevir(textBox_ÜrünAd, true);
        }

        private void textBox_ÜrünAçıklama_TextChanged(object sender, EventArgs e)
        {
            CodeÖzellik.Çevir(textBox_ÜrünAçıklama, true);
        }
        #endregion

        #region Stok Kısmı
        /// <summary>
        /// Lists stock movements for the product in UrunID, newest first by stokid. It runs from
        /// Ürün_Doldur, so it refreshes on each selection change and after each stock save.
        /// </summary>
        private void Stok_Listele()
        {
            string[,] DataTableNames = new string[,]
            {
                { "stokdurum", "Durum", "60" },
                { "stokurunadet", "Adet", "70" },
                { "stokurunfiyat", "Fiyat", "70" },
                { "stokpersonel", "Personel", "100" },
                { "stokzaman", "Zaman", "170" },
                { "stokaciklama", "Açıklama", "500" }
            };
            CodeDB.DB_DataGridView(dataGridView_ÜrünStok, "select * from tbl_stok where urunid = '" + UrunID + "' order by stokid desc", DataTableNames);
        }

        private void button_StokKaydet_Click(object sender, EventArgs e)
        {
            // The movement type is the AccessibleName of the checked radio button, EKLE or ÇIKAR,
            // as set in the designer, where Ekle starts checked.
            string StokDurum = groupBox_StokDurum.Controls.OfType<RadioButton>().FirstOrDefault(r => r.Checked).AccessibleName;
            string StokUrunAdet = SqlMetin(CodeÖzellik.Yazı(textBox_ÜrünAdet.Text, true));
            string StokAçıklama = SqlMetin(textBox_StokAçıklama.Text);
            string StokÜrünFiyat = SqlMetin(CodeÖzellik.Yazı(textBox_StokÜrünFiyat.Text, true));
            // Quantity is always required; adding also needs a purchase price, and removing also
            // needs a description.
            if (StokUrunAdet == "") CodeTool.Uyarı("Lütfen Stok Eklenecek Ürün Adeti Giriniz !", "Uyarı", 0);
            else if(StokDurum == "EKLE" && StokÜrünFiyat == "") CodeTool.Uyarı("Lütfen Alış Fiyatı Giriniz !", "Uyarı", 0);
            else if (StokDurum == "ÇIKAR" && StokAçıklama == "") CodeTool.Uyarı("Lütfen Açıklama Giriniz !", "Uyarı", 0);
            else
            {
                // The movement row is written first, and the product's urunadet changes only if
                // that insert succeeded.
                string StokID = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("insert into tbl_stok (stokdurum,urunid,stokaciklama,stokurunadet,stokurunfiyat,stokzaman,stokpersonelid,stokpersonel) values ('" + StokDurum + "','" + UrunID + "','" + StokAçıklama + "','" + StokUrunAdet + "','" + StokÜrünFiyat + "',now(),'" + Form_AnaSayfa.Personel + "','" + Form_AnaSayfa.PersonelAd + "')"), false);

                if (StokID != "false")
                {
                    // The quantity is applied to the running count in SQL. For example, urunadet
                    // 10 plus 5 added gives 15, and removing 3 from that gives 12.
                    if (StokDurum == "EKLE") CodeDB.Veritabanı("update tbl_urun set urunadet = urunadet + '" + StokUrunAdet + "' where urunid = '" + UrunID + "'");
                    if (StokDurum == "ÇIKAR") CodeDB.Veritabanı("update tbl_urun set urunadet = urunadet - '" + StokUrunAdet + "' where urunid = '" + UrunID + "'");
                    CodeTool.Uyarı("Ürün Stok Kaydı Başarıyla Yapıldı.", "Başarılı", 1000);
                    // Reloads the product inputs and, through Stok_Listele, the movement list.
                    Ürün_Doldur();
                }
            }
        }

        /// <summary>
        /// Relabels the price box to match the movement type. The same box feeds stokurunfiyat
        /// either way.
        /// </summary>
        private void radioButton_StokDurum_Ekle_CheckedChanged(object sender, EventArgs e)
        {
            label_StokÜrünFiyat.Text = "Alış Fiyat :";
        }

        private void radioButton_StokDurum_Çıkart_CheckedChanged(object sender, EventArgs e)
        {
            label_StokÜrünFiyat.Text = "İade Fiyat :";
        }

        private void textBox_StokAçıklama_TextChanged(object sender, EventArgs e)
        {
            CodeÖzellik.Çevir(textBox_StokAçıklama, true);
        }
        #endregion

        #region Kategori Kısmı
        /// <summary>
        /// Lists non-deleted categories newest first, with each category's count of non-deleted
        /// products from a grouped subquery. Categories with no products have no joined row, so
        /// if() shows '0' instead of null.
        /// </summary>
        private void Kategori_Listele()
        {
            string[,] DataTableNames = new string[,]
            {
                { "urunsayi", "Ürün", "50" },
                { "kategoriad", "Kategori Ad", "120" },
                { "kategoriindirim", "İndirim", "80" },
                { "kategorikomisyon", "Komisyon", "80" },
                { "kategoripersonel", "Personel", "100" },
                { "kategoriaciklama", "Açıklama", "165" }
            };
            CodeDB.DB_DataGridView(dataGridView_ÜrünKategori, "select tbl_urunkategori.*,if(urunsayi is null,'0',urunsayi) as urunsayi from tbl_urunkategori \r\n            left join(select urunkategoriid, count(*) as urunsayi from tbl_urun where urunsil = 'N' group by urunkategoriid) as tbl_urun on tbl_urunkategori.kategoriid = tbl_urun.urunkategoriid\r\n            where kategorisil = 'N' order by kategoriid desc ", DataTableNames);
            CodeÖzellik.DataGridView_Button(dataGridView_ÜrünKategori, "Sil", 40, null);
            CodeÖzellik.DataGridView_Button(dataGridView_ÜrünKategori, "Düzenle", 70, null);
        }

        /// <summary>
        /// Blanks the category inputs to the designer's defaults (0, 0 and 1), or loads the row for
        /// KategoriID.
        /// </summary>
        private void Kategori_Doldur()
        {
            if (KategoriID == "")
            {
                textBox_KategoriAd.Text = string.Empty;
                textBox_Kategoriİndirim.Text = "0";
                textBox_KategoriKomisyon.Text = "0";
                textBox_KategoriAçıklama.Text = string.Empty;
                textBox_KategoriDepIDKDV.Text = "1";
            }
            else
            {
                foreach (DataRow row in CodeDB.Veritabanı("select * from tbl_urunkategori where kategoriid = '" + KategoriID + "'").Rows)
                {
                    string KategoriAd = CodeÖzellik.Yazı(row["kategoriad"], false);
                    string Kategoriİndirim = CodeÖzellik.Yazı(row["kategoriindirim"], false);
                    string KategoriKomisyon = CodeÖzellik.Yazı(row["kategorikomisyon"], false);
                    string KategoriAçıklama = CodeÖzellik.Yazı(row["kategoriaciklama"], false);
                    string KategoriDepIDKDV = CodeÖzellik.Yazı(row["depidkdv"], false);
                    textBox_KategoriAd.Text = KategoriAd;
                    textBox_Kategoriİndirim.Text = Kategoriİndirim;
                    textBox_KategoriKomisyon.Text = KategoriKomisyon;
                    textBox_KategoriAçıklama.Text = KategoriAçıklama;
                    textBox_KategoriDepIDKDV.Text = KategoriDepIDKDV;
                }
            }
        }

        private void button_YeniKategori_Click(object sender, EventArgs e)
        {
            KategoriID = "";
            Kategori_Doldur();
            Kategori_Listele();
        }

        /// <summary>
        /// Uses the same insert-or-update pattern as the product save, keyed on KategoriID, and
        /// resets a "false" insert result to empty. Only name, discount and commission are
        /// required.
        /// </summary>
        private void button_KategoriKaydet_Click(object sender, EventArgs e)
        {
            string KategoriAd = SqlMetin(textBox_KategoriAd.Text);
            string Kategoriİndirim = SqlMetin(textBox_Kategoriİndirim.Text);
            string KategoriKomisyon = SqlMetin(textBox_KategoriKomisyon.Text);
            string KategoriAçıklama = SqlMetin(textBox_KategoriAçıklama.Text);
            string KategoriDepIDKDV = SqlMetin(textBox_KategoriDepIDKDV.Text);
            if (KategoriAd == "") CodeTool.Uyarı("Lütfen Kategori Adı Giriniz !", "Uyarı", 0);
            else if (Kategoriİndirim == "") CodeTool.Uyarı("Lütfen Kategori İndirim Giriniz !", "Uyarı", 0);
            else if (KategoriKomisyon == "") CodeTool.Uyarı("Lütfen Kategori Komisyon Giriniz !", "Uyarı", 0);
            else
            {
                if (KategoriID == "") KategoriID = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("insert into tbl_urunkategori (kategoriad,kategoriaciklama,kategoriindirim,kategorikomisyon,kategorizaman,kategoripersonel,depidkdv) values ('" + KategoriAd + "','" + KategoriAçıklama + "','" + Kategoriİndirim + "','" + KategoriKomisyon + "',now(),'" + Form_AnaSayfa.PersonelAd + "','" + KategoriDepIDKDV + "')"), false);
                else CodeDB.Veritabanı("update tbl_urunkategori set kategoriad = '" + KategoriAd + "', kategoriaciklama = '" + KategoriAçıklama + "', kategoriindirim = '" + Kategoriİndirim + "', kategorikomisyon = '" + KategoriKomisyon + "', depidkdv = '" + KategoriDepIDKDV + "' where kategoriid = '" + KategoriID + "'");
                if (KategoriID != "false")
                {
                    CodeTool.Uyarı("Kategori Kaydı Başarıyla Yapıldı.", "Başarılı", 1000);
                    // Resets to a new category and relists, which also refreshes the per-category
                    // product counts.
                    button_YeniKategori.PerformClick();
                }
                else KategoriID = "";
            }
        }

        private void textBox_KategoriAd_TextChanged(object sender, EventArgs e)
        {
            CodeÖzellik.Çevir(textBox_KategoriAd, true);
        }

        private void textBox_KategoriAçıklama_TextChanged(object sender, EventArgs e)
        {
            CodeÖzellik.Çevir(textBox_KategoriAçıklama, true);
        }

        /// <summary>
        /// As with products, KategoriID comes from the current row before the header is checked.
        /// The row's urunsayi is read for the delete prompt.
        /// </summary>
        private void dataGridView_ÜrünKategori_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            KategoriID = CodeÖzellik.DataGridView_Alan(dataGridView_ÜrünKategori, "kategoriid");
            string KategoriÜrünSayi = CodeÖzellik.DataGridView_Alan(dataGridView_ÜrünKategori, "urunsayi");
            if (CodeÖzellik.DataGridView_HeaderText(dataGridView_ÜrünKategori, e) == "Düzenle") Kategori_Doldur();
            if (CodeÖzellik.DataGridView_HeaderText(dataGridView_ÜrünKategori, e) == "Sil")
            {
                if (CodeTool.Soru("Kategori Silmek İstediğinize Emin Misiniz ?\n\nKategori İçinde " + KategoriÜrünSayi + " Adet Ürün Var !\n\nKategori Silinince Ürünlerde Silinecektir !", "Soru"))
                {
                    // Soft-deletes the category row. It then disappears from this list and from
                    // the product tab's category combo, since both filter on kategorisil = 'N'.
                    CodeDB.Veritabanı("update tbl_urunkategori set kategorisil = 'Y',kategorisilzaman = now(),kategorisilpersonel = '" + Form_AnaSayfa.PersonelAd + "' where kategoriid = '" + KategoriID + "'");
                    button_YeniKategori.PerformClick();
                }
            }
        }
        #endregion

        private void comboBox_ÜrünKategori_SelectedIndexChanged(object sender, EventArgs e)
        {
            CodeTool.Uyarı(CodeÖzellik.Yazı(comboBox_ÜrünKategori.SelectedIndex, false), "Uyarı", 0);
        }

        /// <summary>
        /// Clears the search and the selection. Ürün_Doldur then blanks the inputs and copies the
        /// now-empty search text into the barcode box, without relisting the grid.
        /// </summary>
        private void button_ÜrünSıfırla_Click(object sender, EventArgs e)
        {
            textBox_ÜrünAra.Clear();
            textBox_ÜrünAra.Select();
            UrunID = "";
            Ürün_Doldur();
        }

        /// <summary>
        /// Doubles backslashes and single quotes so text can sit inside the single-quoted literals
        /// built in this form; for example, a'b\c becomes a''b\\c. A null input returns null.
        /// </summary>
        private string SqlMetin(string Metin)
        {
            if (Metin == null) return null;
            return Metin.Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
