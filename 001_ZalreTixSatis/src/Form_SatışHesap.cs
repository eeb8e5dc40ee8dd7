/*
 * Shows one button per visible, undeleted payment type and hands the chosen type back to
 * Form_Satış through its static fields. Load sizes the window from the type count and then builds
 * the buttons. A click stores the payment ID and the "OnayYazdır" request, then closes the form.
 * FormClosing clears HesapKontrol on every close, whether or not a type was picked.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ZalreTixSatis
{
    public class Form_SatışHesap : Form
    {
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_ÖdemeBiçim;

        MiveNix.CodeDB CodeDB = new MiveNix.CodeDB();
        MiveNix.CodeTool CodeTool = new MiveNix.CodeTool();
        MiveNix.CodeSorgu CodeSorgu = new MiveNix.CodeSorgu();
        MiveNix.CodeForm CodeForm = new MiveNix.CodeForm();

        private System.ComponentModel.IContainer components = null;

        public Form_SatışHesap()
        {
            InitializeComponent();
        }

        private void Form_SatışHesap_Load(object sender, EventArgs e)
        {
            flowLayoutPanel_ÖdemeBiçim.Controls.Clear();
            int ÖdemeSayı = MiveNix.CodeÖzellik.Int(MiveNix.CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select count(*) from tbl_odemetipi where odemesil = 'N' and odemegoster = 'Y'"), false));
            Width = 420;
            // Integer division gives one 120-pixel band for each started group of four: 3 types
            // give 120, 5 give 240, and exactly 4 already give 240.
            Height = (100 + 20) * ((ÖdemeSayı / 4)+1);

            Button button = new Button();
            DataTable odemetipi_data = CodeDB.Veritabanı("select * from tbl_odemetipi where odemesil = 'N' and odemegoster = 'Y'");
            // Buttons are built only when DataTable_Tek does not return the string "false" for
            // this table.
            if (MiveNix.CodeÖzellik.DataTable_Tek(odemetipi_data, false) != "false")
            {
                foreach (DataRow odeme_row in odemetipi_data.Rows)
                {
                    String odeme_id = MiveNix.CodeÖzellik.Yazı(odeme_row["odemeid"], false);
                    String odeme_text = MiveNix.CodeÖzellik.Yazı(odeme_row["odemead"], false);
                    button = CodeForm.Form_Hızlı_Button(button, "Ürün", odeme_text, odeme_id, odeme_id, new System.Drawing.Size(100, 100), System.Drawing.Color.Red);
                    button.BackColor = System.Drawing.Color.LimeGreen;
                    button.Click += new System.EventHandler(Button_Hızlı_Click);
                    flowLayoutPanel_ÖdemeBiçim.Controls.Add(button);
                }
            }
        }

        private void Button_Hızlı_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            // The payment ID is read back from AccessibleDescription, so this depends on
            // Form_Hızlı_Button storing it there.
            Form_Satış.HesapKontrolOdemeID = button.AccessibleDescription;
            Form_Satış.HesapKontrolOdeme = "OnayYazdır";
            Close();
        }

        private void Form_SatışHesap_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing through the window's close box also lands here and leaves HesapKontrolOdeme
            // unchanged.
            Form_Satış.HesapKontrol = false;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_SatışHesap));
            this.flowLayoutPanel_ÖdemeBiçim = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();

            this.flowLayoutPanel_ÖdemeBiçim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_ÖdemeBiçim.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel_ÖdemeBiçim.Name = "flowLayoutPanel_ÖdemeBiçim";
            this.flowLayoutPanel_ÖdemeBiçim.Size = new System.Drawing.Size(489, 349);
            this.flowLayoutPanel_ÖdemeBiçim.TabIndex = 10;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(489, 349);
            this.Controls.Add(this.flowLayoutPanel_ÖdemeBiçim);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_SatışHesap";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Satış Ödeme";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_SatışHesap_FormClosing);
            this.Load += new System.EventHandler(this.Form_SatışHesap_Load);
            this.ResumeLayout(false);
        }
    }
}
