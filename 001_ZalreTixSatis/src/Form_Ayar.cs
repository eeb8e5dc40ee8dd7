namespace ZalreTixSatis
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using MiveNix;

    public partial class Form_Ayar : Form
    {
        public Form_Ayar()
        {
            InitializeComponent();
        }

        CodeDB CodeDB = new CodeDB();
        CodeTool CodeTool = new CodeTool();
        CodeSorgu CodeSorgu = new CodeSorgu();
        CodePos CodePos = new CodePos();

        /// <summary>
        /// Empty IDs put the payment and staff editors in insert mode. A Düzenle click copies the
        /// row's id here, and the save handlers then update that row instead of inserting a new
        /// one.
        /// </summary>
        string ÖdemeID = string.Empty, PersonelID = string.Empty;
        /// <summary>
        /// Two-column rows for Array_ComboBox. Both columns hold the same string, so whichever
        /// column is stored matches what the user sees.
        /// </summary>
        string[,] YazıcıTür = { { "Adisyon", "Adisyon" }, { "Etiket", "Etiket" } };
        string[,] YazıBiçim = { { "80mm", "80mm" }, { "58mm", "58mm" } };
        /// <summary>
        /// Sizes are kept as text here. The save handler runs the selected one through
        /// CodeÖzellik.Int before writing yaziboyut.
        /// </summary>
        string[,] YazıBoyut = { { "0", "0" }, { "1", "1" }, { "2", "2" }, { "3", "3" } };
        string[,] Yetki = { { "Yönetici", "Yönetici" }, { "Kasiyer", "Kasiyer" } };
        string[,] Pos = { { "HUGİN", "HUGİN" } };

        /// <summary>
        /// Fills every tab from the database and the registry. Each combo box is filled before its
        /// SelectedValue is set, because a value can only be matched once the list exists.
        /// </summary>
        private void Form_Ayar_Load(object sender, EventArgs e)
        {
            //Firma
            DataTable Firma = CodeDB.Veritabanı("select * from tbl_ayar");
            // A result of "false" is taken to mean tbl_ayar has no row yet, so the company fields
            // stay empty.
            if (CodeÖzellik.DataTable_Tek(Firma) != "false")
            {
                textBox_FirmaAd.Text = CodeÖzellik.Yazı(Firma.Rows[0]["firmaad"]);
                textBox_FirmaTel.Text = CodeÖzellik.Yazı(Firma.Rows[0]["firmatel"]);
                textBox_FirmaAdres.Text = CodeÖzellik.Yazı(Firma.Rows[0]["firmaadres"]);
            }

            //Yazıcı
            CodeDB.Array_ComboBox(comboBox_YazıcıTür, YazıcıTür, "Seçiniz");
            // A null printer list becomes an empty two-column array, so only the "Seçiniz" entry
            // is offered.
            CodeDB.Array_ComboBox(comboBox_YazıcıAd, CodeSorgu.Yazıcı() ?? new string[0, 2], "Seçiniz");
            CodeDB.Array_ComboBox(comboBox_YazıBiçim, YazıBiçim);
            CodeDB.Array_ComboBox(comboBox_YazıBoyut, YazıBoyut);
            Yazıcı_Listele();

            //Tartı
            CodeDB.Array_ComboBox(comboBox_TartıPort, CodeSorgu.ComPort() ?? new string[0, 2], "Tartı Yok");
            comboBox_TartıPort.SelectedValue = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select tartiport from tbl_ayartarti"));

            //Program
            CodeSorgu.CheckBox(checkBox_StokKontrolUyarı, "stokkontroluyari", true);
            CodeSorgu.CheckBox(checkBox_ÖdemeOnayİkinciEkran, "odemeonayikinciekran", true);
            CodeSorgu.CheckBox(checkBox_İadeBarkodu, "iadebarkoducikar", true);
            CodeSorgu.CheckBox(checkBox_MarketBarkodu, "marketbarkoducikar", true);
            CodeSorgu.CheckBox(checkBox_KağıtReklam, "kagitreklam", true);
            textBox_KritikStok.Text = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select kritikstokadet from tbl_ayarprogram"));
            textBox_KağıtNot.Text = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select kagitnot from tbl_ayarprogram"));

            //Ödeme - Personel
            Ödeme_Listele();
            CodeDB.Array_ComboBox(comboBox_PersonelYetki, Yetki, "Seçiniz");
            Personel_Listele();

            //Sistem
            CodeDB.Array_ComboBox(comboBox_YedekDisk, CodeSorgu.DiskList(), "Seçiniz");
            // A missing or unknown registry value leaves no selection, so the first entry is
            // selected instead. The same applies to Pos below.
            comboBox_YedekDisk.SelectedValue = CodeTool.Registry("YedekDisk", null, false);
            if (comboBox_YedekDisk.SelectedIndex < 0) comboBox_YedekDisk.SelectedIndex = 0;
            CodeDB.Array_ComboBox(comboBox_Pos, Pos, "Seçiniz");
            comboBox_Pos.SelectedValue = CodeTool.Registry("Pos", null, false);
            if (comboBox_Pos.SelectedIndex < 0) comboBox_Pos.SelectedIndex = 0;
            // Sistem_Kaydet stores PosDurum as the text "true" or "false". Any other value shows
            // as unchecked.
            checkBox_PosDurum.Checked = CodeTool.Registry("PosDurum", null, false) == "true";
            string PosAdres = CodeTool.Registry("PosAdres", null, false);
            // The stored text "null" is shown as an empty box rather than as the word.
            textBox_PosAdres.Text = PosAdres == "null" ? "" : PosAdres;
            CodeSorgu.CheckBox(checkBox_CallerID, "CallerID", true);
            CodeSorgu.CheckBox(checkBox_PersonelOtoGiriş, "PersonelOtoGiriş", true);
        }

        #region Firma
        private void button_FirmaKaydet_Click(object sender, EventArgs e)
        {
            if (textBox_FirmaAd.Text == "") { CodeTool.Uyarı("Lütfen Firma Adı Yazınız !", "Uyarı", 0); return; }

            // tbl_ayar is kept to one row. A row holding the registry FirmaID is inserted only
            // when none exists. The update that follows has no where clause, so it writes every
            // row.
            if (CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select ayarid from tbl_ayar")) == "false") CodeDB.Veritabanı("insert into tbl_ayar (firmaid) values (@p0)", CodeTool.Registry("FirmaID", null, false));
            CodeDB.Veritabanı("update tbl_ayar set firmaad = @p0,firmatel = @p1,firmaadres = @p2", textBox_FirmaAd.Text, textBox_FirmaTel.Text, textBox_FirmaAdres.Text);
            CodeTool.Uyarı("Firma Bilgileri Kaydedildi.", "Başarılı", 1000);
        }
        #endregion

        #region Yazıcı
        void Yazıcı_Listele()
        {
            string[,] Düzen = { { "yazicitur", "Tür", "80" }, { "yaziciad", "Yazıcı", "200" }, { "yazikopya", "Kopya", "50" }, { "yazibicim", "Biçim", "60" }, { "yaziboyut", "Boyut", "50" } };
            // Each Düzen row holds a column name, a header and a width.
            CodeDB.DB_DataGridView(dataGridView_Yazıcı, "select * from tbl_ayaryazici order by yazicitur", Düzen);
        }

        private void button_YazıcıKaydet_Click(object sender, EventArgs e)
        {
            string Tür = CodeÖzellik.Value(comboBox_YazıcıTür);
            string Ad = CodeÖzellik.Value(comboBox_YazıcıAd);

            if (Tür == "-1") CodeTool.Uyarı("Lütfen Yazıcı Türü Seçiniz !", "Uyarı", 0);
            else if (Ad == "-1") CodeTool.Uyarı("Lütfen Yazıcı Seçiniz !", "Uyarı", 0);
            else if (CodeÖzellik.Int(textBox_YazıKopya.Text) < 1) CodeTool.Uyarı("Lütfen Kopya Sayısı Yazınız !", "Uyarı", 0);
            else
            {
                // There is one row per printer type. An existing row is reused; otherwise the
                // value read back from the insert serves as the id for the update.
                string YazıcıID = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select yaziciid from tbl_ayaryazici where yazicitur = @p0", Tür));
                if (YazıcıID == "false") YazıcıID = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("insert into tbl_ayaryazici (yazicitur) values (@p0)", Tür));
                CodeDB.Veritabanı("update tbl_ayaryazici set yaziciad = @p0,yazikopya = @p1,yazibicim = @p2,yaziboyut = @p3 where yaziciid = @p4",
                    Ad, CodeÖzellik.Int(textBox_YazıKopya.Text), CodeÖzellik.Value(comboBox_YazıBiçim), CodeÖzellik.Int(CodeÖzellik.Value(comboBox_YazıBoyut)), YazıcıID);
                CodeTool.Uyarı(Tür + " Yazıcısı Kaydedildi.", "Başarılı", 1000);
                Yazıcı_Listele();
            }
        }

        private void button_YazıcıDeneme_Click(object sender, EventArgs e)
        {
            string Tür = CodeÖzellik.Value(comboBox_YazıcıTür);
            if (Tür == "-1") CodeTool.Uyarı("Lütfen Yazıcı Türü Seçiniz !", "Uyarı", 0);
            else CodeSorgu.Yazdır("Deneme", Tür, null, "1");
        }
        #endregion

        #region Tartı - Program
        private void button_TartıKaydet_Click(object sender, EventArgs e)
        {
            // The table holds at most one port row. It is cleared first. With "Tartı Yok" chosen
            // (value "-1") nothing is inserted, which leaves no scale set.
            CodeDB.Veritabanı("delete from tbl_ayartarti");
            if (CodeÖzellik.Value(comboBox_TartıPort) != "-1") CodeDB.Veritabanı("insert into tbl_ayartarti (tartiport) values (@p0)", CodeÖzellik.Value(comboBox_TartıPort));
            CodeTool.Uyarı("Tartı Ayarı Kaydedildi.", "Başarılı", 1000);
        }

        private void button_ProgramKaydet_Click(object sender, EventArgs e)
        {
            // Only emptiness is checked here; the text still goes through Int before it is saved.
            if (textBox_KritikStok.Text == "") { CodeTool.Uyarı("Lütfen Kritik Stok Adet Yazınız !", "Uyarı", 0); return; }

            CodeSorgu.CheckBox(checkBox_StokKontrolUyarı, "stokkontroluyari", false);
            CodeSorgu.CheckBox(checkBox_ÖdemeOnayİkinciEkran, "odemeonayikinciekran", false);
            CodeSorgu.CheckBox(checkBox_İadeBarkodu, "iadebarkoducikar", false);
            CodeSorgu.CheckBox(checkBox_MarketBarkodu, "marketbarkoducikar", false);
            CodeSorgu.CheckBox(checkBox_KağıtReklam, "kagitreklam", false);
            // Carriage returns are stripped, so the multiline note is stored with bare line feeds:
            // "a\r\nb" becomes "a\nb".
            CodeDB.Veritabanı("update tbl_ayarprogram set kritikstokadet = @p0,kagitnot = @p1", CodeÖzellik.Int(textBox_KritikStok.Text), textBox_KağıtNot.Text.Replace("\r", ""));
            CodeTool.Uyarı("Program Ayarları Kaydedildi.", "Başarılı", 1000);
        }
        #endregion

        #region Ödeme
        void Ödeme_Listele()
        {
            string[,] Düzen = { { "odemeid", "ID", "40" }, { "odemead", "Ödeme Ad", "150" }, { "odemeindirim", "İndirim", "70" }, { "odemekomisyon", "Komisyon", "70" }, { "odemegoster", "Göster", "55" }, { "odemesira", "Sıra", "45" } };
            // Soft-deleted types (odemesil = 'Y') are hidden. The edit form is reset to insert
            // mode after every reload.
            CodeDB.DB_DataGridView(dataGridView_Ödeme, "select * from tbl_odemetipi where odemesil = 'N' order by odemesira asc", Düzen);
            CodeÖzellik.DataGridView_Button(dataGridView_Ödeme, "Düzenle", 70, null);
            CodeÖzellik.DataGridView_Button(dataGridView_Ödeme, "Sil", 40, null);
            Ödeme_Temizle();
        }

        void Ödeme_Temizle()
        {
            ÖdemeID = string.Empty;
            textBox_ÖdemeAd.Text = ""; textBox_Ödemeİndirim.Text = "0"; textBox_ÖdemeKomisyon.Text = "0"; textBox_ÖdemeSıra.Text = "0";
            checkBox_ÖdemeGöster.Checked = true;
        }

        /// <summary>
        /// The row id is read before branching. Düzenle loads the row and switches to update mode.
        /// Sil only flags the row as deleted, and only after confirmation.
        /// </summary>
        private void dataGridView_Ödeme_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            string Başlık = CodeÖzellik.DataGridView_HeaderText(dataGridView_Ödeme, e);
            string ID = CodeÖzellik.DataGridView_Alan(dataGridView_Ödeme, "odemeid");

            if (Başlık == "Düzenle")
            {
                ÖdemeID = ID;
                textBox_ÖdemeAd.Text = CodeÖzellik.DataGridView_Alan(dataGridView_Ödeme, "odemead");
                textBox_Ödemeİndirim.Text = CodeÖzellik.DataGridView_Alan(dataGridView_Ödeme, "odemeindirim");
                textBox_ÖdemeKomisyon.Text = CodeÖzellik.DataGridView_Alan(dataGridView_Ödeme, "odemekomisyon");
                textBox_ÖdemeSıra.Text = CodeÖzellik.DataGridView_Alan(dataGridView_Ödeme, "odemesira");
                // odemegoster holds "Y" or "N"; any other value unchecks the box.
                checkBox_ÖdemeGöster.Checked = CodeÖzellik.DataGridView_Alan(dataGridView_Ödeme, "odemegoster") == "Y";
            }
            if (Başlık == "Sil" && CodeTool.Soru("Ödeme Tipini Silmek İstiyor Musunuz ?", "Soru"))
            {
                CodeDB.Veritabanı("update tbl_odemetipi set odemesil = 'Y' where odemeid = @p0", ID);
                Ödeme_Listele();
            }
        }

        private void button_ÖdemeKaydet_Click(object sender, EventArgs e)
        {
            if (textBox_ÖdemeAd.Text == "") { CodeTool.Uyarı("Lütfen Ödeme Adı Yazınız !", "Uyarı", 0); return; }

            // The order must match @p0 to @p5. ÖdemeID comes last, so the same array serves the
            // update and the insert, which leaves the sixth value unused. An empty discount or
            // commission is saved as "0"; the labels accept either "5" or "%5".
            object[] Değer = { textBox_ÖdemeAd.Text, CodeÖzellik.Yazı(textBox_Ödemeİndirim.Text == "" ? "0" : textBox_Ödemeİndirim.Text, true), CodeÖzellik.Yazı(textBox_ÖdemeKomisyon.Text == "" ? "0" : textBox_ÖdemeKomisyon.Text, true), checkBox_ÖdemeGöster.Checked ? "Y" : "N", CodeÖzellik.Int(textBox_ÖdemeSıra.Text), ÖdemeID };
            if (ÖdemeID == "") CodeDB.Veritabanı("insert into tbl_odemetipi (odemead,odemeindirim,odemekomisyon,odemegoster,odemesira) values (@p0,@p1,@p2,@p3,@p4)", Değer);
            else CodeDB.Veritabanı("update tbl_odemetipi set odemead = @p0,odemeindirim = @p1,odemekomisyon = @p2,odemegoster = @p3,odemesira = @p4 where odemeid = @p5", Değer);
            CodeTool.Uyarı("Ödeme Tipi Kaydedildi.", "Başarılı", 1000);
            Ödeme_Listele();
        }

        private void button_ÖdemeTemizle_Click(object sender, EventArgs e)
        { Ödeme_Temizle(); }
        #endregion

        #region Personel
        void Personel_Listele()
        {
            string[,] Düzen = { { "personelid", "ID", "40" }, { "personelad", "Personel Ad", "200" }, { "personelyetki", "Yetki", "100" } };
            CodeDB.DB_DataGridView(dataGridView_Personel, "select * from tbl_personel where personelsil = 'N'", Düzen);
            CodeÖzellik.DataGridView_Button(dataGridView_Personel, "Düzenle", 70, null);
            CodeÖzellik.DataGridView_Button(dataGridView_Personel, "Sil", 40, null);
            PersonelID = string.Empty;
            textBox_PersonelAd.Text = ""; textBox_PersonelŞifre.Text = "";
            comboBox_PersonelYetki.SelectedIndex = 0;
        }

        private void dataGridView_Personel_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            string Başlık = CodeÖzellik.DataGridView_HeaderText(dataGridView_Personel, e);
            string ID = CodeÖzellik.DataGridView_Alan(dataGridView_Personel, "personelid");

            if (Başlık == "Düzenle")
            {
                PersonelID = ID;
                textBox_PersonelAd.Text = CodeÖzellik.DataGridView_Alan(dataGridView_Personel, "personelad");
                textBox_PersonelŞifre.Text = CodeÖzellik.DataGridView_Alan(dataGridView_Personel, "personelsifre");
                comboBox_PersonelYetki.SelectedValue = CodeÖzellik.DataGridView_Alan(dataGridView_Personel, "personelyetki");
            }
            if (Başlık == "Sil")
            {
                // The staff id stored under Personel, which is the signed-in user, cannot be
                // deleted.
                if (ID == CodeTool.Registry("Personel", null, false)) CodeTool.Uyarı("Giriş Yapan Personeli Silemezsiniz !", "Uyarı", 0);
                else if (CodeTool.Soru("Personeli Silmek İstiyor Musunuz ?", "Soru"))
                {
                    CodeDB.Veritabanı("update tbl_personel set personelsil = 'Y' where personelid = @p0", ID);
                    Personel_Listele();
                }
            }
        }

        private void button_PersonelKaydet_Click(object sender, EventArgs e)
        {
            string Yetki = CodeÖzellik.Value(comboBox_PersonelYetki);

            if (textBox_PersonelAd.Text == "") CodeTool.Uyarı("Lütfen Personel Adı Yazınız !", "Uyarı", 0);
            else if (textBox_PersonelŞifre.Text == "") CodeTool.Uyarı("Lütfen Personel Şifre Yazınız !", "Uyarı", 0);
            else if (Yetki == "-1") CodeTool.Uyarı("Lütfen Personel Yetki Seçiniz !", "Uyarı", 0);
            else if (CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select personelid from tbl_personel where personelsifre = @p0 and personelsil = 'N' and personelid != @p1", textBox_PersonelŞifre.Text, PersonelID)) != "false")
                CodeTool.Uyarı("Bu Şifre Başka Personelde Kayıtlı !", "Uyarı", 0);
            else
            {
                if (PersonelID == "") CodeDB.Veritabanı("insert into tbl_personel (personelad,personelsifre,personelyetki) values (@p0,@p1,@p2)", textBox_PersonelAd.Text, textBox_PersonelŞifre.Text, Yetki);
                else CodeDB.Veritabanı("update tbl_personel set personelad = @p0,personelsifre = @p1,personelyetki = @p2 where personelid = @p3", textBox_PersonelAd.Text, textBox_PersonelŞifre.Text, Yetki, PersonelID);
                CodeTool.Uyarı("Personel Kaydedildi.", "Başarılı", 1000);
                Personel_Listele();
            }
        }
        #endregion

        #region Sistem
        private void button_DiskKontrol_Click(object sender, EventArgs e)
        {
            string Disk = CodeÖzellik.Value(comboBox_YedekDisk);
            if (Disk == "-1") CodeTool.Uyarı("Lütfen Yedekleme Diski Seçiniz !", "Uyarı", 0);
            else
            {
                CodeTool.Registry("YedekDisk", Disk, false);
                CodeSorgu.Disk_Status(true);
            }
        }

        /// <summary>
        /// Saves all system settings before the connection test, so pressing the check also commits
        /// the form.
        /// </summary>
        private void button_PosKontrol_Click(object sender, EventArgs e)
        {
            Sistem_Kaydet();
            CodePos.Bağlan(true);
        }

        void Sistem_Kaydet()
        {
            // A placeholder selection ("-1") keeps the stored disk or POS. PosDurum and PosAdres
            // are always overwritten, even with an empty address.
            if (CodeÖzellik.Value(comboBox_YedekDisk) != "-1") CodeTool.Registry("YedekDisk", CodeÖzellik.Value(comboBox_YedekDisk), false);
            if (CodeÖzellik.Value(comboBox_Pos) != "-1") CodeTool.Registry("Pos", CodeÖzellik.Value(comboBox_Pos), false);
            CodeTool.Registry("PosDurum", checkBox_PosDurum.Checked ? "true" : "false", false);
            CodeTool.Registry("PosAdres", textBox_PosAdres.Text.Trim(), false);
            CodeSorgu.CheckBox(checkBox_CallerID, "CallerID", false);
            CodeSorgu.CheckBox(checkBox_PersonelOtoGiriş, "PersonelOtoGiriş", false);
        }

        private void button_SistemKaydet_Click(object sender, EventArgs e)
        {
            Sistem_Kaydet();
            CodeTool.Uyarı("Sistem Ayarları Kaydedildi.", "Başarılı", 1000);
        }
        #endregion
    }
}
