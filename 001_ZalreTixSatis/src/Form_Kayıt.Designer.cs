namespace ZalreTixSatis
{
    partial class Form_Kayıt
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

        private System.Windows.Forms.TextBox Kutu(string Ad, int Y, int Sıra)
        {
            return new System.Windows.Forms.TextBox { Name = Ad, Location = new System.Drawing.Point(100, Y), Size = new System.Drawing.Size(160, 20), TabIndex = Sıra };
        }

        private void InitializeComponent()
        {
            this.textBox_AdSoyad = Kutu("textBox_AdSoyad", 12, 0);
            this.textBox_Telefon = Kutu("textBox_Telefon", 38, 1);
            this.textBox_Şifre = Kutu("textBox_Şifre", 64, 2);
            this.textBox_FirmaAd = Kutu("textBox_FirmaAd", 90, 3);
            this.button_KayıtOl = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.textBox_Telefon.MaxLength = 10;
            this.textBox_Şifre.PasswordChar = '*';
            // 
            // button_KayıtOl
            // 
            this.button_KayıtOl.Location = new System.Drawing.Point(185, 120);
            this.button_KayıtOl.Name = "button_KayıtOl";
            this.button_KayıtOl.Size = new System.Drawing.Size(75, 23);
            this.button_KayıtOl.TabIndex = 4;
            this.button_KayıtOl.Text = "Kayıt Ol";
            this.button_KayıtOl.UseVisualStyleBackColor = true;
            this.button_KayıtOl.Click += new System.EventHandler(this.button_KayıtOl_Click);
            // 
            // Form_Kayıt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(274, 155);
            this.Controls.Add(Etiket("label_AdSoyad", "Ad Soyad :", 12));
            this.Controls.Add(Etiket("label_Telefon", "Telefon :", 38));
            this.Controls.Add(Etiket("label_Şifre", "Şifre :", 64));
            this.Controls.Add(Etiket("label_FirmaAd", "Firma Adı :", 90));
            this.Controls.Add(this.textBox_AdSoyad);
            this.Controls.Add(this.textBox_Telefon);
            this.Controls.Add(this.textBox_Şifre);
            this.Controls.Add(this.textBox_FirmaAd);
            this.Controls.Add(this.button_KayıtOl);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Form_Kayıt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SiparişMatik Kayıt Ol";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textBox_AdSoyad;
        private System.Windows.Forms.TextBox textBox_Telefon;
        private System.Windows.Forms.TextBox textBox_Şifre;
        private System.Windows.Forms.TextBox textBox_FirmaAd;
        private System.Windows.Forms.Button button_KayıtOl;
    }
}
