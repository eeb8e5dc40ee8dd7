namespace ZalreTixSatis
{
    partial class Form_Giriş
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Giriş));
            this.tabControl_Giriş = new System.Windows.Forms.TabControl();
            this.tabPage_ProgramGiriş = new System.Windows.Forms.TabPage();
            this.label_KullanıcıTelefon = new System.Windows.Forms.Label();
            this.textBox_KullanıcıTelefon = new System.Windows.Forms.TextBox();
            this.button_KayıtOl = new System.Windows.Forms.Button();
            this.label_KullanıcıŞifre = new System.Windows.Forms.Label();
            this.button_GirişYap = new System.Windows.Forms.Button();
            this.textBox_KullanıcıŞifre = new System.Windows.Forms.TextBox();
            this.tabPage_SunucuyaBağlan = new System.Windows.Forms.TabPage();
            this.label_Sunucu_ProgramAd = new System.Windows.Forms.Label();
            this.textBox_Sunucu_ProgramAd = new System.Windows.Forms.TextBox();
            this.comboBox_Sunucu_ProgramTür = new System.Windows.Forms.ComboBox();
            this.button_Bağlan = new System.Windows.Forms.Button();
            this.label_Sunucu_ProgramTür = new System.Windows.Forms.Label();
            this.label_Sunucu_IpAdres = new System.Windows.Forms.Label();
            this.textBox_Sunucu_IpAdres = new System.Windows.Forms.TextBox();
            this.pictureBox_Giriş = new System.Windows.Forms.PictureBox();
            this.tabControl_Giriş.SuspendLayout();
            this.tabPage_ProgramGiriş.SuspendLayout();
            this.tabPage_SunucuyaBağlan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Giriş)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl_Giriş
            // 
            this.tabControl_Giriş.Controls.Add(this.tabPage_ProgramGiriş);
            this.tabControl_Giriş.Controls.Add(this.tabPage_SunucuyaBağlan);
            this.tabControl_Giriş.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tabControl_Giriş.Location = new System.Drawing.Point(12, 71);
            this.tabControl_Giriş.Name = "tabControl_Giriş";
            this.tabControl_Giriş.SelectedIndex = 0;
            this.tabControl_Giriş.Size = new System.Drawing.Size(214, 140);
            this.tabControl_Giriş.TabIndex = 14;
            this.tabControl_Giriş.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tabControl_Giriş_MouseMove);
            // 
            // tabPage_ProgramGiriş
            // 
            this.tabPage_ProgramGiriş.Controls.Add(this.label_KullanıcıTelefon);
            this.tabPage_ProgramGiriş.Controls.Add(this.textBox_KullanıcıTelefon);
            this.tabPage_ProgramGiriş.Controls.Add(this.button_KayıtOl);
            this.tabPage_ProgramGiriş.Controls.Add(this.label_KullanıcıŞifre);
            this.tabPage_ProgramGiriş.Controls.Add(this.button_GirişYap);
            this.tabPage_ProgramGiriş.Controls.Add(this.textBox_KullanıcıŞifre);
            this.tabPage_ProgramGiriş.Location = new System.Drawing.Point(4, 22);
            this.tabPage_ProgramGiriş.Name = "tabPage_ProgramGiriş";
            this.tabPage_ProgramGiriş.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_ProgramGiriş.Size = new System.Drawing.Size(206, 114);
            this.tabPage_ProgramGiriş.TabIndex = 0;
            this.tabPage_ProgramGiriş.Text = "Program Giriş";
            this.tabPage_ProgramGiriş.UseVisualStyleBackColor = true;
            // 
            // label_KullanıcıTelefon
            // 
            this.label_KullanıcıTelefon.AutoSize = true;
            this.label_KullanıcıTelefon.Location = new System.Drawing.Point(6, 13);
            this.label_KullanıcıTelefon.Name = "label_KullanıcıTelefon";
            this.label_KullanıcıTelefon.Size = new System.Drawing.Size(58, 13);
            this.label_KullanıcıTelefon.TabIndex = 6;
            this.label_KullanıcıTelefon.Text = "Telefon :";
            // 
            // textBox_KullanıcıTelefon
            // 
            this.textBox_KullanıcıTelefon.Location = new System.Drawing.Point(70, 10);
            this.textBox_KullanıcıTelefon.MaxLength = 10;
            this.textBox_KullanıcıTelefon.Name = "textBox_KullanıcıTelefon";
            this.textBox_KullanıcıTelefon.Size = new System.Drawing.Size(130, 20);
            this.textBox_KullanıcıTelefon.TabIndex = 7;
            // 
            // button_KayıtOl
            // 
            this.button_KayıtOl.Location = new System.Drawing.Point(9, 85);
            this.button_KayıtOl.Name = "button_KayıtOl";
            this.button_KayıtOl.Size = new System.Drawing.Size(75, 23);
            this.button_KayıtOl.TabIndex = 9;
            this.button_KayıtOl.Text = "Kayıt Ol";
            this.button_KayıtOl.UseVisualStyleBackColor = true;
            this.button_KayıtOl.Click += new System.EventHandler(this.button_KayıtOl_Click);
            // 
            // label_KullanıcıŞifre
            // 
            this.label_KullanıcıŞifre.AutoSize = true;
            this.label_KullanıcıŞifre.Location = new System.Drawing.Point(6, 39);
            this.label_KullanıcıŞifre.Name = "label_KullanıcıŞifre";
            this.label_KullanıcıŞifre.Size = new System.Drawing.Size(41, 13);
            this.label_KullanıcıŞifre.TabIndex = 5;
            this.label_KullanıcıŞifre.Text = "Şifre :";
            // 
            // button_GirişYap
            // 
            this.button_GirişYap.Location = new System.Drawing.Point(125, 85);
            this.button_GirişYap.Name = "button_GirişYap";
            this.button_GirişYap.Size = new System.Drawing.Size(75, 23);
            this.button_GirişYap.TabIndex = 10;
            this.button_GirişYap.Text = "Giriş";
            this.button_GirişYap.UseVisualStyleBackColor = true;
            this.button_GirişYap.Click += new System.EventHandler(this.button_GirişYap_Click);
            // 
            // textBox_KullanıcıŞifre
            // 
            this.textBox_KullanıcıŞifre.Location = new System.Drawing.Point(70, 36);
            this.textBox_KullanıcıŞifre.Name = "textBox_KullanıcıŞifre";
            this.textBox_KullanıcıŞifre.Size = new System.Drawing.Size(130, 20);
            this.textBox_KullanıcıŞifre.TabIndex = 8;
            // 
            // tabPage_SunucuyaBağlan
            // 
            this.tabPage_SunucuyaBağlan.Controls.Add(this.label_Sunucu_ProgramAd);
            this.tabPage_SunucuyaBağlan.Controls.Add(this.textBox_Sunucu_ProgramAd);
            this.tabPage_SunucuyaBağlan.Controls.Add(this.comboBox_Sunucu_ProgramTür);
            this.tabPage_SunucuyaBağlan.Controls.Add(this.button_Bağlan);
            this.tabPage_SunucuyaBağlan.Controls.Add(this.label_Sunucu_ProgramTür);
            this.tabPage_SunucuyaBağlan.Controls.Add(this.label_Sunucu_IpAdres);
            this.tabPage_SunucuyaBağlan.Controls.Add(this.textBox_Sunucu_IpAdres);
            this.tabPage_SunucuyaBağlan.Location = new System.Drawing.Point(4, 22);
            this.tabPage_SunucuyaBağlan.Name = "tabPage_SunucuyaBağlan";
            this.tabPage_SunucuyaBağlan.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_SunucuyaBağlan.Size = new System.Drawing.Size(206, 114);
            this.tabPage_SunucuyaBağlan.TabIndex = 1;
            this.tabPage_SunucuyaBağlan.Text = "Sunucuya Bağlan";
            this.tabPage_SunucuyaBağlan.UseVisualStyleBackColor = true;
            // 
            // label_Sunucu_ProgramAd
            // 
            this.label_Sunucu_ProgramAd.AutoSize = true;
            this.label_Sunucu_ProgramAd.Location = new System.Drawing.Point(6, 65);
            this.label_Sunucu_ProgramAd.Name = "label_Sunucu_ProgramAd";
            this.label_Sunucu_ProgramAd.Size = new System.Drawing.Size(46, 13);
            this.label_Sunucu_ProgramAd.TabIndex = 13;
            this.label_Sunucu_ProgramAd.Text = "P. Ad :";
            // 
            // textBox_Sunucu_ProgramAd
            // 
            this.textBox_Sunucu_ProgramAd.Location = new System.Drawing.Point(74, 62);
            this.textBox_Sunucu_ProgramAd.MaxLength = 10;
            this.textBox_Sunucu_ProgramAd.Name = "textBox_Sunucu_ProgramAd";
            this.textBox_Sunucu_ProgramAd.Size = new System.Drawing.Size(126, 20);
            this.textBox_Sunucu_ProgramAd.TabIndex = 14;
            // 
            // comboBox_Sunucu_ProgramTür
            // 
            this.comboBox_Sunucu_ProgramTür.FormattingEnabled = true;
            this.comboBox_Sunucu_ProgramTür.Location = new System.Drawing.Point(74, 35);
            this.comboBox_Sunucu_ProgramTür.Name = "comboBox_Sunucu_ProgramTür";
            this.comboBox_Sunucu_ProgramTür.Size = new System.Drawing.Size(126, 21);
            this.comboBox_Sunucu_ProgramTür.TabIndex = 12;
            this.comboBox_Sunucu_ProgramTür.SelectedIndexChanged += new System.EventHandler(this.comboBox_Sunucu_ProgramTür_SelectedIndexChanged);
            // 
            // button_Bağlan
            // 
            this.button_Bağlan.Location = new System.Drawing.Point(125, 85);
            this.button_Bağlan.Name = "button_Bağlan";
            this.button_Bağlan.Size = new System.Drawing.Size(75, 23);
            this.button_Bağlan.TabIndex = 11;
            this.button_Bağlan.Text = "Bağlan";
            this.button_Bağlan.UseVisualStyleBackColor = true;
            this.button_Bağlan.Click += new System.EventHandler(this.button_Bağlan_Click);
            // 
            // label_Sunucu_ProgramTür
            // 
            this.label_Sunucu_ProgramTür.AutoSize = true;
            this.label_Sunucu_ProgramTür.Location = new System.Drawing.Point(6, 38);
            this.label_Sunucu_ProgramTür.Name = "label_Sunucu_ProgramTür";
            this.label_Sunucu_ProgramTür.Size = new System.Drawing.Size(50, 13);
            this.label_Sunucu_ProgramTür.TabIndex = 10;
            this.label_Sunucu_ProgramTür.Text = "P. Tür :";
            // 
            // label_Sunucu_IpAdres
            // 
            this.label_Sunucu_IpAdres.AutoSize = true;
            this.label_Sunucu_IpAdres.Location = new System.Drawing.Point(6, 9);
            this.label_Sunucu_IpAdres.Name = "label_Sunucu_IpAdres";
            this.label_Sunucu_IpAdres.Size = new System.Drawing.Size(62, 13);
            this.label_Sunucu_IpAdres.TabIndex = 8;
            this.label_Sunucu_IpAdres.Text = "Ip Adres :";
            // 
            // textBox_Sunucu_IpAdres
            // 
            this.textBox_Sunucu_IpAdres.Location = new System.Drawing.Point(74, 6);
            this.textBox_Sunucu_IpAdres.MaxLength = 20;
            this.textBox_Sunucu_IpAdres.Name = "textBox_Sunucu_IpAdres";
            this.textBox_Sunucu_IpAdres.Size = new System.Drawing.Size(126, 20);
            this.textBox_Sunucu_IpAdres.TabIndex = 9;
            // 
            // pictureBox_Giriş
            // 
            this.pictureBox_Giriş.Image = global::ZalreTixSatis.Properties.Resources.logo;
            this.pictureBox_Giriş.InitialImage = null;
            this.pictureBox_Giriş.Location = new System.Drawing.Point(12, 12);
            this.pictureBox_Giriş.Name = "pictureBox_Giriş";
            this.pictureBox_Giriş.Size = new System.Drawing.Size(214, 53);
            this.pictureBox_Giriş.TabIndex = 13;
            this.pictureBox_Giriş.TabStop = false;
            // 
            // Form_Giriş
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(235, 218);
            this.Controls.Add(this.tabControl_Giriş);
            this.Controls.Add(this.pictureBox_Giriş);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Giriş";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Giriş";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Giriş_FormClosed);
            this.Load += new System.EventHandler(this.Form_Giriş_Load);
            this.Shown += new System.EventHandler(this.Form_Giriş_Shown);
            this.tabControl_Giriş.ResumeLayout(false);
            this.tabPage_ProgramGiriş.ResumeLayout(false);
            this.tabPage_ProgramGiriş.PerformLayout();
            this.tabPage_SunucuyaBağlan.ResumeLayout(false);
            this.tabPage_SunucuyaBağlan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Giriş)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl_Giriş;
        private System.Windows.Forms.TabPage tabPage_ProgramGiriş;
        private System.Windows.Forms.Label label_KullanıcıTelefon;
        private System.Windows.Forms.TextBox textBox_KullanıcıTelefon;
        private System.Windows.Forms.Button button_KayıtOl;
        private System.Windows.Forms.Label label_KullanıcıŞifre;
        private System.Windows.Forms.Button button_GirişYap;
        private System.Windows.Forms.TextBox textBox_KullanıcıŞifre;
        private System.Windows.Forms.TabPage tabPage_SunucuyaBağlan;
        private System.Windows.Forms.Label label_Sunucu_ProgramAd;
        private System.Windows.Forms.TextBox textBox_Sunucu_ProgramAd;
        private System.Windows.Forms.ComboBox comboBox_Sunucu_ProgramTür;
        private System.Windows.Forms.Button button_Bağlan;
        private System.Windows.Forms.Label label_Sunucu_ProgramTür;
        private System.Windows.Forms.Label label_Sunucu_IpAdres;
        private System.Windows.Forms.TextBox textBox_Sunucu_IpAdres;
        private System.Windows.Forms.PictureBox pictureBox_Giriş;
    }
}
