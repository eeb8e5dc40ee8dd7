/*
 * Shows one sale's amounts and stored payment type in a borderless dialog, then writes the chosen
 * payment type back to that sale and to its lines. Load fills the payment combo first, reads the
 * sale by SatışID, and copies the order amount, discount and total into read-only boxes. Both pay
 * buttons run Satış_Ödeme, which updates two tables and, if both succeed, can print, takes a slip
 * number once, clears its state and closes the form. Kapat closes the form without any database
 * call.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using MiveNix;
using System.Windows.Forms.DataVisualization.Charting;

namespace ZalreTixSatis
{
    public class Form_SatışKapat : Form
    {
        private TableLayoutPanel tableLayoutPanel_Hesap;
        private Label label_HesapTutar;
        public TextBox textBox_HesapTutar;
        public TextBox textBox_Hesapİndirim;
        private TextBox textBox_HesapParaÜstü;
        private Label label_HesapÖdenen;
        public TextBox textBox_HesapToplam;
        private Label label_HesapToplam;
        private Label label_Hesapİndirim;
        private Label label_HesapParaÜstü;
        private TextBox textBox_HesapÖdenen;
        private Panel panel_Hesap_Odeme;
        private TableLayoutPanel tableLayoutPanel_Hesap_Odeme;
        private Button button_Öde;
        private Button button_ÖdeYazdır;
        private ComboBox comboBox_ÖdemeŞekli;
        private Button button_Hesap;
        private TableLayoutPanel tableLayoutPanel_Kapsayıcı;
        private Button button_Kapat;

        /// <summary>
        /// Must be set by the caller before the form loads, since Load reads the sale by this id.
        /// </summary>
        public string SatışID = string.Empty;

        CodeDB CodeDB = new CodeDB();
        CodeTool CodeTool = new CodeTool();
        CodeSorgu CodeSorgu = new CodeSorgu();
        CodeForm CodeForm = new CodeForm();
        CodePos CodePos = new CodePos();

        /// <summary>
        /// Null means no slip number has been taken for this sale yet. Satış_Ödeme sets it once and
        /// resets it to null just before closing.
        /// </summary>
        private string FişNo = null;

        private System.ComponentModel.IContainer components = null;

        public Form_SatışKapat()
        { InitializeComponent(); }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' SQL literal. Null passes
        /// through, and concatenation then writes it as an empty literal.
        /// </summary>
        private static string SqlMetin(string Değer)
        { return Değer == null ? null : Değer.Replace("'", "''"); }

        private void Form_SatışKapat_Load(object sender, EventArgs e)
        {
            // The combo must be filled before the load loop sets SelectedValue from the stored
            // payment id.
            CodeDB.DB_ComboBox(comboBox_ÖdemeŞekli, "select * from tbl_odemetipi where odemesil = 'N' and odemegoster = 'Y'", "odemeid", "odemead");

            // The id goes through SqlMetin, so a quote in it is doubled rather than ending the
            // literal. For example, A'1 is sent as 'A''1'.
            DataTable TabloSatış = CodeDB.Veritabanı("select * from tbl_satis where satisid = '" + SqlMetin(SatışID) + "'");

            // The boxes keep their designer value "0" when this reports "false".
            if (CodeÖzellik.DataTable_Tek(TabloSatış) != "false")
            {
                // Each returned row overwrites the same boxes and combo, so if several rows match,
                // the last one is what the form shows.
                foreach (DataRow Satış in TabloSatış.Rows)
                {
                    string odemeid = CodeÖzellik.Yazı(Satış["satisodemeid"]);
                    string odemead = CodeÖzellik.Yazı(Satış["satisodemead"]);
                    string satissiparistutar = CodeÖzellik.Yazı(Satış["satissiparistutar"]);
                    string satisgirilenindirim = CodeÖzellik.Yazı(Satış["satisgirilenindirim"]);
                    string satisgeneltutar = CodeÖzellik.Yazı(Satış["satisgeneltutar"]);

                    textBox_HesapTutar.Text = satissiparistutar;
                    textBox_Hesapİndirim.Text = satisgirilenindirim;
                    textBox_HesapToplam.Text = satisgeneltutar;
                    comboBox_ÖdemeŞekli.SelectedValue = odemeid;
                }
            }
        }

        /// <summary>
        /// Writes the chosen payment type to the sale and all its lines. When Yazdır is true, it
        /// prints the bill first.
        /// </summary>
        private void Satış_Ödeme(bool Yazdır = false, bool Sil = false)
        {
            // The id and the display text are read from the same selection, so the sale and its
            // lines store a matching id and name pair.
            string odemeid = CodeÖzellik.Value(comboBox_ÖdemeŞekli);
            string odemead = CodeÖzellik.Text(comboBox_ÖdemeŞekli);

            string Satış = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("update tbl_satis set satisodemeid = '" + SqlMetin(odemeid) + "',satisodemead = '" + SqlMetin(odemead) + "' where satisid = '" + SqlMetin(SatışID) + "'"));
            string SatışDetay = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("update tbl_satisdetay set satisdetayodemeid = '" + SqlMetin(odemeid) + "',satisdetayodemead = '" + SqlMetin(odemead) + "' where satisid = '" + SqlMetin(SatışID) + "'"));

            // If either update does not report "true", nothing is printed, no slip number is taken
            // and the form stays open.
            if (Satış == "true" && SatışDetay == "true")
            {
                if (Yazdır == true) CodeSorgu.Yazdır("Satış", "Adisyon", SatışID);
                // A slip number is requested only when none is held, then written to the sale at
                // once.
                if (FişNo == null)
                {
                    // FişNo is filled before the update below uses it. On a later call in the same
                    // form instance, this block is skipped.
                    FişNo = CodePos.Fiş(SatışID);

                    // This update's result is not checked: the form clears its state and closes
                    // whatever it returns.
                    CodeDB.Veritabanı("update tbl_satis set fişno = '" + SqlMetin(FişNo) + "' where satisid = '" + SqlMetin(SatışID) + "'");
                }

                // SatışID is cleared only after the print and slip-number statements, which both
                // still use it.
                SatışID = string.Empty;
                FişNo = null;
                Close();
            }
        }

        /// <summary>
        /// Both pay buttons share one path and differ only in whether the bill is printed first.
        /// </summary>
        private void button_Öde_Click(object sender, EventArgs e)
        { Satış_Ödeme(); }

        private void button_ÖdeYazdır_Click(object sender, EventArgs e)
        { Satış_Ödeme(true); }

        private void button_Kapat_Click(object sender, EventArgs e)
        { this.Close(); }

        /// <summary>
        /// InitializeComponent never assigns components, so it stays null here and only the base
        /// disposal does any work.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a four-column, five-row grid with label and value pairs on the left. A panel on
        /// the right spans the last two columns and all rows; it holds the payment combo and both
        /// pay buttons, plus button_Hesap, which has no Click handler. The Kapat button sits below
        /// in the outer container.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_SatışKapat));
            this.tableLayoutPanel_Hesap = new System.Windows.Forms.TableLayoutPanel();
            this.label_HesapTutar = new System.Windows.Forms.Label();
            this.textBox_HesapTutar = new System.Windows.Forms.TextBox();
            this.textBox_Hesapİndirim = new System.Windows.Forms.TextBox();
            this.textBox_HesapParaÜstü = new System.Windows.Forms.TextBox();
            this.label_HesapÖdenen = new System.Windows.Forms.Label();
            this.textBox_HesapToplam = new System.Windows.Forms.TextBox();
            this.label_HesapToplam = new System.Windows.Forms.Label();
            this.label_Hesapİndirim = new System.Windows.Forms.Label();
            this.label_HesapParaÜstü = new System.Windows.Forms.Label();
            this.textBox_HesapÖdenen = new System.Windows.Forms.TextBox();
            this.panel_Hesap_Odeme = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_Hesap_Odeme = new System.Windows.Forms.TableLayoutPanel();
            this.button_Öde = new System.Windows.Forms.Button();
            this.button_ÖdeYazdır = new System.Windows.Forms.Button();
            this.comboBox_ÖdemeŞekli = new System.Windows.Forms.ComboBox();
            this.button_Hesap = new System.Windows.Forms.Button();
            this.tableLayoutPanel_Kapsayıcı = new System.Windows.Forms.TableLayoutPanel();
            this.button_Kapat = new System.Windows.Forms.Button();
            this.tableLayoutPanel_Hesap.SuspendLayout();
            this.panel_Hesap_Odeme.SuspendLayout();
            this.tableLayoutPanel_Hesap_Odeme.SuspendLayout();
            this.tableLayoutPanel_Kapsayıcı.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Hesap
            // 
            this.tableLayoutPanel_Hesap.ColumnCount = 4;
            this.tableLayoutPanel_Hesap.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel_Hesap.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_Hesap.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel_Hesap.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 122F));
            this.tableLayoutPanel_Hesap.Controls.Add(this.label_HesapTutar, 0, 0);
            this.tableLayoutPanel_Hesap.Controls.Add(this.textBox_HesapTutar, 1, 0);
            this.tableLayoutPanel_Hesap.Controls.Add(this.textBox_Hesapİndirim, 1, 1);
            this.tableLayoutPanel_Hesap.Controls.Add(this.textBox_HesapParaÜstü, 1, 4);
            this.tableLayoutPanel_Hesap.Controls.Add(this.label_HesapÖdenen, 0, 3);
            this.tableLayoutPanel_Hesap.Controls.Add(this.textBox_HesapToplam, 1, 2);
            this.tableLayoutPanel_Hesap.Controls.Add(this.label_HesapToplam, 0, 2);
            this.tableLayoutPanel_Hesap.Controls.Add(this.label_Hesapİndirim, 0, 1);
            this.tableLayoutPanel_Hesap.Controls.Add(this.label_HesapParaÜstü, 0, 4);
            this.tableLayoutPanel_Hesap.Controls.Add(this.textBox_HesapÖdenen, 1, 3);
            this.tableLayoutPanel_Hesap.Controls.Add(this.panel_Hesap_Odeme, 2, 0);
            this.tableLayoutPanel_Hesap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Hesap.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Hesap.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_Hesap.Name = "tableLayoutPanel_Hesap";
            this.tableLayoutPanel_Hesap.RowCount = 5;
            this.tableLayoutPanel_Hesap.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_Hesap.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_Hesap.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_Hesap.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_Hesap.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_Hesap.Size = new System.Drawing.Size(458, 156);
            this.tableLayoutPanel_Hesap.TabIndex = 6;
            // 
            // label_HesapTutar
            // 
            this.label_HesapTutar.AutoSize = true;
            this.label_HesapTutar.BackColor = System.Drawing.Color.DarkCyan;
            this.label_HesapTutar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_HesapTutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_HesapTutar.ForeColor = System.Drawing.Color.White;
            this.label_HesapTutar.Location = new System.Drawing.Point(0, 0);
            this.label_HesapTutar.Margin = new System.Windows.Forms.Padding(0);
            this.label_HesapTutar.Name = "label_HesapTutar";
            this.label_HesapTutar.Size = new System.Drawing.Size(100, 31);
            this.label_HesapTutar.TabIndex = 13;
            this.label_HesapTutar.Text = "TUTAR";
            this.label_HesapTutar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_HesapTutar
            // 
            this.textBox_HesapTutar.BackColor = System.Drawing.Color.DarkCyan;
            this.textBox_HesapTutar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_HesapTutar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_HesapTutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 21F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.textBox_HesapTutar.ForeColor = System.Drawing.Color.White;
            this.textBox_HesapTutar.Location = new System.Drawing.Point(100, 0);
            this.textBox_HesapTutar.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_HesapTutar.Name = "textBox_HesapTutar";
            this.textBox_HesapTutar.ReadOnly = true;
            this.textBox_HesapTutar.Size = new System.Drawing.Size(136, 32);
            this.textBox_HesapTutar.TabIndex = 14;
            this.textBox_HesapTutar.Text = "0";
            this.textBox_HesapTutar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_Hesapİndirim
            // 
            this.textBox_Hesapİndirim.BackColor = System.Drawing.Color.SeaGreen;
            this.textBox_Hesapİndirim.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_Hesapİndirim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Hesapİndirim.Font = new System.Drawing.Font("Microsoft Sans Serif", 21F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.textBox_Hesapİndirim.ForeColor = System.Drawing.Color.White;
            this.textBox_Hesapİndirim.Location = new System.Drawing.Point(100, 31);
            this.textBox_Hesapİndirim.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_Hesapİndirim.Name = "textBox_Hesapİndirim";
            this.textBox_Hesapİndirim.ReadOnly = true;
            this.textBox_Hesapİndirim.Size = new System.Drawing.Size(136, 32);
            this.textBox_Hesapİndirim.TabIndex = 13;
            this.textBox_Hesapİndirim.Text = "0";
            this.textBox_Hesapİndirim.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_HesapParaÜstü
            // 
            this.textBox_HesapParaÜstü.BackColor = System.Drawing.Color.DarkOrange;
            this.textBox_HesapParaÜstü.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_HesapParaÜstü.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_HesapParaÜstü.Font = new System.Drawing.Font("Microsoft Sans Serif", 21F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_HesapParaÜstü.ForeColor = System.Drawing.Color.White;
            this.textBox_HesapParaÜstü.Location = new System.Drawing.Point(100, 124);
            this.textBox_HesapParaÜstü.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_HesapParaÜstü.Name = "textBox_HesapParaÜstü";
            this.textBox_HesapParaÜstü.ReadOnly = true;
            this.textBox_HesapParaÜstü.Size = new System.Drawing.Size(136, 32);
            this.textBox_HesapParaÜstü.TabIndex = 0;
            this.textBox_HesapParaÜstü.Text = "0";
            this.textBox_HesapParaÜstü.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_HesapÖdenen
            // 
            this.label_HesapÖdenen.AutoSize = true;
            this.label_HesapÖdenen.BackColor = System.Drawing.Color.DimGray;
            this.label_HesapÖdenen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_HesapÖdenen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_HesapÖdenen.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_HesapÖdenen.ForeColor = System.Drawing.Color.White;
            this.label_HesapÖdenen.Location = new System.Drawing.Point(0, 93);
            this.label_HesapÖdenen.Margin = new System.Windows.Forms.Padding(0);
            this.label_HesapÖdenen.Name = "label_HesapÖdenen";
            this.label_HesapÖdenen.Size = new System.Drawing.Size(100, 31);
            this.label_HesapÖdenen.TabIndex = 1;
            this.label_HesapÖdenen.Text = "ÖDENEN";
            this.label_HesapÖdenen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_HesapToplam
            // 
            this.textBox_HesapToplam.BackColor = System.Drawing.Color.Tomato;
            this.textBox_HesapToplam.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_HesapToplam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_HesapToplam.Font = new System.Drawing.Font("Microsoft Sans Serif", 21F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.textBox_HesapToplam.ForeColor = System.Drawing.Color.White;
            this.textBox_HesapToplam.Location = new System.Drawing.Point(100, 62);
            this.textBox_HesapToplam.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_HesapToplam.Name = "textBox_HesapToplam";
            this.textBox_HesapToplam.ReadOnly = true;
            this.textBox_HesapToplam.Size = new System.Drawing.Size(136, 32);
            this.textBox_HesapToplam.TabIndex = 9;
            this.textBox_HesapToplam.Text = "0";
            this.textBox_HesapToplam.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_HesapToplam
            // 
            this.label_HesapToplam.AutoSize = true;
            this.label_HesapToplam.BackColor = System.Drawing.Color.Tomato;
            this.label_HesapToplam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_HesapToplam.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_HesapToplam.ForeColor = System.Drawing.Color.White;
            this.label_HesapToplam.Location = new System.Drawing.Point(0, 62);
            this.label_HesapToplam.Margin = new System.Windows.Forms.Padding(0);
            this.label_HesapToplam.Name = "label_HesapToplam";
            this.label_HesapToplam.Size = new System.Drawing.Size(100, 31);
            this.label_HesapToplam.TabIndex = 11;
            this.label_HesapToplam.Text = "TOPLAM";
            this.label_HesapToplam.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Hesapİndirim
            // 
            this.label_Hesapİndirim.AutoSize = true;
            this.label_Hesapİndirim.BackColor = System.Drawing.Color.SeaGreen;
            this.label_Hesapİndirim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Hesapİndirim.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_Hesapİndirim.ForeColor = System.Drawing.Color.White;
            this.label_Hesapİndirim.Location = new System.Drawing.Point(0, 31);
            this.label_Hesapİndirim.Margin = new System.Windows.Forms.Padding(0);
            this.label_Hesapİndirim.Name = "label_Hesapİndirim";
            this.label_Hesapİndirim.Size = new System.Drawing.Size(100, 31);
            this.label_Hesapİndirim.TabIndex = 12;
            this.label_Hesapİndirim.Text = "İNDİRİM";
            this.label_Hesapİndirim.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_HesapParaÜstü
            // 
            this.label_HesapParaÜstü.AutoSize = true;
            this.label_HesapParaÜstü.BackColor = System.Drawing.Color.DarkOrange;
            this.label_HesapParaÜstü.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_HesapParaÜstü.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_HesapParaÜstü.ForeColor = System.Drawing.Color.White;
            this.label_HesapParaÜstü.Location = new System.Drawing.Point(0, 124);
            this.label_HesapParaÜstü.Margin = new System.Windows.Forms.Padding(0);
            this.label_HesapParaÜstü.Name = "label_HesapParaÜstü";
            this.label_HesapParaÜstü.Size = new System.Drawing.Size(100, 32);
            this.label_HesapParaÜstü.TabIndex = 1;
            this.label_HesapParaÜstü.Text = "PARA ÜSTÜ";
            this.label_HesapParaÜstü.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_HesapÖdenen
            // 
            this.textBox_HesapÖdenen.BackColor = System.Drawing.Color.DimGray;
            this.textBox_HesapÖdenen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_HesapÖdenen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_HesapÖdenen.Font = new System.Drawing.Font("Microsoft Sans Serif", 21F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_HesapÖdenen.ForeColor = System.Drawing.Color.White;
            this.textBox_HesapÖdenen.Location = new System.Drawing.Point(100, 93);
            this.textBox_HesapÖdenen.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_HesapÖdenen.Name = "textBox_HesapÖdenen";
            this.textBox_HesapÖdenen.ReadOnly = true;
            this.textBox_HesapÖdenen.Size = new System.Drawing.Size(136, 32);
            this.textBox_HesapÖdenen.TabIndex = 0;
            this.textBox_HesapÖdenen.Text = "0";
            this.textBox_HesapÖdenen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel_Hesap_Odeme
            // 
            this.tableLayoutPanel_Hesap.SetColumnSpan(this.panel_Hesap_Odeme, 2);
            this.panel_Hesap_Odeme.Controls.Add(this.tableLayoutPanel_Hesap_Odeme);
            this.panel_Hesap_Odeme.Controls.Add(this.button_Hesap);
            this.panel_Hesap_Odeme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Hesap_Odeme.Location = new System.Drawing.Point(236, 0);
            this.panel_Hesap_Odeme.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Hesap_Odeme.Name = "panel_Hesap_Odeme";
            this.tableLayoutPanel_Hesap.SetRowSpan(this.panel_Hesap_Odeme, 5);
            this.panel_Hesap_Odeme.Size = new System.Drawing.Size(222, 156);
            this.panel_Hesap_Odeme.TabIndex = 15;
            // 
            // tableLayoutPanel_Hesap_Odeme
            // 
            this.tableLayoutPanel_Hesap_Odeme.ColumnCount = 2;
            this.tableLayoutPanel_Hesap_Odeme.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Hesap_Odeme.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Hesap_Odeme.Controls.Add(this.button_Öde, 0, 1);
            this.tableLayoutPanel_Hesap_Odeme.Controls.Add(this.button_ÖdeYazdır, 1, 1);
            this.tableLayoutPanel_Hesap_Odeme.Controls.Add(this.comboBox_ÖdemeŞekli, 0, 0);
            this.tableLayoutPanel_Hesap_Odeme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Hesap_Odeme.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Hesap_Odeme.Name = "tableLayoutPanel_Hesap_Odeme";
            this.tableLayoutPanel_Hesap_Odeme.RowCount = 2;
            this.tableLayoutPanel_Hesap_Odeme.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 42.06897F));
            this.tableLayoutPanel_Hesap_Odeme.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 57.93103F));
            this.tableLayoutPanel_Hesap_Odeme.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Hesap_Odeme.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Hesap_Odeme.Size = new System.Drawing.Size(222, 156);
            this.tableLayoutPanel_Hesap_Odeme.TabIndex = 8;
            // 
            // button_Öde
            // 
            this.button_Öde.BackColor = System.Drawing.Color.Olive;
            this.button_Öde.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Öde.FlatAppearance.BorderColor = System.Drawing.Color.Olive;
            this.button_Öde.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Öde.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Öde.ForeColor = System.Drawing.SystemColors.Control;
            this.button_Öde.Location = new System.Drawing.Point(0, 65);
            this.button_Öde.Margin = new System.Windows.Forms.Padding(0);
            this.button_Öde.Name = "button_Öde";
            this.button_Öde.Size = new System.Drawing.Size(111, 91);
            this.button_Öde.TabIndex = 5;
            this.button_Öde.Text = "ÖDE";
            this.button_Öde.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_Öde.UseVisualStyleBackColor = false;
            this.button_Öde.Click += new System.EventHandler(this.button_Öde_Click);
            // 
            // button_ÖdeYazdır
            // 
            this.button_ÖdeYazdır.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219))))); 
            this.button_ÖdeYazdır.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_ÖdeYazdır.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219))))); 
            this.button_ÖdeYazdır.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_ÖdeYazdır.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_ÖdeYazdır.ForeColor = System.Drawing.SystemColors.Control;
            this.button_ÖdeYazdır.Location = new System.Drawing.Point(111, 65);
            this.button_ÖdeYazdır.Margin = new System.Windows.Forms.Padding(0);
            this.button_ÖdeYazdır.Name = "button_ÖdeYazdır";
            this.button_ÖdeYazdır.Size = new System.Drawing.Size(111, 91);
            this.button_ÖdeYazdır.TabIndex = 6;
            this.button_ÖdeYazdır.Text = "ÖDE YAZDIR";
            this.button_ÖdeYazdır.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_ÖdeYazdır.UseVisualStyleBackColor = false;
            this.button_ÖdeYazdır.Click += new System.EventHandler(this.button_ÖdeYazdır_Click);
            // 
            // comboBox_ÖdemeŞekli
            // 
            this.comboBox_ÖdemeŞekli.BackColor = System.Drawing.Color.DarkOrchid;
            this.tableLayoutPanel_Hesap_Odeme.SetColumnSpan(this.comboBox_ÖdemeŞekli, 2);
            this.comboBox_ÖdemeŞekli.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBox_ÖdemeŞekli.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ÖdemeŞekli.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox_ÖdemeŞekli.Font = new System.Drawing.Font("Microsoft Sans Serif", 38F, (System.Drawing.FontStyle.Bold));
            this.comboBox_ÖdemeŞekli.ForeColor = System.Drawing.Color.White;
            this.comboBox_ÖdemeŞekli.FormattingEnabled = true;
            this.comboBox_ÖdemeŞekli.Location = new System.Drawing.Point(0, 0);
            this.comboBox_ÖdemeŞekli.Margin = new System.Windows.Forms.Padding(0);
            this.comboBox_ÖdemeŞekli.Name = "comboBox_ÖdemeŞekli";
            this.comboBox_ÖdemeŞekli.Size = new System.Drawing.Size(222, 67);
            this.comboBox_ÖdemeŞekli.TabIndex = 10;
            // 
            // button_Hesap
            // 
            this.button_Hesap.BackColor = System.Drawing.Color.YellowGreen;
            this.button_Hesap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Hesap.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Hesap.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, (System.Drawing.FontStyle.Bold));
            this.button_Hesap.ForeColor = System.Drawing.SystemColors.Control;
            this.button_Hesap.Location = new System.Drawing.Point(0, 0);
            this.button_Hesap.Margin = new System.Windows.Forms.Padding(0);
            this.button_Hesap.Name = "button_Hesap";
            this.button_Hesap.Size = new System.Drawing.Size(222, 156);
            this.button_Hesap.TabIndex = 0;
            this.button_Hesap.Text = "Hesap";
            this.button_Hesap.UseVisualStyleBackColor = false;
            // 
            // tableLayoutPanel_Kapsayıcı
            // 
            this.tableLayoutPanel_Kapsayıcı.ColumnCount = 1;
            this.tableLayoutPanel_Kapsayıcı.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Kapsayıcı.Controls.Add(this.button_Kapat, 0, 1);
            this.tableLayoutPanel_Kapsayıcı.Controls.Add(this.tableLayoutPanel_Hesap, 0, 0);
            this.tableLayoutPanel_Kapsayıcı.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Kapsayıcı.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Kapsayıcı.Name = "tableLayoutPanel_Kapsayıcı";
            this.tableLayoutPanel_Kapsayıcı.RowCount = 2;
            this.tableLayoutPanel_Kapsayıcı.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 156F));
            this.tableLayoutPanel_Kapsayıcı.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Kapsayıcı.Size = new System.Drawing.Size(458, 225);
            this.tableLayoutPanel_Kapsayıcı.TabIndex = 7;
            // 
            // button_Kapat
            // 
            this.button_Kapat.BackColor = System.Drawing.Color.Red;
            this.button_Kapat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Kapat.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button_Kapat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Kapat.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Kapat.ForeColor = System.Drawing.Color.White;
            this.button_Kapat.Location = new System.Drawing.Point(1, 157);
            this.button_Kapat.Margin = new System.Windows.Forms.Padding(1);
            this.button_Kapat.Name = "button_Kapat";
            this.button_Kapat.Size = new System.Drawing.Size(456, 67);
            this.button_Kapat.TabIndex = 7;
            this.button_Kapat.Text = "Kapat";
            this.button_Kapat.UseVisualStyleBackColor = false;
            this.button_Kapat.Click += new System.EventHandler(this.button_Kapat_Click);
            // 
            // Form_SatışKapat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(458, 225);
            this.Controls.Add(this.tableLayoutPanel_Kapsayıcı);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_SatışKapat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Satış Kapat";
            this.Load += new System.EventHandler(this.Form_SatışKapat_Load);
            this.tableLayoutPanel_Hesap.ResumeLayout(false);
            this.tableLayoutPanel_Hesap.PerformLayout();
            this.panel_Hesap_Odeme.ResumeLayout(false);
            this.tableLayoutPanel_Hesap_Odeme.ResumeLayout(false);
            this.tableLayoutPanel_Kapsayıcı.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
