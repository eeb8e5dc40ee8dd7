namespace ZalreTixSatis
{
    partial class Form_ÜrünGiriş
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_ÜrünGiriş));
            this.tabControl_ÜrünGiriş = new System.Windows.Forms.TabControl();
            this.tabPage_ÜrünBilgi = new System.Windows.Forms.TabPage();
            this.textBox_ÜrünKomisyon = new System.Windows.Forms.TextBox();
            this.label_ÜrünKomisyon = new System.Windows.Forms.Label();
            this.comboBox_ÜrünKategori = new System.Windows.Forms.ComboBox();
            this.label_ÜrünKategori = new System.Windows.Forms.Label();
            this.button_YeniÜrün = new System.Windows.Forms.Button();
            this.comboBox_ÜrünBirim = new System.Windows.Forms.ComboBox();
            this.label_ÜrünBirim = new System.Windows.Forms.Label();
            this.dataGridView_ÜrünGiriş = new System.Windows.Forms.DataGridView();
            this.textBox_ÜrünBarkod = new System.Windows.Forms.TextBox();
            this.label_ÜrünBarkod = new System.Windows.Forms.Label();
            this.button_ÜrünKaydet = new System.Windows.Forms.Button();
            this.textBox_ÜrünKampanya = new System.Windows.Forms.TextBox();
            this.label_ÜrünKampanya = new System.Windows.Forms.Label();
            this.textBox_Ürünİndirim = new System.Windows.Forms.TextBox();
            this.label_Ürünİndirim = new System.Windows.Forms.Label();
            this.textBox_ÜrünFiyat = new System.Windows.Forms.TextBox();
            this.label_ÜrünFiyat = new System.Windows.Forms.Label();
            this.textBox_ÜrünAçıklama = new System.Windows.Forms.TextBox();
            this.label_ÜrünAçıklama = new System.Windows.Forms.Label();
            this.textBox_ÜrünAd = new System.Windows.Forms.TextBox();
            this.label_ÜrünAd = new System.Windows.Forms.Label();
            this.tabPage_ÜrünStok = new System.Windows.Forms.TabPage();
            this.groupBox_StokDurum = new System.Windows.Forms.GroupBox();
            this.radioButton_StokDurum_Ekle = new System.Windows.Forms.RadioButton();
            this.radioButton_StokDurum_Çıkart = new System.Windows.Forms.RadioButton();
            this.textBox_StokAçıklama = new System.Windows.Forms.TextBox();
            this.label_StokAçıklama = new System.Windows.Forms.Label();
            this.label_ÜrünStokAdet = new System.Windows.Forms.Label();
            this.button_StokKaydet = new System.Windows.Forms.Button();
            this.dataGridView_ÜrünStok = new System.Windows.Forms.DataGridView();
            this.textBox_ÜrünAdet = new System.Windows.Forms.TextBox();
            this.label_ÜrünAdet = new System.Windows.Forms.Label();
            this.textBox_StokÜrünFiyat = new System.Windows.Forms.TextBox();
            this.label_StokÜrünFiyat = new System.Windows.Forms.Label();
            this.tabPage_KategoriBilgi = new System.Windows.Forms.TabPage();
            this.textBox_KategoriKomisyon = new System.Windows.Forms.TextBox();
            this.label_KategoriKomisyon = new System.Windows.Forms.Label();
            this.button_YeniKategori = new System.Windows.Forms.Button();
            this.dataGridView_ÜrünKategori = new System.Windows.Forms.DataGridView();
            this.button_KategoriKaydet = new System.Windows.Forms.Button();
            this.textBox_Kategoriİndirim = new System.Windows.Forms.TextBox();
            this.label_Kategoriİndirim = new System.Windows.Forms.Label();
            this.textBox_KategoriAçıklama = new System.Windows.Forms.TextBox();
            this.label_KategoriAçıklama = new System.Windows.Forms.Label();
            this.textBox_KategoriAd = new System.Windows.Forms.TextBox();
            this.label_KategoriAd = new System.Windows.Forms.Label();
            this.textBox_ÜrünAra = new System.Windows.Forms.TextBox();
            this.label_ÜrünAra = new System.Windows.Forms.Label();
            this.button_ÜrünAra = new System.Windows.Forms.Button();
            this.label_SeçiliÜrün = new System.Windows.Forms.Label();
            this.button_ÜrünSıfırla = new System.Windows.Forms.Button();
            this.textBox_KategoriDepIDKDV = new System.Windows.Forms.TextBox();
            this.label_KategoriDepIDKDV = new System.Windows.Forms.Label();
            this.tabControl_ÜrünGiriş.SuspendLayout();
            this.tabPage_ÜrünBilgi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ÜrünGiriş)).BeginInit();
            this.tabPage_ÜrünStok.SuspendLayout();
            this.groupBox_StokDurum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ÜrünStok)).BeginInit();
            this.tabPage_KategoriBilgi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ÜrünKategori)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl_ÜrünGiriş
            // 
            this.tabControl_ÜrünGiriş.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tabControl_ÜrünGiriş.Controls.Add(this.tabPage_ÜrünBilgi);
            this.tabControl_ÜrünGiriş.Controls.Add(this.tabPage_ÜrünStok);
            this.tabControl_ÜrünGiriş.Controls.Add(this.tabPage_KategoriBilgi);
            this.tabControl_ÜrünGiriş.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tabControl_ÜrünGiriş.Location = new System.Drawing.Point(12, 37);
            this.tabControl_ÜrünGiriş.Name = "tabControl_ÜrünGiriş";
            this.tabControl_ÜrünGiriş.SelectedIndex = 0;
            this.tabControl_ÜrünGiriş.Size = new System.Drawing.Size(738, 408);
            this.tabControl_ÜrünGiriş.TabIndex = 0;
            this.tabControl_ÜrünGiriş.SelectedIndexChanged += new System.EventHandler(this.tabControl_ÜrünGiriş_SelectedIndexChanged);
            // 
            // tabPage_ÜrünBilgi
            // 
            this.tabPage_ÜrünBilgi.Controls.Add(this.textBox_ÜrünKomisyon);
            this.tabPage_ÜrünBilgi.Controls.Add(this.label_ÜrünKomisyon);
            this.tabPage_ÜrünBilgi.Controls.Add(this.comboBox_ÜrünKategori);
            this.tabPage_ÜrünBilgi.Controls.Add(this.label_ÜrünKategori);
            this.tabPage_ÜrünBilgi.Controls.Add(this.button_YeniÜrün);
            this.tabPage_ÜrünBilgi.Controls.Add(this.comboBox_ÜrünBirim);
            this.tabPage_ÜrünBilgi.Controls.Add(this.label_ÜrünBirim);
            this.tabPage_ÜrünBilgi.Controls.Add(this.dataGridView_ÜrünGiriş);
            this.tabPage_ÜrünBilgi.Controls.Add(this.textBox_ÜrünBarkod);
            this.tabPage_ÜrünBilgi.Controls.Add(this.label_ÜrünBarkod);
            this.tabPage_ÜrünBilgi.Controls.Add(this.button_ÜrünKaydet);
            this.tabPage_ÜrünBilgi.Controls.Add(this.textBox_ÜrünKampanya);
            this.tabPage_ÜrünBilgi.Controls.Add(this.label_ÜrünKampanya);
            this.tabPage_ÜrünBilgi.Controls.Add(this.textBox_Ürünİndirim);
            this.tabPage_ÜrünBilgi.Controls.Add(this.label_Ürünİndirim);
            this.tabPage_ÜrünBilgi.Controls.Add(this.textBox_ÜrünFiyat);
            this.tabPage_ÜrünBilgi.Controls.Add(this.label_ÜrünFiyat);
            this.tabPage_ÜrünBilgi.Controls.Add(this.textBox_ÜrünAçıklama);
            this.tabPage_ÜrünBilgi.Controls.Add(this.label_ÜrünAçıklama);
            this.tabPage_ÜrünBilgi.Controls.Add(this.textBox_ÜrünAd);
            this.tabPage_ÜrünBilgi.Controls.Add(this.label_ÜrünAd);
            this.tabPage_ÜrünBilgi.Location = new System.Drawing.Point(4, 25);
            this.tabPage_ÜrünBilgi.Name = "tabPage_ÜrünBilgi";
            this.tabPage_ÜrünBilgi.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_ÜrünBilgi.Size = new System.Drawing.Size(730, 379);
            this.tabPage_ÜrünBilgi.TabIndex = 0;
            this.tabPage_ÜrünBilgi.Text = "Ürün Bilgi";
            this.tabPage_ÜrünBilgi.UseVisualStyleBackColor = true;
            // 
            // textBox_ÜrünKomisyon
            // 
            this.textBox_ÜrünKomisyon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_ÜrünKomisyon.Location = new System.Drawing.Point(515, 97);
            this.textBox_ÜrünKomisyon.MaxLength = 10;
            this.textBox_ÜrünKomisyon.Name = "textBox_ÜrünKomisyon";
            this.textBox_ÜrünKomisyon.Size = new System.Drawing.Size(93, 23);
            this.textBox_ÜrünKomisyon.TabIndex = 17;
            // 
            // label_ÜrünKomisyon
            // 
            this.label_ÜrünKomisyon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_ÜrünKomisyon.AutoSize = true;
            this.label_ÜrünKomisyon.Location = new System.Drawing.Point(366, 100);
            this.label_ÜrünKomisyon.Name = "label_ÜrünKomisyon";
            this.label_ÜrünKomisyon.Size = new System.Drawing.Size(151, 17);
            this.label_ÜrünKomisyon.TabIndex = 18;
            this.label_ÜrünKomisyon.Text = "Komisyon (% / TL) :";
            // 
            // comboBox_ÜrünKategori
            // 
            this.comboBox_ÜrünKategori.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_ÜrünKategori.FormattingEnabled = true;
            this.comboBox_ÜrünKategori.Location = new System.Drawing.Point(134, 9);
            this.comboBox_ÜrünKategori.Name = "comboBox_ÜrünKategori";
            this.comboBox_ÜrünKategori.Size = new System.Drawing.Size(226, 24);
            this.comboBox_ÜrünKategori.TabIndex = 16;
            // 
            // label_ÜrünKategori
            // 
            this.label_ÜrünKategori.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_ÜrünKategori.AutoSize = true;
            this.label_ÜrünKategori.Location = new System.Drawing.Point(6, 12);
            this.label_ÜrünKategori.Name = "label_ÜrünKategori";
            this.label_ÜrünKategori.Size = new System.Drawing.Size(119, 17);
            this.label_ÜrünKategori.TabIndex = 15;
            this.label_ÜrünKategori.Text = "Ürün Kategori :";
            // 
            // button_YeniÜrün
            // 
            this.button_YeniÜrün.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_YeniÜrün.Location = new System.Drawing.Point(614, 9);
            this.button_YeniÜrün.Name = "button_YeniÜrün";
            this.button_YeniÜrün.Size = new System.Drawing.Size(110, 66);
            this.button_YeniÜrün.TabIndex = 14;
            this.button_YeniÜrün.Text = "Yeni Ürün";
            this.button_YeniÜrün.UseVisualStyleBackColor = true;
            this.button_YeniÜrün.Click += new System.EventHandler(this.button_YeniÜrün_Click);
            // 
            // comboBox_ÜrünBirim
            // 
            this.comboBox_ÜrünBirim.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_ÜrünBirim.FormattingEnabled = true;
            this.comboBox_ÜrünBirim.Location = new System.Drawing.Point(515, 9);
            this.comboBox_ÜrünBirim.Name = "comboBox_ÜrünBirim";
            this.comboBox_ÜrünBirim.Size = new System.Drawing.Size(93, 24);
            this.comboBox_ÜrünBirim.TabIndex = 13;
            // 
            // label_ÜrünBirim
            // 
            this.label_ÜrünBirim.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_ÜrünBirim.AutoSize = true;
            this.label_ÜrünBirim.Location = new System.Drawing.Point(366, 12);
            this.label_ÜrünBirim.Name = "label_ÜrünBirim";
            this.label_ÜrünBirim.Size = new System.Drawing.Size(94, 17);
            this.label_ÜrünBirim.TabIndex = 12;
            this.label_ÜrünBirim.Text = "Ürün Birim :";
            // 
            // dataGridView_ÜrünGiriş
            // 
            this.dataGridView_ÜrünGiriş.AllowDrop = true;
            this.dataGridView_ÜrünGiriş.AllowUserToAddRows = false;
            this.dataGridView_ÜrünGiriş.AllowUserToDeleteRows = false;
            this.dataGridView_ÜrünGiriş.AllowUserToOrderColumns = true;
            this.dataGridView_ÜrünGiriş.AllowUserToResizeRows = false;
            this.dataGridView_ÜrünGiriş.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_ÜrünGiriş.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView_ÜrünGiriş.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_ÜrünGiriş.Location = new System.Drawing.Point(6, 155);
            this.dataGridView_ÜrünGiriş.MultiSelect = false;
            this.dataGridView_ÜrünGiriş.Name = "dataGridView_ÜrünGiriş";
            this.dataGridView_ÜrünGiriş.ReadOnly = true;
            this.dataGridView_ÜrünGiriş.RowHeadersVisible = false;
            this.dataGridView_ÜrünGiriş.RowTemplate.Height = 25;
            this.dataGridView_ÜrünGiriş.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_ÜrünGiriş.Size = new System.Drawing.Size(718, 224);
            this.dataGridView_ÜrünGiriş.TabIndex = 11;
            this.dataGridView_ÜrünGiriş.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_ÜrünGiriş_CellContentClick);
            // 
            // textBox_ÜrünBarkod
            // 
            this.textBox_ÜrünBarkod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_ÜrünBarkod.Location = new System.Drawing.Point(134, 39);
            this.textBox_ÜrünBarkod.MaxLength = 100;
            this.textBox_ÜrünBarkod.Name = "textBox_ÜrünBarkod";
            this.textBox_ÜrünBarkod.Size = new System.Drawing.Size(226, 23);
            this.textBox_ÜrünBarkod.TabIndex = 10;
            // 
            // label_ÜrünBarkod
            // 
            this.label_ÜrünBarkod.AutoSize = true;
            this.label_ÜrünBarkod.Location = new System.Drawing.Point(6, 42);
            this.label_ÜrünBarkod.Name = "label_ÜrünBarkod";
            this.label_ÜrünBarkod.Size = new System.Drawing.Size(109, 17);
            this.label_ÜrünBarkod.TabIndex = 9;
            this.label_ÜrünBarkod.Text = "Ürün Barkod :";
            // 
            // button_ÜrünKaydet
            // 
            this.button_ÜrünKaydet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ÜrünKaydet.Location = new System.Drawing.Point(614, 81);
            this.button_ÜrünKaydet.Name = "button_ÜrünKaydet";
            this.button_ÜrünKaydet.Size = new System.Drawing.Size(110, 68);
            this.button_ÜrünKaydet.TabIndex = 6;
            this.button_ÜrünKaydet.Text = "Ürün Kaydet";
            this.button_ÜrünKaydet.UseVisualStyleBackColor = true;
            this.button_ÜrünKaydet.Click += new System.EventHandler(this.button_ÜrünKaydet_Click);
            // 
            // textBox_ÜrünKampanya
            // 
            this.textBox_ÜrünKampanya.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_ÜrünKampanya.Location = new System.Drawing.Point(515, 126);
            this.textBox_ÜrünKampanya.MaxLength = 10;
            this.textBox_ÜrünKampanya.Name = "textBox_ÜrünKampanya";
            this.textBox_ÜrünKampanya.Size = new System.Drawing.Size(93, 23);
            this.textBox_ÜrünKampanya.TabIndex = 5;
            // 
            // label_ÜrünKampanya
            // 
            this.label_ÜrünKampanya.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_ÜrünKampanya.AutoSize = true;
            this.label_ÜrünKampanya.Location = new System.Drawing.Point(366, 129);
            this.label_ÜrünKampanya.Name = "label_ÜrünKampanya";
            this.label_ÜrünKampanya.Size = new System.Drawing.Size(131, 17);
            this.label_ÜrünKampanya.TabIndex = 8;
            this.label_ÜrünKampanya.Text = "Kampanya Adet :";
            // 
            // textBox_Ürünİndirim
            // 
            this.textBox_Ürünİndirim.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Ürünİndirim.Location = new System.Drawing.Point(515, 68);
            this.textBox_Ürünİndirim.MaxLength = 10;
            this.textBox_Ürünİndirim.Name = "textBox_Ürünİndirim";
            this.textBox_Ürünİndirim.Size = new System.Drawing.Size(93, 23);
            this.textBox_Ürünİndirim.TabIndex = 4;
            // 
            // label_Ürünİndirim
            // 
            this.label_Ürünİndirim.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Ürünİndirim.AutoSize = true;
            this.label_Ürünİndirim.Location = new System.Drawing.Point(366, 71);
            this.label_Ürünİndirim.Name = "label_Ürünİndirim";
            this.label_Ürünİndirim.Size = new System.Drawing.Size(130, 17);
            this.label_Ürünİndirim.TabIndex = 6;
            this.label_Ürünİndirim.Text = "İndirim (% / TL) :";
            // 
            // textBox_ÜrünFiyat
            // 
            this.textBox_ÜrünFiyat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_ÜrünFiyat.Location = new System.Drawing.Point(515, 39);
            this.textBox_ÜrünFiyat.Name = "textBox_ÜrünFiyat";
            this.textBox_ÜrünFiyat.Size = new System.Drawing.Size(93, 23);
            this.textBox_ÜrünFiyat.TabIndex = 3;
            // 
            // label_ÜrünFiyat
            // 
            this.label_ÜrünFiyat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_ÜrünFiyat.AutoSize = true;
            this.label_ÜrünFiyat.Location = new System.Drawing.Point(366, 42);
            this.label_ÜrünFiyat.Name = "label_ÜrünFiyat";
            this.label_ÜrünFiyat.Size = new System.Drawing.Size(93, 17);
            this.label_ÜrünFiyat.TabIndex = 4;
            this.label_ÜrünFiyat.Text = "Ürün Fiyat :";
            // 
            // textBox_ÜrünAçıklama
            // 
            this.textBox_ÜrünAçıklama.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_ÜrünAçıklama.Location = new System.Drawing.Point(134, 97);
            this.textBox_ÜrünAçıklama.MaxLength = 255;
            this.textBox_ÜrünAçıklama.Multiline = true;
            this.textBox_ÜrünAçıklama.Name = "textBox_ÜrünAçıklama";
            this.textBox_ÜrünAçıklama.Size = new System.Drawing.Size(226, 52);
            this.textBox_ÜrünAçıklama.TabIndex = 3;
            this.textBox_ÜrünAçıklama.TextChanged += new System.EventHandler(this.textBox_ÜrünAçıklama_TextChanged);
            // 
            // label_ÜrünAçıklama
            // 
            this.label_ÜrünAçıklama.AutoSize = true;
            this.label_ÜrünAçıklama.Location = new System.Drawing.Point(6, 100);
            this.label_ÜrünAçıklama.Name = "label_ÜrünAçıklama";
            this.label_ÜrünAçıklama.Size = new System.Drawing.Size(122, 17);
            this.label_ÜrünAçıklama.TabIndex = 2;
            this.label_ÜrünAçıklama.Text = "Ürün Açıklama :";
            // 
            // textBox_ÜrünAd
            // 
            this.textBox_ÜrünAd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_ÜrünAd.Location = new System.Drawing.Point(134, 68);
            this.textBox_ÜrünAd.MaxLength = 100;
            this.textBox_ÜrünAd.Name = "textBox_ÜrünAd";
            this.textBox_ÜrünAd.Size = new System.Drawing.Size(226, 23);
            this.textBox_ÜrünAd.TabIndex = 1;
            this.textBox_ÜrünAd.TextChanged += new System.EventHandler(this.textBox_ÜrünAd_TextChanged);
            // 
            // label_ÜrünAd
            // 
            this.label_ÜrünAd.AutoSize = true;
            this.label_ÜrünAd.Location = new System.Drawing.Point(6, 71);
            this.label_ÜrünAd.Name = "label_ÜrünAd";
            this.label_ÜrünAd.Size = new System.Drawing.Size(77, 17);
            this.label_ÜrünAd.TabIndex = 0;
            this.label_ÜrünAd.Text = "Ürün Ad :";
            // 
            // tabPage_ÜrünStok
            // 
            this.tabPage_ÜrünStok.Controls.Add(this.groupBox_StokDurum);
            this.tabPage_ÜrünStok.Controls.Add(this.textBox_StokAçıklama);
            this.tabPage_ÜrünStok.Controls.Add(this.label_StokAçıklama);
            this.tabPage_ÜrünStok.Controls.Add(this.label_ÜrünStokAdet);
            this.tabPage_ÜrünStok.Controls.Add(this.button_StokKaydet);
            this.tabPage_ÜrünStok.Controls.Add(this.dataGridView_ÜrünStok);
            this.tabPage_ÜrünStok.Controls.Add(this.textBox_ÜrünAdet);
            this.tabPage_ÜrünStok.Controls.Add(this.label_ÜrünAdet);
            this.tabPage_ÜrünStok.Controls.Add(this.textBox_StokÜrünFiyat);
            this.tabPage_ÜrünStok.Controls.Add(this.label_StokÜrünFiyat);
            this.tabPage_ÜrünStok.Location = new System.Drawing.Point(4, 25);
            this.tabPage_ÜrünStok.Name = "tabPage_ÜrünStok";
            this.tabPage_ÜrünStok.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_ÜrünStok.Size = new System.Drawing.Size(730, 379);
            this.tabPage_ÜrünStok.TabIndex = 1;
            this.tabPage_ÜrünStok.Text = "Ürün Stok";
            this.tabPage_ÜrünStok.UseVisualStyleBackColor = true;
            // 
            // groupBox_StokDurum
            // 
            this.groupBox_StokDurum.Controls.Add(this.radioButton_StokDurum_Ekle);
            this.groupBox_StokDurum.Controls.Add(this.radioButton_StokDurum_Çıkart);
            this.groupBox_StokDurum.Location = new System.Drawing.Point(11, 35);
            this.groupBox_StokDurum.Name = "groupBox_StokDurum";
            this.groupBox_StokDurum.Size = new System.Drawing.Size(229, 54);
            this.groupBox_StokDurum.TabIndex = 20;
            this.groupBox_StokDurum.TabStop = false;
            this.groupBox_StokDurum.Text = "Stok Durum";
            // 
            // radioButton_StokDurum_Ekle
            // 
            this.radioButton_StokDurum_Ekle.AccessibleName = "EKLE";
            this.radioButton_StokDurum_Ekle.AutoSize = true;
            this.radioButton_StokDurum_Ekle.Checked = true;
            this.radioButton_StokDurum_Ekle.Location = new System.Drawing.Point(24, 22);
            this.radioButton_StokDurum_Ekle.Name = "radioButton_StokDurum_Ekle";
            this.radioButton_StokDurum_Ekle.Size = new System.Drawing.Size(57, 21);
            this.radioButton_StokDurum_Ekle.TabIndex = 18;
            this.radioButton_StokDurum_Ekle.TabStop = true;
            this.radioButton_StokDurum_Ekle.Tag = "EKLE";
            this.radioButton_StokDurum_Ekle.Text = "Ekle";
            this.radioButton_StokDurum_Ekle.UseVisualStyleBackColor = true;
            this.radioButton_StokDurum_Ekle.CheckedChanged += new System.EventHandler(this.radioButton_StokDurum_Ekle_CheckedChanged);
            // 
            // radioButton_StokDurum_Çıkart
            // 
            this.radioButton_StokDurum_Çıkart.AccessibleName = "ÇIKAR";
            this.radioButton_StokDurum_Çıkart.AutoSize = true;
            this.radioButton_StokDurum_Çıkart.Location = new System.Drawing.Point(136, 22);
            this.radioButton_StokDurum_Çıkart.Name = "radioButton_StokDurum_Çıkart";
            this.radioButton_StokDurum_Çıkart.Size = new System.Drawing.Size(68, 21);
            this.radioButton_StokDurum_Çıkart.TabIndex = 19;
            this.radioButton_StokDurum_Çıkart.Tag = "ÇIKAR";
            this.radioButton_StokDurum_Çıkart.Text = "Çıkart";
            this.radioButton_StokDurum_Çıkart.UseVisualStyleBackColor = true;
            this.radioButton_StokDurum_Çıkart.CheckedChanged += new System.EventHandler(this.radioButton_StokDurum_Çıkart_CheckedChanged);
            // 
            // textBox_StokAçıklama
            // 
            this.textBox_StokAçıklama.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left));
            this.textBox_StokAçıklama.Location = new System.Drawing.Point(11, 176);
            this.textBox_StokAçıklama.MaxLength = 255;
            this.textBox_StokAçıklama.Multiline = true;
            this.textBox_StokAçıklama.Name = "textBox_StokAçıklama";
            this.textBox_StokAçıklama.Size = new System.Drawing.Size(229, 142);
            this.textBox_StokAçıklama.TabIndex = 17;
            this.textBox_StokAçıklama.TextChanged += new System.EventHandler(this.textBox_StokAçıklama_TextChanged);
            // 
            // label_StokAçıklama
            // 
            this.label_StokAçıklama.AutoSize = true;
            this.label_StokAçıklama.Location = new System.Drawing.Point(8, 156);
            this.label_StokAçıklama.Name = "label_StokAçıklama";
            this.label_StokAçıklama.Size = new System.Drawing.Size(119, 17);
            this.label_StokAçıklama.TabIndex = 16;
            this.label_StokAçıklama.Text = "Stok Açıklama :";
            // 
            // label_ÜrünStokAdet
            // 
            this.label_ÜrünStokAdet.AutoSize = true;
            this.label_ÜrünStokAdet.ForeColor = System.Drawing.Color.Red;
            this.label_ÜrünStokAdet.Location = new System.Drawing.Point(8, 6);
            this.label_ÜrünStokAdet.Name = "label_ÜrünStokAdet";
            this.label_ÜrünStokAdet.Size = new System.Drawing.Size(168, 17);
            this.label_ÜrünStokAdet.TabIndex = 15;
            this.label_ÜrünStokAdet.Text = "Stoktaki Ürün Adet : 0";
            // 
            // button_StokKaydet
            // 
            this.button_StokKaydet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_StokKaydet.Location = new System.Drawing.Point(11, 324);
            this.button_StokKaydet.Name = "button_StokKaydet";
            this.button_StokKaydet.Size = new System.Drawing.Size(229, 49);
            this.button_StokKaydet.TabIndex = 13;
            this.button_StokKaydet.Text = "Stok Kaydet";
            this.button_StokKaydet.UseVisualStyleBackColor = true;
            this.button_StokKaydet.Click += new System.EventHandler(this.button_StokKaydet_Click);
            // 
            // dataGridView_ÜrünStok
            // 
            this.dataGridView_ÜrünStok.AllowDrop = true;
            this.dataGridView_ÜrünStok.AllowUserToAddRows = false;
            this.dataGridView_ÜrünStok.AllowUserToDeleteRows = false;
            this.dataGridView_ÜrünStok.AllowUserToOrderColumns = true;
            this.dataGridView_ÜrünStok.AllowUserToResizeRows = false;
            this.dataGridView_ÜrünStok.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_ÜrünStok.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView_ÜrünStok.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_ÜrünStok.Location = new System.Drawing.Point(246, 6);
            this.dataGridView_ÜrünStok.MultiSelect = false;
            this.dataGridView_ÜrünStok.Name = "dataGridView_ÜrünStok";
            this.dataGridView_ÜrünStok.ReadOnly = true;
            this.dataGridView_ÜrünStok.RowHeadersVisible = false;
            this.dataGridView_ÜrünStok.RowTemplate.Height = 25;
            this.dataGridView_ÜrünStok.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_ÜrünStok.Size = new System.Drawing.Size(478, 367);
            this.dataGridView_ÜrünStok.TabIndex = 12;
            // 
            // textBox_ÜrünAdet
            // 
            this.textBox_ÜrünAdet.Location = new System.Drawing.Point(147, 95);
            this.textBox_ÜrünAdet.Name = "textBox_ÜrünAdet";
            this.textBox_ÜrünAdet.Size = new System.Drawing.Size(93, 23);
            this.textBox_ÜrünAdet.TabIndex = 7;
            // 
            // label_ÜrünAdet
            // 
            this.label_ÜrünAdet.AutoSize = true;
            this.label_ÜrünAdet.Location = new System.Drawing.Point(8, 98);
            this.label_ÜrünAdet.Name = "label_ÜrünAdet";
            this.label_ÜrünAdet.Size = new System.Drawing.Size(91, 17);
            this.label_ÜrünAdet.TabIndex = 8;
            this.label_ÜrünAdet.Text = "Ürün Adet :";
            // 
            // textBox_StokÜrünFiyat
            // 
            this.textBox_StokÜrünFiyat.Location = new System.Drawing.Point(147, 124);
            this.textBox_StokÜrünFiyat.Name = "textBox_StokÜrünFiyat";
            this.textBox_StokÜrünFiyat.Size = new System.Drawing.Size(93, 23);
            this.textBox_StokÜrünFiyat.TabIndex = 5;
            // 
            // label_StokÜrünFiyat
            // 
            this.label_StokÜrünFiyat.AutoSize = true;
            this.label_StokÜrünFiyat.Location = new System.Drawing.Point(8, 127);
            this.label_StokÜrünFiyat.Name = "label_StokÜrünFiyat";
            this.label_StokÜrünFiyat.Size = new System.Drawing.Size(84, 17);
            this.label_StokÜrünFiyat.TabIndex = 6;
            this.label_StokÜrünFiyat.Text = "Alış Fiyat :";
            // 
            // tabPage_KategoriBilgi
            // 
            this.tabPage_KategoriBilgi.Controls.Add(this.textBox_KategoriDepIDKDV);
            this.tabPage_KategoriBilgi.Controls.Add(this.label_KategoriDepIDKDV);
            this.tabPage_KategoriBilgi.Controls.Add(this.textBox_KategoriKomisyon);
            this.tabPage_KategoriBilgi.Controls.Add(this.label_KategoriKomisyon);
            this.tabPage_KategoriBilgi.Controls.Add(this.button_YeniKategori);
            this.tabPage_KategoriBilgi.Controls.Add(this.dataGridView_ÜrünKategori);
            this.tabPage_KategoriBilgi.Controls.Add(this.button_KategoriKaydet);
            this.tabPage_KategoriBilgi.Controls.Add(this.textBox_Kategoriİndirim);
            this.tabPage_KategoriBilgi.Controls.Add(this.label_Kategoriİndirim);
            this.tabPage_KategoriBilgi.Controls.Add(this.textBox_KategoriAçıklama);
            this.tabPage_KategoriBilgi.Controls.Add(this.label_KategoriAçıklama);
            this.tabPage_KategoriBilgi.Controls.Add(this.textBox_KategoriAd);
            this.tabPage_KategoriBilgi.Controls.Add(this.label_KategoriAd);
            this.tabPage_KategoriBilgi.Location = new System.Drawing.Point(4, 25);
            this.tabPage_KategoriBilgi.Name = "tabPage_KategoriBilgi";
            this.tabPage_KategoriBilgi.Size = new System.Drawing.Size(730, 379);
            this.tabPage_KategoriBilgi.TabIndex = 2;
            this.tabPage_KategoriBilgi.Text = "Kategori Bilgi";
            this.tabPage_KategoriBilgi.UseVisualStyleBackColor = true;
            // 
            // textBox_KategoriKomisyon
            // 
            this.textBox_KategoriKomisyon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_KategoriKomisyon.Location = new System.Drawing.Point(163, 65);
            this.textBox_KategoriKomisyon.MaxLength = 10;
            this.textBox_KategoriKomisyon.Name = "textBox_KategoriKomisyon";
            this.textBox_KategoriKomisyon.Size = new System.Drawing.Size(178, 23);
            this.textBox_KategoriKomisyon.TabIndex = 32;
            this.textBox_KategoriKomisyon.Text = "0";
            // 
            // label_KategoriKomisyon
            // 
            this.label_KategoriKomisyon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_KategoriKomisyon.AutoSize = true;
            this.label_KategoriKomisyon.Location = new System.Drawing.Point(6, 68);
            this.label_KategoriKomisyon.Name = "label_KategoriKomisyon";
            this.label_KategoriKomisyon.Size = new System.Drawing.Size(151, 17);
            this.label_KategoriKomisyon.TabIndex = 33;
            this.label_KategoriKomisyon.Text = "Komisyon (% / TL) :";
            // 
            // button_YeniKategori
            // 
            this.button_YeniKategori.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_YeniKategori.Location = new System.Drawing.Point(574, 6);
            this.button_YeniKategori.Name = "button_YeniKategori";
            this.button_YeniKategori.Size = new System.Drawing.Size(147, 50);
            this.button_YeniKategori.TabIndex = 31;
            this.button_YeniKategori.Text = "Yeni Kategori";
            this.button_YeniKategori.UseVisualStyleBackColor = true;
            this.button_YeniKategori.Click += new System.EventHandler(this.button_YeniKategori_Click);
            // 
            // dataGridView_ÜrünKategori
            // 
            this.dataGridView_ÜrünKategori.AllowDrop = true;
            this.dataGridView_ÜrünKategori.AllowUserToAddRows = false;
            this.dataGridView_ÜrünKategori.AllowUserToDeleteRows = false;
            this.dataGridView_ÜrünKategori.AllowUserToOrderColumns = true;
            this.dataGridView_ÜrünKategori.AllowUserToResizeRows = false;
            this.dataGridView_ÜrünKategori.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_ÜrünKategori.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView_ÜrünKategori.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_ÜrünKategori.Location = new System.Drawing.Point(9, 123);
            this.dataGridView_ÜrünKategori.MultiSelect = false;
            this.dataGridView_ÜrünKategori.Name = "dataGridView_ÜrünKategori";
            this.dataGridView_ÜrünKategori.ReadOnly = true;
            this.dataGridView_ÜrünKategori.RowHeadersVisible = false;
            this.dataGridView_ÜrünKategori.RowTemplate.Height = 25;
            this.dataGridView_ÜrünKategori.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_ÜrünKategori.Size = new System.Drawing.Size(712, 253);
            this.dataGridView_ÜrünKategori.TabIndex = 28;
            this.dataGridView_ÜrünKategori.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_ÜrünKategori_CellContentClick);
            // 
            // button_KategoriKaydet
            // 
            this.button_KategoriKaydet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_KategoriKaydet.Location = new System.Drawing.Point(574, 68);
            this.button_KategoriKaydet.Name = "button_KategoriKaydet";
            this.button_KategoriKaydet.Size = new System.Drawing.Size(147, 50);
            this.button_KategoriKaydet.TabIndex = 24;
            this.button_KategoriKaydet.Text = "Kategori Kaydet";
            this.button_KategoriKaydet.UseVisualStyleBackColor = true;
            this.button_KategoriKaydet.Click += new System.EventHandler(this.button_KategoriKaydet_Click);
            // 
            // textBox_Kategoriİndirim
            // 
            this.textBox_Kategoriİndirim.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Kategoriİndirim.Location = new System.Drawing.Point(163, 35);
            this.textBox_Kategoriİndirim.MaxLength = 10;
            this.textBox_Kategoriİndirim.Name = "textBox_Kategoriİndirim";
            this.textBox_Kategoriİndirim.Size = new System.Drawing.Size(178, 23);
            this.textBox_Kategoriİndirim.TabIndex = 21;
            this.textBox_Kategoriİndirim.Text = "0";
            // 
            // label_Kategoriİndirim
            // 
            this.label_Kategoriİndirim.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Kategoriİndirim.AutoSize = true;
            this.label_Kategoriİndirim.Location = new System.Drawing.Point(6, 38);
            this.label_Kategoriİndirim.Name = "label_Kategoriİndirim";
            this.label_Kategoriİndirim.Size = new System.Drawing.Size(130, 17);
            this.label_Kategoriİndirim.TabIndex = 23;
            this.label_Kategoriİndirim.Text = "İndirim (% / TL) :";
            // 
            // textBox_KategoriAçıklama
            // 
            this.textBox_KategoriAçıklama.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_KategoriAçıklama.Location = new System.Drawing.Point(347, 35);
            this.textBox_KategoriAçıklama.MaxLength = 255;
            this.textBox_KategoriAçıklama.Multiline = true;
            this.textBox_KategoriAçıklama.Name = "textBox_KategoriAçıklama";
            this.textBox_KategoriAçıklama.Size = new System.Drawing.Size(221, 82);
            this.textBox_KategoriAçıklama.TabIndex = 18;
            this.textBox_KategoriAçıklama.TextChanged += new System.EventHandler(this.textBox_KategoriAçıklama_TextChanged);
            // 
            // label_KategoriAçıklama
            // 
            this.label_KategoriAçıklama.AutoSize = true;
            this.label_KategoriAçıklama.Location = new System.Drawing.Point(344, 9);
            this.label_KategoriAçıklama.Name = "label_KategoriAçıklama";
            this.label_KategoriAçıklama.Size = new System.Drawing.Size(148, 17);
            this.label_KategoriAçıklama.TabIndex = 17;
            this.label_KategoriAçıklama.Text = "Kategori Açıklama :";
            // 
            // textBox_KategoriAd
            // 
            this.textBox_KategoriAd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_KategoriAd.Location = new System.Drawing.Point(163, 6);
            this.textBox_KategoriAd.MaxLength = 100;
            this.textBox_KategoriAd.Name = "textBox_KategoriAd";
            this.textBox_KategoriAd.Size = new System.Drawing.Size(178, 23);
            this.textBox_KategoriAd.TabIndex = 16;
            this.textBox_KategoriAd.TextChanged += new System.EventHandler(this.textBox_KategoriAd_TextChanged);
            // 
            // label_KategoriAd
            // 
            this.label_KategoriAd.AutoSize = true;
            this.label_KategoriAd.Location = new System.Drawing.Point(6, 9);
            this.label_KategoriAd.Name = "label_KategoriAd";
            this.label_KategoriAd.Size = new System.Drawing.Size(103, 17);
            this.label_KategoriAd.TabIndex = 15;
            this.label_KategoriAd.Text = "Kategori Ad :";
            // 
            // textBox_ÜrünAra
            // 
            this.textBox_ÜrünAra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_ÜrünAra.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_ÜrünAra.Location = new System.Drawing.Point(401, 8);
            this.textBox_ÜrünAra.MaxLength = 100;
            this.textBox_ÜrünAra.Name = "textBox_ÜrünAra";
            this.textBox_ÜrünAra.Size = new System.Drawing.Size(187, 23);
            this.textBox_ÜrünAra.TabIndex = 3;
            this.textBox_ÜrünAra.TextChanged += new System.EventHandler(this.textBox_ÜrünAra_TextChanged);
            this.textBox_ÜrünAra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_ÜrünAra_KeyDown);
            // 
            // label_ÜrünAra
            // 
            this.label_ÜrünAra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_ÜrünAra.AutoSize = true;
            this.label_ÜrünAra.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_ÜrünAra.Location = new System.Drawing.Point(312, 11);
            this.label_ÜrünAra.Name = "label_ÜrünAra";
            this.label_ÜrünAra.Size = new System.Drawing.Size(83, 17);
            this.label_ÜrünAra.TabIndex = 2;
            this.label_ÜrünAra.Text = "Ürün Ara :";
            // 
            // button_ÜrünAra
            // 
            this.button_ÜrünAra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ÜrünAra.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_ÜrünAra.Location = new System.Drawing.Point(594, 4);
            this.button_ÜrünAra.Name = "button_ÜrünAra";
            this.button_ÜrünAra.Size = new System.Drawing.Size(75, 30);
            this.button_ÜrünAra.TabIndex = 4;
            this.button_ÜrünAra.Text = "Ara";
            this.button_ÜrünAra.UseVisualStyleBackColor = true;
            this.button_ÜrünAra.Click += new System.EventHandler(this.button_ÜrünAra_Click);
            // 
            // label_SeçiliÜrün
            // 
            this.label_SeçiliÜrün.AutoSize = true;
            this.label_SeçiliÜrün.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_SeçiliÜrün.ForeColor = System.Drawing.Color.Red;
            this.label_SeçiliÜrün.Location = new System.Drawing.Point(13, 11);
            this.label_SeçiliÜrün.Name = "label_SeçiliÜrün";
            this.label_SeçiliÜrün.Size = new System.Drawing.Size(183, 17);
            this.label_SeçiliÜrün.TabIndex = 5;
            this.label_SeçiliÜrün.Text = "Seçili Ürün : Seçili Değil";
            // 
            // button_ÜrünSıfırla
            // 
            this.button_ÜrünSıfırla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ÜrünSıfırla.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_ÜrünSıfırla.Location = new System.Drawing.Point(675, 4);
            this.button_ÜrünSıfırla.Name = "button_ÜrünSıfırla";
            this.button_ÜrünSıfırla.Size = new System.Drawing.Size(75, 30);
            this.button_ÜrünSıfırla.TabIndex = 6;
            this.button_ÜrünSıfırla.Text = "Sıfırla";
            this.button_ÜrünSıfırla.UseVisualStyleBackColor = true;
            this.button_ÜrünSıfırla.Click += new System.EventHandler(this.button_ÜrünSıfırla_Click);
            // 
            // textBox_KategoriDepIDKDV
            // 
            this.textBox_KategoriDepIDKDV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_KategoriDepIDKDV.Location = new System.Drawing.Point(163, 94);
            this.textBox_KategoriDepIDKDV.MaxLength = 10;
            this.textBox_KategoriDepIDKDV.Name = "textBox_KategoriDepIDKDV";
            this.textBox_KategoriDepIDKDV.Size = new System.Drawing.Size(178, 23);
            this.textBox_KategoriDepIDKDV.TabIndex = 34;
            this.textBox_KategoriDepIDKDV.Text = "1";
            // 
            // label_KategoriDepIDKDV
            // 
            this.label_KategoriDepIDKDV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_KategoriDepIDKDV.AutoSize = true;
            this.label_KategoriDepIDKDV.Location = new System.Drawing.Point(6, 97);
            this.label_KategoriDepIDKDV.Name = "label_KategoriDepIDKDV";
            this.label_KategoriDepIDKDV.Size = new System.Drawing.Size(67, 17);
            this.label_KategoriDepIDKDV.TabIndex = 35;
            this.label_KategoriDepIDKDV.Text = "Dep ID :";
            // 
            // Form_ÜrünGiriş
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(762, 457);
            this.Controls.Add(this.button_ÜrünSıfırla);
            this.Controls.Add(this.label_SeçiliÜrün);
            this.Controls.Add(this.button_ÜrünAra);
            this.Controls.Add(this.textBox_ÜrünAra);
            this.Controls.Add(this.label_ÜrünAra);
            this.Controls.Add(this.tabControl_ÜrünGiriş);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_ÜrünGiriş";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ürün Giriş";
            this.Load += new System.EventHandler(this.Form_ÜrünGiriş_Load);
            this.Shown += new System.EventHandler(this.Form_ÜrünGiriş_Shown);
            this.tabControl_ÜrünGiriş.ResumeLayout(false);
            this.tabPage_ÜrünBilgi.ResumeLayout(false);
            this.tabPage_ÜrünBilgi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ÜrünGiriş)).EndInit();
            this.tabPage_ÜrünStok.ResumeLayout(false);
            this.tabPage_ÜrünStok.PerformLayout();
            this.groupBox_StokDurum.ResumeLayout(false);
            this.groupBox_StokDurum.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ÜrünStok)).EndInit();
            this.tabPage_KategoriBilgi.ResumeLayout(false);
            this.tabPage_KategoriBilgi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ÜrünKategori)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
