namespace ZalreTixSatis
{
    partial class Form_AnaSayfa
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_AnaSayfa));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.button_Çıkış = new System.Windows.Forms.Button();
            this.button_Güncelleme = new System.Windows.Forms.Button();
            this.button_Yedekleme = new System.Windows.Forms.Button();
            this.button_FiyatGüncelle = new System.Windows.Forms.Button();
            this.button_Ayarlar = new System.Windows.Forms.Button();
            this.button_ÜrünGiriş = new System.Windows.Forms.Button();
            this.button_StokTakip = new System.Windows.Forms.Button();
            this.button_GenelRapor = new System.Windows.Forms.Button();
            this.button_Satışİşlemi = new System.Windows.Forms.Button();
            this.textBox_FirmaAd = new System.Windows.Forms.TextBox();
            this.textBox_Personel = new System.Windows.Forms.TextBox();
            this.textBox_Zaman = new System.Windows.Forms.TextBox();
            this.timer_Yenile = new System.Windows.Forms.Timer(this.components);
            this.button_PersonelDeğiştir = new System.Windows.Forms.Button();
            this.textBox_Lisans = new System.Windows.Forms.TextBox();
            this.button_StatusPos = new System.Windows.Forms.Button();
            this.button_StatusYedekleme = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.button_Statusİnternet = new System.Windows.Forms.Button();
            this.timer_YenileDK = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.button_Çıkış, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.button_Güncelleme, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.button_Yedekleme, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.button_FiyatGüncelle, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.button_Ayarlar, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.button_ÜrünGiriş, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.button_StokTakip, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.button_GenelRapor, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.button_Satışİşlemi, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(9, 41);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(567, 311);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // button_Çıkış
            // 
            this.button_Çıkış.BackColor = System.Drawing.Color.DimGray;
            this.button_Çıkış.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Çıkış.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button_Çıkış.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Çıkış.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Çıkış.ForeColor = System.Drawing.SystemColors.Control;
            this.button_Çıkış.Location = new System.Drawing.Point(381, 209);
            this.button_Çıkış.Name = "button_Çıkış";
            this.button_Çıkış.Size = new System.Drawing.Size(183, 99);
            this.button_Çıkış.TabIndex = 8;
            this.button_Çıkış.Text = "Çıkış";
            this.button_Çıkış.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_Çıkış.UseVisualStyleBackColor = false;
            this.button_Çıkış.Click += new System.EventHandler(this.button_Çıkış_Click);
            // 
            // button_Güncelleme
            // 
            this.button_Güncelleme.BackColor = System.Drawing.Color.Olive;
            this.button_Güncelleme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Güncelleme.FlatAppearance.BorderColor = System.Drawing.Color.Olive;
            this.button_Güncelleme.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Güncelleme.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Güncelleme.ForeColor = System.Drawing.SystemColors.Control;
            this.button_Güncelleme.Location = new System.Drawing.Point(192, 209);
            this.button_Güncelleme.Name = "button_Güncelleme";
            this.button_Güncelleme.Size = new System.Drawing.Size(183, 99);
            this.button_Güncelleme.TabIndex = 7;
            this.button_Güncelleme.Text = "Güncelleme";
            this.button_Güncelleme.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_Güncelleme.UseVisualStyleBackColor = false;
            this.button_Güncelleme.Click += new System.EventHandler(this.button_Güncelleme_Click);
            // 
            // button_Yedekleme
            // 
            this.button_Yedekleme.BackColor = System.Drawing.Color.Crimson;
            this.button_Yedekleme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Yedekleme.FlatAppearance.BorderColor = System.Drawing.Color.Crimson;
            this.button_Yedekleme.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Yedekleme.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Yedekleme.ForeColor = System.Drawing.SystemColors.Control;
            this.button_Yedekleme.Location = new System.Drawing.Point(3, 209);
            this.button_Yedekleme.Name = "button_Yedekleme";
            this.button_Yedekleme.Size = new System.Drawing.Size(183, 99);
            this.button_Yedekleme.TabIndex = 6;
            this.button_Yedekleme.Text = "Yedekleme";
            this.button_Yedekleme.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_Yedekleme.UseVisualStyleBackColor = false;
            this.button_Yedekleme.Click += new System.EventHandler(this.button_Yedekleme_Click);
            // 
            // button_FiyatGüncelle
            // 
            this.button_FiyatGüncelle.BackColor = System.Drawing.Color.OrangeRed;
            this.button_FiyatGüncelle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_FiyatGüncelle.FlatAppearance.BorderColor = System.Drawing.Color.OrangeRed;
            this.button_FiyatGüncelle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_FiyatGüncelle.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_FiyatGüncelle.ForeColor = System.Drawing.SystemColors.Control;
            this.button_FiyatGüncelle.Location = new System.Drawing.Point(381, 106);
            this.button_FiyatGüncelle.Name = "button_FiyatGüncelle";
            this.button_FiyatGüncelle.Size = new System.Drawing.Size(183, 97);
            this.button_FiyatGüncelle.TabIndex = 5;
            this.button_FiyatGüncelle.Text = "İade / Değişim";
            this.button_FiyatGüncelle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_FiyatGüncelle.UseVisualStyleBackColor = false;
            this.button_FiyatGüncelle.Click += new System.EventHandler(this.button_FiyatGüncelle_Click);
            // 
            // button_Ayarlar
            // 
            this.button_Ayarlar.BackColor = System.Drawing.Color.Firebrick;
            this.button_Ayarlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Ayarlar.FlatAppearance.BorderColor = System.Drawing.Color.Firebrick;
            this.button_Ayarlar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Ayarlar.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Ayarlar.ForeColor = System.Drawing.SystemColors.Control;
            this.button_Ayarlar.Location = new System.Drawing.Point(192, 106);
            this.button_Ayarlar.Name = "button_Ayarlar";
            this.button_Ayarlar.Size = new System.Drawing.Size(183, 97);
            this.button_Ayarlar.TabIndex = 4;
            this.button_Ayarlar.Text = "Ayarlar";
            this.button_Ayarlar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_Ayarlar.UseVisualStyleBackColor = false;
            this.button_Ayarlar.Click += new System.EventHandler(this.button_Ayarlar_Click);
            // 
            // button_ÜrünGiriş
            // 
            this.button_ÜrünGiriş.BackColor = System.Drawing.Color.DarkMagenta;
            this.button_ÜrünGiriş.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_ÜrünGiriş.FlatAppearance.BorderColor = System.Drawing.Color.DarkMagenta;
            this.button_ÜrünGiriş.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_ÜrünGiriş.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_ÜrünGiriş.ForeColor = System.Drawing.SystemColors.Control;
            this.button_ÜrünGiriş.Location = new System.Drawing.Point(3, 106);
            this.button_ÜrünGiriş.Name = "button_ÜrünGiriş";
            this.button_ÜrünGiriş.Size = new System.Drawing.Size(183, 97);
            this.button_ÜrünGiriş.TabIndex = 3;
            this.button_ÜrünGiriş.Text = "Ürün Giriş";
            this.button_ÜrünGiriş.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_ÜrünGiriş.UseVisualStyleBackColor = false;
            this.button_ÜrünGiriş.Click += new System.EventHandler(this.button_ÜrünGiriş_Click);
            // 
            // button_StokTakip
            // 
            this.button_StokTakip.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.button_StokTakip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_StokTakip.FlatAppearance.BorderColor = System.Drawing.Color.MediumSeaGreen;
            this.button_StokTakip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_StokTakip.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_StokTakip.ForeColor = System.Drawing.SystemColors.Control;
            this.button_StokTakip.Location = new System.Drawing.Point(381, 3);
            this.button_StokTakip.Name = "button_StokTakip";
            this.button_StokTakip.Size = new System.Drawing.Size(183, 97);
            this.button_StokTakip.TabIndex = 2;
            this.button_StokTakip.Text = "Stok Takibi";
            this.button_StokTakip.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_StokTakip.UseVisualStyleBackColor = false;
            this.button_StokTakip.Click += new System.EventHandler(this.button_StokTakip_Click);
            // 
            // button_GenelRapor
            // 
            this.button_GenelRapor.BackColor = System.Drawing.Color.DarkOrange;
            this.button_GenelRapor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_GenelRapor.FlatAppearance.BorderColor = System.Drawing.Color.DarkOrange;
            this.button_GenelRapor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_GenelRapor.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_GenelRapor.ForeColor = System.Drawing.SystemColors.Control;
            this.button_GenelRapor.Location = new System.Drawing.Point(192, 3);
            this.button_GenelRapor.Name = "button_GenelRapor";
            this.button_GenelRapor.Size = new System.Drawing.Size(183, 97);
            this.button_GenelRapor.TabIndex = 1;
            this.button_GenelRapor.Text = "Genel Rapor";
            this.button_GenelRapor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_GenelRapor.UseVisualStyleBackColor = false;
            this.button_GenelRapor.Click += new System.EventHandler(this.button_GenelRapor_Click);
            // 
            // button_Satışİşlemi
            // 
            this.button_Satışİşlemi.BackColor = System.Drawing.Color.Tomato;
            this.button_Satışİşlemi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Satışİşlemi.FlatAppearance.BorderColor = System.Drawing.Color.Tomato;
            this.button_Satışİşlemi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Satışİşlemi.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Satışİşlemi.ForeColor = System.Drawing.SystemColors.Control;
            this.button_Satışİşlemi.Location = new System.Drawing.Point(3, 3);
            this.button_Satışİşlemi.Name = "button_Satışİşlemi";
            this.button_Satışİşlemi.Size = new System.Drawing.Size(183, 97);
            this.button_Satışİşlemi.TabIndex = 0;
            this.button_Satışİşlemi.Text = "Satış İşlemi";
            this.button_Satışİşlemi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_Satışİşlemi.UseVisualStyleBackColor = false;
            this.button_Satışİşlemi.Click += new System.EventHandler(this.button_Satışİşlemi_Click);
            // 
            // textBox_FirmaAd
            // 
            this.textBox_FirmaAd.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_FirmaAd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_FirmaAd.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_FirmaAd.ReadOnly = true;
            this.textBox_FirmaAd.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_FirmaAd.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox_FirmaAd.Location = new System.Drawing.Point(12, 12);
            this.textBox_FirmaAd.Name = "textBox_FirmaAd";
            this.textBox_FirmaAd.Size = new System.Drawing.Size(372, 23);
            this.textBox_FirmaAd.TabIndex = 4;
            this.textBox_FirmaAd.Text = "Firma Ad";
            // 
            // textBox_Personel
            // 
            this.textBox_Personel.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_Personel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_Personel.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Personel.Enabled = false;
            this.textBox_Personel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_Personel.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox_Personel.Location = new System.Drawing.Point(390, 12);
            this.textBox_Personel.Name = "textBox_Personel";
            this.textBox_Personel.Size = new System.Drawing.Size(153, 23);
            this.textBox_Personel.TabIndex = 5;
            this.textBox_Personel.Text = "Personel";
            this.textBox_Personel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox_Zaman
            // 
            this.textBox_Zaman.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_Zaman.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_Zaman.Enabled = false;
            this.textBox_Zaman.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_Zaman.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox_Zaman.Location = new System.Drawing.Point(293, 361);
            this.textBox_Zaman.Name = "textBox_Zaman";
            this.textBox_Zaman.Size = new System.Drawing.Size(186, 23);
            this.textBox_Zaman.TabIndex = 6;
            this.textBox_Zaman.Text = "27.09.2021 00:00:00";
            this.textBox_Zaman.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // timer_Yenile
            // 
            this.timer_Yenile.Enabled = true;
            this.timer_Yenile.Interval = 1000;
            this.timer_Yenile.Tick += new System.EventHandler(this.timer_Yenile_Tick);
            // 
            // button_PersonelDeğiştir
            // 
            this.button_PersonelDeğiştir.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_PersonelDeğiştir.Location = new System.Drawing.Point(549, 11);
            this.button_PersonelDeğiştir.Name = "button_PersonelDeğiştir";
            this.button_PersonelDeğiştir.Size = new System.Drawing.Size(27, 27);
            this.button_PersonelDeğiştir.TabIndex = 7;
            this.button_PersonelDeğiştir.UseVisualStyleBackColor = true;
            this.button_PersonelDeğiştir.Click += new System.EventHandler(this.button_PersonelDeğiştir_Click);
            // 
            // textBox_Lisans
            // 
            this.textBox_Lisans.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_Lisans.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_Lisans.Enabled = false;
            this.textBox_Lisans.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_Lisans.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox_Lisans.Location = new System.Drawing.Point(9, 361);
            this.textBox_Lisans.Name = "textBox_Lisans";
            this.textBox_Lisans.Size = new System.Drawing.Size(278, 23);
            this.textBox_Lisans.TabIndex = 8;
            this.textBox_Lisans.Text = "Lisans";
            // 
            // button_StatusPos
            // 
            this.button_StatusPos.BackColor = System.Drawing.Color.Red;
            this.button_StatusPos.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_StatusPos.Location = new System.Drawing.Point(516, 358);
            this.button_StatusPos.Name = "button_StatusPos";
            this.button_StatusPos.Size = new System.Drawing.Size(27, 27);
            this.button_StatusPos.TabIndex = 9;
            this.button_StatusPos.Tag = "Pos Bilgisi";
            this.button_StatusPos.UseVisualStyleBackColor = false;
            this.button_StatusPos.Click += new System.EventHandler(this.button_StatusPos_Click);
            // 
            // button_StatusYedekleme
            // 
            this.button_StatusYedekleme.BackColor = System.Drawing.Color.Red;
            this.button_StatusYedekleme.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_StatusYedekleme.Location = new System.Drawing.Point(483, 358);
            this.button_StatusYedekleme.Name = "button_StatusYedekleme";
            this.button_StatusYedekleme.Size = new System.Drawing.Size(27, 27);
            this.button_StatusYedekleme.TabIndex = 10;
            this.button_StatusYedekleme.Tag = "Yedekleme Bilgisi";
            this.button_StatusYedekleme.UseVisualStyleBackColor = false;
            this.button_StatusYedekleme.Click += new System.EventHandler(this.button_StatusYedekleme_Click);
            // 
            // button_Statusİnternet
            // 
            this.button_Statusİnternet.BackColor = System.Drawing.Color.Red;
            this.button_Statusİnternet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_Statusİnternet.Location = new System.Drawing.Point(550, 358);
            this.button_Statusİnternet.Name = "button_Statusİnternet";
            this.button_Statusİnternet.Size = new System.Drawing.Size(27, 27);
            this.button_Statusİnternet.TabIndex = 11;
            this.button_Statusİnternet.Tag = "Pos Bilgisi";
            this.button_Statusİnternet.UseVisualStyleBackColor = false;
            this.button_Statusİnternet.Click += new System.EventHandler(this.button_Statusİnternet_Click);
            // 
            // timer_YenileDK
            // 
            this.timer_YenileDK.Enabled = true;
            this.timer_YenileDK.Interval = 60000;
            this.timer_YenileDK.Tick += new System.EventHandler(this.timer_YenileDK_Tick);
            // 
            // Form_AnaSayfa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(589, 396);
            this.Controls.Add(this.button_Statusİnternet);
            this.Controls.Add(this.button_StatusYedekleme);
            this.Controls.Add(this.button_StatusPos);
            this.Controls.Add(this.textBox_Lisans);
            this.Controls.Add(this.button_PersonelDeğiştir);
            this.Controls.Add(this.textBox_Zaman);
            this.Controls.Add(this.textBox_Personel);
            this.Controls.Add(this.textBox_FirmaAd);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_AnaSayfa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ana Sayfa";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_AnaSayfa_FormClosed);
            this.Load += new System.EventHandler(this.Form_AnaSayfa_Load);
            this.Shown += new System.EventHandler(this.Form_AnaSayfa_Shown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_AnaSayfa_KeyPress);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form_AnaSayfa_KeyUp);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button button_Çıkış;
        private System.Windows.Forms.Button button_Güncelleme;
        private System.Windows.Forms.Button button_Yedekleme;
        private System.Windows.Forms.Button button_FiyatGüncelle;
        private System.Windows.Forms.Button button_Ayarlar;
        private System.Windows.Forms.Button button_ÜrünGiriş;
        private System.Windows.Forms.Button button_StokTakip;
        private System.Windows.Forms.Button button_GenelRapor;
        private System.Windows.Forms.Button button_Satışİşlemi;
        private System.Windows.Forms.TextBox textBox_FirmaAd;
        private System.Windows.Forms.TextBox textBox_Personel;
        private System.Windows.Forms.TextBox textBox_Zaman;
        private System.Windows.Forms.Timer timer_Yenile;
        private System.Windows.Forms.Button button_PersonelDeğiştir;
        private System.Windows.Forms.TextBox textBox_Lisans;
        private System.Windows.Forms.Button button_StatusPos;
        private System.Windows.Forms.Button button_StatusYedekleme;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Button button_Statusİnternet;
        private System.Windows.Forms.Timer timer_YenileDK;
    }
}
