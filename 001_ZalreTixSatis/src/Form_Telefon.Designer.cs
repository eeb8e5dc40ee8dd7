namespace ZalreTixSatis
{
    partial class Form_Telefon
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

        private System.Windows.Forms.Label Etiket(string Ad, string Yazı, int Y)
        {
            return new System.Windows.Forms.Label { Name = Ad, Text = Yazı, AutoSize = true, Location = new System.Drawing.Point(12, Y + 3) };
        }

        private System.Windows.Forms.ComboBox Liste(string Ad, int Y)
        {
            return new System.Windows.Forms.ComboBox { Name = Ad, Location = new System.Drawing.Point(110, Y), Size = new System.Drawing.Size(250, 21), DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList };
        }

        private System.Windows.Forms.TextBox Kutu(string Ad, int Y, int Yükseklik = 20)
        {
            return new System.Windows.Forms.TextBox { Name = Ad, Location = new System.Drawing.Point(110, Y), Size = new System.Drawing.Size(250, Yükseklik), Multiline = Yükseklik > 20 };
        }

        private void InitializeComponent()
        {
            this.label_Telefon = new System.Windows.Forms.Label();
            this.textBox_AdSoyad = Kutu("textBox_AdSoyad", 40);
            this.textBox_MüşteriNot = Kutu("textBox_MüşteriNot", 66);
            this.comboBox_Adres = Liste("comboBox_Adres", 92);
            this.comboBox_Şehir = Liste("comboBox_Şehir", 118);
            this.comboBox_İlçe = Liste("comboBox_İlçe", 144);
            this.comboBox_Semt = Liste("comboBox_Semt", 170);
            this.textBox_Adres = Kutu("textBox_Adres", 196, 46);
            this.textBox_AdresNot = Kutu("textBox_AdresNot", 248);
            this.button_Kaydet = new System.Windows.Forms.Button();
            this.button_Yazdır = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Telefon
            // 
            this.label_Telefon.AutoSize = true;
            this.label_Telefon.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_Telefon.Location = new System.Drawing.Point(10, 9);
            this.label_Telefon.Name = "label_Telefon";
            this.label_Telefon.Text = "Telefon :";
            this.textBox_AdSoyad.TextChanged += new System.EventHandler(this.textBox_AdSoyad_TextChanged);
            this.comboBox_Adres.SelectedIndexChanged += new System.EventHandler(this.comboBox_Adres_SelectedIndexChanged);
            this.comboBox_Şehir.SelectedIndexChanged += new System.EventHandler(this.comboBox_Şehir_SelectedIndexChanged);
            this.comboBox_İlçe.SelectedIndexChanged += new System.EventHandler(this.comboBox_İlçe_SelectedIndexChanged);
            // 
            // button_Yazdır
            // 
            this.button_Yazdır.Location = new System.Drawing.Point(110, 280);
            this.button_Yazdır.Name = "button_Yazdır";
            this.button_Yazdır.Size = new System.Drawing.Size(120, 30);
            this.button_Yazdır.Text = "Müşteri Fişi Yazdır";
            this.button_Yazdır.UseVisualStyleBackColor = true;
            this.button_Yazdır.Click += new System.EventHandler(this.button_Yazdır_Click);
            // 
            // button_Kaydet
            // 
            this.button_Kaydet.Location = new System.Drawing.Point(240, 280);
            this.button_Kaydet.Name = "button_Kaydet";
            this.button_Kaydet.Size = new System.Drawing.Size(120, 30);
            this.button_Kaydet.Text = "Kaydet";
            this.button_Kaydet.UseVisualStyleBackColor = true;
            this.button_Kaydet.Click += new System.EventHandler(this.button_Kaydet_Click);
            // 
            // Form_Telefon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 322);
            this.Controls.Add(this.label_Telefon);
            this.Controls.Add(Etiket("label_AdSoyad", "Ad Soyad :", 40));
            this.Controls.Add(Etiket("label_MüşteriNot", "Müşteri Not :", 66));
            this.Controls.Add(Etiket("label_Adres", "Kayıtlı Adres :", 92));
            this.Controls.Add(Etiket("label_Şehir", "Şehir :", 118));
            this.Controls.Add(Etiket("label_İlçe", "İlçe :", 144));
            this.Controls.Add(Etiket("label_Semt", "Semt :", 170));
            this.Controls.Add(Etiket("label_AdresYazı", "Adres :", 196));
            this.Controls.Add(Etiket("label_AdresNot", "Adres Not :", 248));
            this.Controls.Add(this.textBox_AdSoyad);
            this.Controls.Add(this.textBox_MüşteriNot);
            this.Controls.Add(this.comboBox_Adres);
            this.Controls.Add(this.comboBox_Şehir);
            this.Controls.Add(this.comboBox_İlçe);
            this.Controls.Add(this.comboBox_Semt);
            this.Controls.Add(this.textBox_Adres);
            this.Controls.Add(this.textBox_AdresNot);
            this.Controls.Add(this.button_Yazdır);
            this.Controls.Add(this.button_Kaydet);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Form_Telefon";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gelen Sipariş";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Form_Telefon_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_Telefon;
        private System.Windows.Forms.TextBox textBox_AdSoyad;
        private System.Windows.Forms.TextBox textBox_MüşteriNot;
        private System.Windows.Forms.ComboBox comboBox_Adres;
        private System.Windows.Forms.ComboBox comboBox_Şehir;
        private System.Windows.Forms.ComboBox comboBox_İlçe;
        private System.Windows.Forms.ComboBox comboBox_Semt;
        private System.Windows.Forms.TextBox textBox_Adres;
        private System.Windows.Forms.TextBox textBox_AdresNot;
        private System.Windows.Forms.Button button_Kaydet;
        private System.Windows.Forms.Button button_Yazdır;
    }
}
