namespace ZalreTixSatis
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class Form_Ayar
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private TabPage Sayfa(string Ad, string Yazı)
        {
            TabPage tabPage = new TabPage { Name = Ad, Text = Yazı, Padding = new Padding(3), UseVisualStyleBackColor = true };
            this.tabControl_Ayar.Controls.Add(tabPage);
            return tabPage;
        }

        private T Ekle<T>(TabPage Sayfa, T Kontrol, string Ad, string Yazı, int X, int Y, int Genişlik = 200, int Yükseklik = 20) where T : Control
        {
            Kontrol.Name = Ad;
            Kontrol.Location = new Point(X, Y);
            Kontrol.Size = new Size(Genişlik, Yükseklik);
            if (Yazı != null) Kontrol.Text = Yazı;
            Sayfa.Controls.Add(Kontrol);
            return Kontrol;
        }

        private void Etiket(TabPage Sayfa, string Yazı, int Y)
        {
            Ekle(Sayfa, new Label { AutoSize = true }, "label_" + Y, Yazı, 10, Y + 3, 120);
        }

        private TextBox Kutu(TabPage Sayfa, string Ad, string Yazı, int Y, int Yükseklik = 20)
        {
            Etiket(Sayfa, Yazı, Y);
            return Ekle(Sayfa, new TextBox { Multiline = Yükseklik > 20 }, Ad, null, 140, Y, 250, Yükseklik);
        }

        private ComboBox Liste(TabPage Sayfa, string Ad, string Yazı, int Y)
        {
            Etiket(Sayfa, Yazı, Y);
            return Ekle(Sayfa, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, Ad, null, 140, Y, 250, 21);
        }

        private CheckBox Kutucuk(TabPage Sayfa, string Ad, string Yazı, int Y)
        {
            return Ekle(Sayfa, new CheckBox(), Ad, Yazı, 10, Y, 380, 22);
        }

        private Button Düğme(TabPage Sayfa, string Ad, string Yazı, int X, int Y, System.EventHandler Tıklama)
        {
            Button Buton = Ekle(Sayfa, new Button { UseVisualStyleBackColor = true }, Ad, Yazı, X, Y, 120, 28);
            Buton.Click += Tıklama;
            return Buton;
        }

        private DataGridView Tablo(TabPage Sayfa, string Ad, int Y, DataGridViewCellEventHandler Tıklama)
        {
            DataGridView Grid = Ekle(Sayfa, new DataGridView
            {
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                ReadOnly = true,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                BackgroundColor = SystemColors.GradientInactiveCaption,
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
            }, Ad, null, 10, Y, 600, 350 - Y);
            if (Tıklama != null) Grid.CellClick += Tıklama;
            return Grid;
        }

        private void InitializeComponent()
        {
            this.tabControl_Ayar = new TabControl { Name = "tabControl_Ayar", Dock = DockStyle.Fill };
            this.SuspendLayout();

            TabPage Firma = Sayfa("tabPage_Firma", "Firma");
            this.textBox_FirmaAd = Kutu(Firma, "textBox_FirmaAd", "Firma Adı :", 10);
            this.textBox_FirmaTel = Kutu(Firma, "textBox_FirmaTel", "Firma Telefon :", 36);
            this.textBox_FirmaAdres = Kutu(Firma, "textBox_FirmaAdres", "Firma Adres :", 62, 60);
            this.button_FirmaKaydet = Düğme(Firma, "button_FirmaKaydet", "Kaydet", 270, 130, this.button_FirmaKaydet_Click);

            TabPage Yazıcı = Sayfa("tabPage_Yazıcı", "Yazıcı");
            this.comboBox_YazıcıTür = Liste(Yazıcı, "comboBox_YazıcıTür", "Yazıcı Türü :", 10);
            this.comboBox_YazıcıAd = Liste(Yazıcı, "comboBox_YazıcıAd", "Yazıcı :", 36);
            this.textBox_YazıKopya = Kutu(Yazıcı, "textBox_YazıKopya", "Kopya Sayısı :", 62);
            this.textBox_YazıKopya.Text = "1";
            this.comboBox_YazıBiçim = Liste(Yazıcı, "comboBox_YazıBiçim", "Kağıt Biçimi :", 88);
            this.comboBox_YazıBoyut = Liste(Yazıcı, "comboBox_YazıBoyut", "Yazı Boyutu :", 114);
            this.button_YazıcıDeneme = Düğme(Yazıcı, "button_YazıcıDeneme", "Deneme Yazdır", 400, 8, this.button_YazıcıDeneme_Click);
            this.button_YazıcıKaydet = Düğme(Yazıcı, "button_YazıcıKaydet", "Kaydet", 400, 110, this.button_YazıcıKaydet_Click);
            this.dataGridView_Yazıcı = Tablo(Yazıcı, "dataGridView_Yazıcı", 145, null);

            TabPage Tartı = Sayfa("tabPage_Tartı", "Tartı");
            this.comboBox_TartıPort = Liste(Tartı, "comboBox_TartıPort", "Tartı Portu :", 10);
            this.button_TartıKaydet = Düğme(Tartı, "button_TartıKaydet", "Kaydet", 270, 40, this.button_TartıKaydet_Click);

            TabPage Program = Sayfa("tabPage_Program", "Program");
            this.checkBox_StokKontrolUyarı = Kutucuk(Program, "checkBox_StokKontrolUyarı", "Stokta Olmayan Ürün Satışında Uyar", 10);
            this.checkBox_ÖdemeOnayİkinciEkran = Kutucuk(Program, "checkBox_ÖdemeOnayİkinciEkran", "Ödemeyi İkinci Ekranda Onayla", 34);
            this.checkBox_İadeBarkodu = Kutucuk(Program, "checkBox_İadeBarkodu", "Fişe İade Barkodu Çıkar", 58);
            this.checkBox_MarketBarkodu = Kutucuk(Program, "checkBox_MarketBarkodu", "Fişe Market Barkodu Çıkar", 82);
            this.checkBox_KağıtReklam = Kutucuk(Program, "checkBox_KağıtReklam", "Fişe Program Reklamı Çıkar", 106);
            this.textBox_KritikStok = Kutu(Program, "textBox_KritikStok", "Kritik Stok Adet :", 134);
            this.textBox_KağıtNot = Kutu(Program, "textBox_KağıtNot", "Fiş Altı Not :", 160, 60);
            this.button_ProgramKaydet = Düğme(Program, "button_ProgramKaydet", "Kaydet", 270, 228, this.button_ProgramKaydet_Click);

            TabPage Ödeme = Sayfa("tabPage_Ödeme", "Ödeme Tipleri");
            this.textBox_ÖdemeAd = Kutu(Ödeme, "textBox_ÖdemeAd", "Ödeme Adı :", 10);
            this.textBox_Ödemeİndirim = Kutu(Ödeme, "textBox_Ödemeİndirim", "İndirim (5 / %5) :", 36);
            this.textBox_ÖdemeKomisyon = Kutu(Ödeme, "textBox_ÖdemeKomisyon", "Komisyon (5 / %5) :", 62);
            this.textBox_ÖdemeSıra = Kutu(Ödeme, "textBox_ÖdemeSıra", "Sıra :", 88);
            this.checkBox_ÖdemeGöster = Ekle(Ödeme, new CheckBox(), "checkBox_ÖdemeGöster", "Satışta Göster", 140, 112, 250, 22);
            this.button_ÖdemeTemizle = Düğme(Ödeme, "button_ÖdemeTemizle", "Yeni", 400, 8, this.button_ÖdemeTemizle_Click);
            this.button_ÖdemeKaydet = Düğme(Ödeme, "button_ÖdemeKaydet", "Kaydet", 400, 110, this.button_ÖdemeKaydet_Click);
            this.dataGridView_Ödeme = Tablo(Ödeme, "dataGridView_Ödeme", 145, this.dataGridView_Ödeme_CellClick);

            TabPage Personel = Sayfa("tabPage_Personel", "Personel");
            this.textBox_PersonelAd = Kutu(Personel, "textBox_PersonelAd", "Personel Adı :", 10);
            this.textBox_PersonelŞifre = Kutu(Personel, "textBox_PersonelŞifre", "Personel Şifre :", 36);
            this.comboBox_PersonelYetki = Liste(Personel, "comboBox_PersonelYetki", "Yetki :", 62);
            this.button_PersonelKaydet = Düğme(Personel, "button_PersonelKaydet", "Kaydet", 400, 60, this.button_PersonelKaydet_Click);
            this.dataGridView_Personel = Tablo(Personel, "dataGridView_Personel", 95, this.dataGridView_Personel_CellClick);

            TabPage Sistem = Sayfa("tabPage_Sistem", "Sistem Ayar");
            this.comboBox_YedekDisk = Liste(Sistem, "comboBox_YedekDisk", "Yedekleme Diski :", 10);
            this.button_DiskKontrol = Düğme(Sistem, "button_DiskKontrol", "Disk Kontrol", 400, 8, this.button_DiskKontrol_Click);
            this.comboBox_Pos = Liste(Sistem, "comboBox_Pos", "Pos :", 46);
            this.textBox_PosAdres = Kutu(Sistem, "textBox_PosAdres", "Pos Adres (ip:port) :", 72);
            this.checkBox_PosDurum = Ekle(Sistem, new CheckBox(), "checkBox_PosDurum", "Pos Kullan", 140, 96, 250, 22);
            this.button_PosKontrol = Düğme(Sistem, "button_PosKontrol", "Pos Kontrol", 400, 70, this.button_PosKontrol_Click);
            this.checkBox_CallerID = Kutucuk(Sistem, "checkBox_CallerID", "Caller ID (Gelen Arama) Kullan", 130);
            this.checkBox_PersonelOtoGiriş = Kutucuk(Sistem, "checkBox_PersonelOtoGiriş", "Girişte Personel Şifresi Sorma", 154);
            this.button_SistemKaydet = Düğme(Sistem, "button_SistemKaydet", "Kaydet", 270, 186, this.button_SistemKaydet_Click);
            // 
            // Form_Ayar
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(640, 400);
            this.Controls.Add(this.tabControl_Ayar);
            this.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.Name = "Form_Ayar";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Ayarlar";
            this.Load += new System.EventHandler(this.Form_Ayar_Load);
            this.ResumeLayout(false);
        }

        private TabControl tabControl_Ayar;
        private TextBox textBox_FirmaAd, textBox_FirmaTel, textBox_FirmaAdres;
        private Button button_FirmaKaydet;
        private ComboBox comboBox_YazıcıTür, comboBox_YazıcıAd, comboBox_YazıBiçim, comboBox_YazıBoyut;
        private TextBox textBox_YazıKopya;
        private Button button_YazıcıDeneme, button_YazıcıKaydet;
        private DataGridView dataGridView_Yazıcı;
        private ComboBox comboBox_TartıPort;
        private Button button_TartıKaydet;
        private CheckBox checkBox_StokKontrolUyarı, checkBox_ÖdemeOnayİkinciEkran, checkBox_İadeBarkodu, checkBox_MarketBarkodu, checkBox_KağıtReklam;
        private TextBox textBox_KritikStok, textBox_KağıtNot;
        private Button button_ProgramKaydet;
        private TextBox textBox_ÖdemeAd, textBox_Ödemeİndirim, textBox_ÖdemeKomisyon, textBox_ÖdemeSıra;
        private CheckBox checkBox_ÖdemeGöster;
        private Button button_ÖdemeTemizle, button_ÖdemeKaydet;
        private DataGridView dataGridView_Ödeme;
        private TextBox textBox_PersonelAd, textBox_PersonelŞifre;
        private ComboBox comboBox_PersonelYetki;
        private Button button_PersonelKaydet;
        private DataGridView dataGridView_Personel;
        private ComboBox comboBox_YedekDisk, comboBox_Pos;
        private TextBox textBox_PosAdres;
        private CheckBox checkBox_PosDurum, checkBox_CallerID, checkBox_PersonelOtoGiriş;
        private Button button_DiskKontrol, button_PosKontrol, button_SistemKaydet;
    }
}
