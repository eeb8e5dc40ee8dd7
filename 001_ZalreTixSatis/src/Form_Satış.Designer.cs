using System.ComponentModel;
using System.Windows.Forms;

namespace ZalreTixSatis
{
    partial class Form_Satış
    {
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Ana;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_İşlem;
        private System.Windows.Forms.DataGridView dataGridView_Satış;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Hesap;
        private System.Windows.Forms.Button button_Öde;
        private System.Windows.Forms.Button button_ÖdeYazdır;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Giriş;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Giriş_Para;
        private System.Windows.Forms.Button button_200;
        private System.Windows.Forms.Button button_100;
        private System.Windows.Forms.Button button_50;
        private System.Windows.Forms.Button button_20;
        private System.Windows.Forms.Button button_10;
        private System.Windows.Forms.Button button_5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Giriş_Sayı;
        private System.Windows.Forms.Button button_Numara_1;
        private System.Windows.Forms.Button button_Numara_2;
        private System.Windows.Forms.Button button_Numara_3;
        private System.Windows.Forms.Button button_Numara_4;
        private System.Windows.Forms.Button button_Numara_5;
        private System.Windows.Forms.Button button_Numara_6;
        private System.Windows.Forms.Button button_Numara_7;
        private System.Windows.Forms.Button button_Numara_8;
        private System.Windows.Forms.Button button_Numara_9;
        private System.Windows.Forms.Button button_Numara_0;
        private System.Windows.Forms.Button button_Numara_Nokta;
        private System.Windows.Forms.TextBox textBox_Numara;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Giriş_İşlem;
        private System.Windows.Forms.Button button_İndirim;
        private System.Windows.Forms.Button button_Barkod;
        private System.Windows.Forms.Button button_Ödenen;
        private System.Windows.Forms.Button button_Adet;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Menü;
        private System.Windows.Forms.Button button_Kapat;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Ürün;
        private System.Windows.Forms.TextBox textBox_HesapParaÜstü;
        private System.Windows.Forms.Label label_HesapParaÜstü;
        private System.Windows.Forms.TextBox textBox_HesapÖdenen;
        private System.Windows.Forms.Label label_HesapÖdenen;
        public System.Windows.Forms.TextBox textBox_HesapToplam;
        private ComboBox comboBox_ÖdemeŞekli;
        private Button button_Temizle;
        private Button button_Yüzde;
        private DataGridView dataGridView_Sipariş;
        private Label label_HesapToplam;
        private Label label_Hesapİndirim;
        public TextBox textBox_Hesapİndirim;
        private Label label_HesapTutar;
        public TextBox textBox_HesapTutar;
        private FlowLayoutPanel flowLayoutPanel_Menü;
        private TableLayoutPanel tableLayoutPanel_Ürün_Menü;
        private SplitContainer splitContainer_OrtaAlan;
        private FlowLayoutPanel flowLayoutPanel_HızlıÜrün;
        private Button button_Iade;
        private Button button_Sil;
        private FlowLayoutPanel flowLayoutPanel_Müşteri;
        private System.IO.Ports.SerialPort serialPort;
        private TableLayoutPanel tableLayoutPanel_Tartı;
        private TextBox textBox_TartıKg;
        private Button button_Tartı;
        private Label label_TartıKg;
        private TextBox textBox_TartıTl;
        private Label label_TartıTl;
        private Button button_Sipariş;
        private Panel panel_Hesap_Odeme;
        private TableLayoutPanel tableLayoutPanel_Hesap_Odeme;
        private Button button_Hesap;
        private Timer timer_HesapKontrol;
        private DataGridView dataGridView_GelenTelefon;
        private Button button_YazSil;
        private Button button_TümSil;

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Satış));
            this.tableLayoutPanel_Ana = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_Ürün = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_Ürün_Menü = new System.Windows.Forms.TableLayoutPanel();
            this.button_Sipariş = new System.Windows.Forms.Button();
            this.flowLayoutPanel_Menü = new System.Windows.Forms.FlowLayoutPanel();
            this.splitContainer_OrtaAlan = new System.Windows.Forms.SplitContainer();
            this.dataGridView_GelenTelefon = new System.Windows.Forms.DataGridView();
            this.dataGridView_Sipariş = new System.Windows.Forms.DataGridView();
            this.flowLayoutPanel_HızlıÜrün = new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutPanel_İşlem = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_Menü = new System.Windows.Forms.TableLayoutPanel();
            this.button_TümSil = new System.Windows.Forms.Button();
            this.button_YazSil = new System.Windows.Forms.Button();
            this.button_Sil = new System.Windows.Forms.Button();
            this.button_Iade = new System.Windows.Forms.Button();
            this.button_Kapat = new System.Windows.Forms.Button();
            this.dataGridView_Satış = new System.Windows.Forms.DataGridView();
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
            this.tableLayoutPanel_Giriş = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_Giriş_Sayı = new System.Windows.Forms.TableLayoutPanel();
            this.button_Temizle = new System.Windows.Forms.Button();
            this.button_Numara_1 = new System.Windows.Forms.Button();
            this.button_Numara_2 = new System.Windows.Forms.Button();
            this.button_Numara_3 = new System.Windows.Forms.Button();
            this.button_Numara_4 = new System.Windows.Forms.Button();
            this.button_Numara_5 = new System.Windows.Forms.Button();
            this.button_Numara_6 = new System.Windows.Forms.Button();
            this.button_Numara_7 = new System.Windows.Forms.Button();
            this.button_Numara_8 = new System.Windows.Forms.Button();
            this.button_Numara_9 = new System.Windows.Forms.Button();
            this.button_Numara_0 = new System.Windows.Forms.Button();
            this.button_Numara_Nokta = new System.Windows.Forms.Button();
            this.button_Yüzde = new System.Windows.Forms.Button();
            this.textBox_Numara = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel_Giriş_Para = new System.Windows.Forms.TableLayoutPanel();
            this.button_200 = new System.Windows.Forms.Button();
            this.button_100 = new System.Windows.Forms.Button();
            this.button_50 = new System.Windows.Forms.Button();
            this.button_20 = new System.Windows.Forms.Button();
            this.button_10 = new System.Windows.Forms.Button();
            this.button_5 = new System.Windows.Forms.Button();
            this.tableLayoutPanel_Giriş_İşlem = new System.Windows.Forms.TableLayoutPanel();
            this.button_İndirim = new System.Windows.Forms.Button();
            this.button_Barkod = new System.Windows.Forms.Button();
            this.button_Ödenen = new System.Windows.Forms.Button();
            this.button_Adet = new System.Windows.Forms.Button();
            this.flowLayoutPanel_Müşteri = new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutPanel_Tartı = new System.Windows.Forms.TableLayoutPanel();
            this.textBox_TartıTl = new System.Windows.Forms.TextBox();
            this.label_TartıTl = new System.Windows.Forms.Label();
            this.textBox_TartıKg = new System.Windows.Forms.TextBox();
            this.button_Tartı = new System.Windows.Forms.Button();
            this.label_TartıKg = new System.Windows.Forms.Label();
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.timer_HesapKontrol = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel_Ana.SuspendLayout();
            this.tableLayoutPanel_Ürün.SuspendLayout();
            this.tableLayoutPanel_Ürün_Menü.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_OrtaAlan)).BeginInit();
            this.splitContainer_OrtaAlan.Panel1.SuspendLayout();
            this.splitContainer_OrtaAlan.Panel2.SuspendLayout();
            this.splitContainer_OrtaAlan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_GelenTelefon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Sipariş)).BeginInit();
            this.tableLayoutPanel_İşlem.SuspendLayout();
            this.tableLayoutPanel_Menü.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Satış)).BeginInit();
            this.tableLayoutPanel_Hesap.SuspendLayout();
            this.panel_Hesap_Odeme.SuspendLayout();
            this.tableLayoutPanel_Hesap_Odeme.SuspendLayout();
            this.tableLayoutPanel_Giriş.SuspendLayout();
            this.tableLayoutPanel_Giriş_Sayı.SuspendLayout();
            this.tableLayoutPanel_Giriş_Para.SuspendLayout();
            this.tableLayoutPanel_Giriş_İşlem.SuspendLayout();
            this.tableLayoutPanel_Tartı.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Ana
            // 
            this.tableLayoutPanel_Ana.ColumnCount = 2;
            this.tableLayoutPanel_Ana.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Ana.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 450F));
            this.tableLayoutPanel_Ana.Controls.Add(this.tableLayoutPanel_Ürün, 0, 0);
            this.tableLayoutPanel_Ana.Controls.Add(this.tableLayoutPanel_İşlem, 1, 0);
            this.tableLayoutPanel_Ana.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Ana.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Ana.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_Ana.Name = "tableLayoutPanel_Ana";
            this.tableLayoutPanel_Ana.RowCount = 1;
            this.tableLayoutPanel_Ana.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Ana.Size = new System.Drawing.Size(1000, 780);
            this.tableLayoutPanel_Ana.TabIndex = 0;
            // 
            // tableLayoutPanel_Ürün
            // 
            this.tableLayoutPanel_Ürün.ColumnCount = 1;
            this.tableLayoutPanel_Ürün.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Ürün.Controls.Add(this.tableLayoutPanel_Ürün_Menü, 0, 0);
            this.tableLayoutPanel_Ürün.Controls.Add(this.splitContainer_OrtaAlan, 0, 1);
            this.tableLayoutPanel_Ürün.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Ürün.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Ürün.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_Ürün.Name = "tableLayoutPanel_Ürün";
            this.tableLayoutPanel_Ürün.RowCount = 2;
            this.tableLayoutPanel_Ürün.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel_Ürün.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Ürün.Size = new System.Drawing.Size(550, 780);
            this.tableLayoutPanel_Ürün.TabIndex = 1;
            // 
            // tableLayoutPanel_Ürün_Menü
            // 
            this.tableLayoutPanel_Ürün_Menü.ColumnCount = 2;
            this.tableLayoutPanel_Ürün_Menü.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel_Ürün_Menü.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Ürün_Menü.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Ürün_Menü.Controls.Add(this.button_Sipariş, 0, 0);
            this.tableLayoutPanel_Ürün_Menü.Controls.Add(this.flowLayoutPanel_Menü, 1, 0);
            this.tableLayoutPanel_Ürün_Menü.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Ürün_Menü.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel_Ürün_Menü.Name = "tableLayoutPanel_Ürün_Menü";
            this.tableLayoutPanel_Ürün_Menü.RowCount = 1;
            this.tableLayoutPanel_Ürün_Menü.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Ürün_Menü.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanel_Ürün_Menü.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanel_Ürün_Menü.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanel_Ürün_Menü.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanel_Ürün_Menü.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanel_Ürün_Menü.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanel_Ürün_Menü.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanel_Ürün_Menü.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanel_Ürün_Menü.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanel_Ürün_Menü.Size = new System.Drawing.Size(544, 84);
            this.tableLayoutPanel_Ürün_Menü.TabIndex = 8;
            // 
            // button_Sipariş
            // 
            this.button_Sipariş.BackColor = System.Drawing.Color.OrangeRed;
            this.button_Sipariş.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Sipariş.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button_Sipariş.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Sipariş.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Sipariş.ForeColor = System.Drawing.Color.White;
            this.button_Sipariş.Location = new System.Drawing.Point(1, 1);
            this.button_Sipariş.Margin = new System.Windows.Forms.Padding(1);
            this.button_Sipariş.Name = "button_Sipariş";
            this.button_Sipariş.Size = new System.Drawing.Size(98, 82);
            this.button_Sipariş.TabIndex = 9;
            this.button_Sipariş.Text = "Siparişler";
            this.button_Sipariş.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_Sipariş.UseVisualStyleBackColor = false;
            this.button_Sipariş.Click += new System.EventHandler(this.button_Sipariş_Click);
            // 
            // flowLayoutPanel_Menü
            // 
            this.flowLayoutPanel_Menü.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_Menü.Location = new System.Drawing.Point(100, 0);
            this.flowLayoutPanel_Menü.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel_Menü.Name = "flowLayoutPanel_Menü";
            this.flowLayoutPanel_Menü.Size = new System.Drawing.Size(444, 84);
            this.flowLayoutPanel_Menü.TabIndex = 8;
            // 
            // splitContainer_OrtaAlan
            // 
            this.splitContainer_OrtaAlan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_OrtaAlan.Location = new System.Drawing.Point(0, 90);
            this.splitContainer_OrtaAlan.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer_OrtaAlan.Name = "splitContainer_OrtaAlan";
            // 
            // splitContainer_OrtaAlan.Panel1
            // 
            this.splitContainer_OrtaAlan.Panel1.Controls.Add(this.dataGridView_GelenTelefon);
            this.splitContainer_OrtaAlan.Panel1.Controls.Add(this.dataGridView_Sipariş);
            // 
            // splitContainer_OrtaAlan.Panel2
            // 
            this.splitContainer_OrtaAlan.Panel2.Controls.Add(this.flowLayoutPanel_HızlıÜrün);
            this.splitContainer_OrtaAlan.Panel2Collapsed = true;
            this.splitContainer_OrtaAlan.Size = new System.Drawing.Size(550, 690);
            this.splitContainer_OrtaAlan.SplitterDistance = 206;
            this.splitContainer_OrtaAlan.TabIndex = 9;
            // 
            // dataGridView_GelenTelefon
            // 
            this.dataGridView_GelenTelefon.AllowDrop = true;
            this.dataGridView_GelenTelefon.AllowUserToAddRows = false;
            this.dataGridView_GelenTelefon.AllowUserToDeleteRows = false;
            this.dataGridView_GelenTelefon.AllowUserToOrderColumns = true;
            this.dataGridView_GelenTelefon.AllowUserToResizeRows = false;
            this.dataGridView_GelenTelefon.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView_GelenTelefon.ColumnHeadersHeight = 30;
            this.dataGridView_GelenTelefon.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_GelenTelefon.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridView_GelenTelefon.Location = new System.Drawing.Point(12, 3);
            this.dataGridView_GelenTelefon.MultiSelect = false;
            this.dataGridView_GelenTelefon.Name = "dataGridView_GelenTelefon";
            this.dataGridView_GelenTelefon.ReadOnly = true;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_GelenTelefon.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridView_GelenTelefon.RowHeadersVisible = false;
            this.dataGridView_GelenTelefon.RowTemplate.Height = 25;
            this.dataGridView_GelenTelefon.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_GelenTelefon.Size = new System.Drawing.Size(291, 375);
            this.dataGridView_GelenTelefon.TabIndex = 24;
            this.dataGridView_GelenTelefon.Visible = false;
            this.dataGridView_GelenTelefon.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_GelenTelefon_CellContentClick);
            // 
            // dataGridView_Sipariş
            // 
            this.dataGridView_Sipariş.AllowUserToAddRows = false;
            this.dataGridView_Sipariş.AllowUserToDeleteRows = false;
            this.dataGridView_Sipariş.AllowUserToResizeRows = false;
            this.dataGridView_Sipariş.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dataGridView_Sipariş.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_Sipariş.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Padding = new System.Windows.Forms.Padding(3);
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Sipariş.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridView_Sipariş.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Sipariş.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Sipariş.EnableHeadersVisualStyles = false;
            this.dataGridView_Sipariş.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_Sipariş.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView_Sipariş.Name = "dataGridView_Sipariş";
            this.dataGridView_Sipariş.ReadOnly = true;
            this.dataGridView_Sipariş.RowHeadersVisible = false;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle16.Padding = new System.Windows.Forms.Padding(3);
            this.dataGridView_Sipariş.RowsDefaultCellStyle = dataGridViewCellStyle16;
            this.dataGridView_Sipariş.RowTemplate.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(3);
            this.dataGridView_Sipariş.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridView_Sipariş.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView_Sipariş.RowTemplate.Height = 32;
            this.dataGridView_Sipariş.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Sipariş.Size = new System.Drawing.Size(550, 690);
            this.dataGridView_Sipariş.TabIndex = 7;
            this.dataGridView_Sipariş.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Sipariş_CellClick);
            // 
            // flowLayoutPanel_HızlıÜrün
            // 
            this.flowLayoutPanel_HızlıÜrün.AutoScroll = true;
            this.flowLayoutPanel_HızlıÜrün.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.flowLayoutPanel_HızlıÜrün.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_HızlıÜrün.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel_HızlıÜrün.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel_HızlıÜrün.Name = "flowLayoutPanel_HızlıÜrün";
            this.flowLayoutPanel_HızlıÜrün.Size = new System.Drawing.Size(96, 100);
            this.flowLayoutPanel_HızlıÜrün.TabIndex = 0;
            // 
            // tableLayoutPanel_İşlem
            // 
            this.tableLayoutPanel_İşlem.ColumnCount = 1;
            this.tableLayoutPanel_İşlem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_İşlem.Controls.Add(this.tableLayoutPanel_Menü, 0, 0);
            this.tableLayoutPanel_İşlem.Controls.Add(this.dataGridView_Satış, 0, 2);
            this.tableLayoutPanel_İşlem.Controls.Add(this.tableLayoutPanel_Hesap, 0, 5);
            this.tableLayoutPanel_İşlem.Controls.Add(this.tableLayoutPanel_Giriş, 0, 4);
            this.tableLayoutPanel_İşlem.Controls.Add(this.flowLayoutPanel_Müşteri, 0, 1);
            this.tableLayoutPanel_İşlem.Controls.Add(this.tableLayoutPanel_Tartı, 0, 3);
            this.tableLayoutPanel_İşlem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_İşlem.Location = new System.Drawing.Point(550, 0);
            this.tableLayoutPanel_İşlem.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_İşlem.Name = "tableLayoutPanel_İşlem";
            this.tableLayoutPanel_İşlem.RowCount = 6;
            this.tableLayoutPanel_İşlem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel_İşlem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel_İşlem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_İşlem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel_İşlem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel_İşlem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel_İşlem.Size = new System.Drawing.Size(450, 780);
            this.tableLayoutPanel_İşlem.TabIndex = 0;
            // 
            // tableLayoutPanel_Menü
            // 
            this.tableLayoutPanel_Menü.ColumnCount = 5;
            this.tableLayoutPanel_Menü.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_Menü.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_Menü.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_Menü.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_Menü.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_Menü.Controls.Add(this.button_TümSil, 0, 0);
            this.tableLayoutPanel_Menü.Controls.Add(this.button_YazSil, 0, 0);
            this.tableLayoutPanel_Menü.Controls.Add(this.button_Sil, 0, 0);
            this.tableLayoutPanel_Menü.Controls.Add(this.button_Iade, 0, 0);
            this.tableLayoutPanel_Menü.Controls.Add(this.button_Kapat, 4, 0);
            this.tableLayoutPanel_Menü.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Menü.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_Menü.Name = "tableLayoutPanel_Menü";
            this.tableLayoutPanel_Menü.RowCount = 1;
            this.tableLayoutPanel_Menü.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Menü.Size = new System.Drawing.Size(450, 40);
            this.tableLayoutPanel_Menü.TabIndex = 7;
            // 
            // button_TümSil
            // 
            this.button_TümSil.BackColor = System.Drawing.Color.DarkSalmon;
            this.button_TümSil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_TümSil.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button_TümSil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_TümSil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_TümSil.ForeColor = System.Drawing.SystemColors.Control;
            this.button_TümSil.Location = new System.Drawing.Point(181, 1);
            this.button_TümSil.Margin = new System.Windows.Forms.Padding(1);
            this.button_TümSil.Name = "button_TümSil";
            this.button_TümSil.Size = new System.Drawing.Size(88, 38);
            this.button_TümSil.TabIndex = 8;
            this.button_TümSil.Text = "Tüm Sil";
            this.button_TümSil.UseVisualStyleBackColor = false;
            this.button_TümSil.Click += new System.EventHandler(this.button_TümSil_Click);
            // 
            // button_YazSil
            // 
            this.button_YazSil.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.button_YazSil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_YazSil.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button_YazSil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_YazSil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_YazSil.ForeColor = System.Drawing.SystemColors.Control;
            this.button_YazSil.Location = new System.Drawing.Point(271, 1);
            this.button_YazSil.Margin = new System.Windows.Forms.Padding(1);
            this.button_YazSil.Name = "button_YazSil";
            this.button_YazSil.Size = new System.Drawing.Size(88, 38);
            this.button_YazSil.TabIndex = 7;
            this.button_YazSil.Text = "Yaz Sil";
            this.button_YazSil.UseVisualStyleBackColor = false;
            this.button_YazSil.Click += new System.EventHandler(this.button_YazSil_Click);
            // 
            // button_Sil
            // 
            this.button_Sil.BackColor = System.Drawing.Color.DarkRed;
            this.button_Sil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Sil.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button_Sil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Sil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Sil.ForeColor = System.Drawing.SystemColors.Control;
            this.button_Sil.Location = new System.Drawing.Point(1, 1);
            this.button_Sil.Margin = new System.Windows.Forms.Padding(1);
            this.button_Sil.Name = "button_Sil";
            this.button_Sil.Size = new System.Drawing.Size(88, 38);
            this.button_Sil.TabIndex = 5;
            this.button_Sil.Text = "Sil";
            this.button_Sil.UseVisualStyleBackColor = false;
            this.button_Sil.Click += new System.EventHandler(this.button_Sil_Click);
            // 
            // button_Iade
            // 
            this.button_Iade.BackColor = System.Drawing.Color.MediumSpringGreen;
            this.button_Iade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Iade.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button_Iade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Iade.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Iade.Location = new System.Drawing.Point(91, 1);
            this.button_Iade.Margin = new System.Windows.Forms.Padding(1);
            this.button_Iade.Name = "button_Iade";
            this.button_Iade.Size = new System.Drawing.Size(88, 38);
            this.button_Iade.TabIndex = 4;
            this.button_Iade.Text = "İade";
            this.button_Iade.UseVisualStyleBackColor = false;
            this.button_Iade.Click += new System.EventHandler(this.button_Iade_Click);
            // 
            // button_Kapat
            // 
            this.button_Kapat.BackColor = System.Drawing.Color.Red;
            this.button_Kapat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Kapat.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button_Kapat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Kapat.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Kapat.ForeColor = System.Drawing.Color.White;
            this.button_Kapat.Location = new System.Drawing.Point(361, 1);
            this.button_Kapat.Margin = new System.Windows.Forms.Padding(1);
            this.button_Kapat.Name = "button_Kapat";
            this.button_Kapat.Size = new System.Drawing.Size(88, 38);
            this.button_Kapat.TabIndex = 1;
            this.button_Kapat.Text = "Kapat";
            this.button_Kapat.UseVisualStyleBackColor = false;
            this.button_Kapat.Click += new System.EventHandler(this.button_Kapat_Click);
            // 
            // dataGridView_Satış
            // 
            this.dataGridView_Satış.AllowUserToAddRows = false;
            this.dataGridView_Satış.AllowUserToDeleteRows = false;
            this.dataGridView_Satış.AllowUserToResizeRows = false;
            this.dataGridView_Satış.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dataGridView_Satış.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_Satış.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.Padding = new System.Windows.Forms.Padding(3);
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Satış.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dataGridView_Satış.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Satış.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Satış.EnableHeadersVisualStyles = false;
            this.dataGridView_Satış.Location = new System.Drawing.Point(0, 90);
            this.dataGridView_Satış.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView_Satış.Name = "dataGridView_Satış";
            this.dataGridView_Satış.ReadOnly = true;
            this.dataGridView_Satış.RowHeadersVisible = false;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle18.Padding = new System.Windows.Forms.Padding(3);
            this.dataGridView_Satış.RowsDefaultCellStyle = dataGridViewCellStyle18;
            this.dataGridView_Satış.RowTemplate.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(3);
            this.dataGridView_Satış.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridView_Satış.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView_Satış.RowTemplate.Height = 32;
            this.dataGridView_Satış.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Satış.Size = new System.Drawing.Size(450, 280);
            this.dataGridView_Satış.TabIndex = 6;
            this.dataGridView_Satış.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Satış_CellClick);
            // 
            // tableLayoutPanel_Hesap
            // 
            this.tableLayoutPanel_Hesap.ColumnCount = 4;
            this.tableLayoutPanel_Hesap.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel_Hesap.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_Hesap.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel_Hesap.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 114F));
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
            this.tableLayoutPanel_Hesap.Location = new System.Drawing.Point(0, 620);
            this.tableLayoutPanel_Hesap.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_Hesap.Name = "tableLayoutPanel_Hesap";
            this.tableLayoutPanel_Hesap.RowCount = 5;
            this.tableLayoutPanel_Hesap.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_Hesap.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_Hesap.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_Hesap.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_Hesap.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_Hesap.Size = new System.Drawing.Size(450, 160);
            this.tableLayoutPanel_Hesap.TabIndex = 5;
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
            this.label_HesapTutar.Size = new System.Drawing.Size(100, 32);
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
            this.textBox_Hesapİndirim.Location = new System.Drawing.Point(100, 32);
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
            this.textBox_HesapParaÜstü.Location = new System.Drawing.Point(100, 128);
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
            this.label_HesapÖdenen.Location = new System.Drawing.Point(0, 96);
            this.label_HesapÖdenen.Margin = new System.Windows.Forms.Padding(0);
            this.label_HesapÖdenen.Name = "label_HesapÖdenen";
            this.label_HesapÖdenen.Size = new System.Drawing.Size(100, 32);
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
            this.textBox_HesapToplam.Location = new System.Drawing.Point(100, 64);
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
            this.label_HesapToplam.Location = new System.Drawing.Point(0, 64);
            this.label_HesapToplam.Margin = new System.Windows.Forms.Padding(0);
            this.label_HesapToplam.Name = "label_HesapToplam";
            this.label_HesapToplam.Size = new System.Drawing.Size(100, 32);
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
            this.label_Hesapİndirim.Location = new System.Drawing.Point(0, 32);
            this.label_Hesapİndirim.Margin = new System.Windows.Forms.Padding(0);
            this.label_Hesapİndirim.Name = "label_Hesapİndirim";
            this.label_Hesapİndirim.Size = new System.Drawing.Size(100, 32);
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
            this.label_HesapParaÜstü.Location = new System.Drawing.Point(0, 128);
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
            this.textBox_HesapÖdenen.Location = new System.Drawing.Point(100, 96);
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
            this.panel_Hesap_Odeme.Size = new System.Drawing.Size(214, 160);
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
            this.tableLayoutPanel_Hesap_Odeme.Size = new System.Drawing.Size(214, 160);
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
            this.button_Öde.Location = new System.Drawing.Point(0, 67);
            this.button_Öde.Margin = new System.Windows.Forms.Padding(0);
            this.button_Öde.Name = "button_Öde";
            this.button_Öde.Size = new System.Drawing.Size(107, 93);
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
            this.button_ÖdeYazdır.Location = new System.Drawing.Point(107, 67);
            this.button_ÖdeYazdır.Margin = new System.Windows.Forms.Padding(0);
            this.button_ÖdeYazdır.Name = "button_ÖdeYazdır";
            this.button_ÖdeYazdır.Size = new System.Drawing.Size(107, 93);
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
            this.comboBox_ÖdemeŞekli.Font = new System.Drawing.Font("Microsoft Sans Serif", 38F, System.Drawing.FontStyle.Bold);
            this.comboBox_ÖdemeŞekli.ForeColor = System.Drawing.Color.White;
            this.comboBox_ÖdemeŞekli.FormattingEnabled = true;
            this.comboBox_ÖdemeŞekli.Location = new System.Drawing.Point(0, 0);
            this.comboBox_ÖdemeŞekli.Margin = new System.Windows.Forms.Padding(0);
            this.comboBox_ÖdemeŞekli.Name = "comboBox_ÖdemeŞekli";
            this.comboBox_ÖdemeŞekli.Size = new System.Drawing.Size(214, 67);
            this.comboBox_ÖdemeŞekli.TabIndex = 10;
            this.comboBox_ÖdemeŞekli.SelectedIndexChanged += new System.EventHandler(this.comboBox_ÖdemeŞekli_SelectedIndexChanged);
            // 
            // button_Hesap
            // 
            this.button_Hesap.BackColor = System.Drawing.Color.YellowGreen;
            this.button_Hesap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Hesap.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Hesap.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold);
            this.button_Hesap.ForeColor = System.Drawing.SystemColors.Control;
            this.button_Hesap.Location = new System.Drawing.Point(0, 0);
            this.button_Hesap.Margin = new System.Windows.Forms.Padding(0);
            this.button_Hesap.Name = "button_Hesap";
            this.button_Hesap.Size = new System.Drawing.Size(214, 160);
            this.button_Hesap.TabIndex = 0;
            this.button_Hesap.Text = "Hesap";
            this.button_Hesap.UseVisualStyleBackColor = false;
            this.button_Hesap.Click += new System.EventHandler(this.button_Hesap_Click);
            // 
            // tableLayoutPanel_Giriş
            // 
            this.tableLayoutPanel_Giriş.ColumnCount = 3;
            this.tableLayoutPanel_Giriş.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.8805F));
            this.tableLayoutPanel_Giriş.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.18868F));
            this.tableLayoutPanel_Giriş.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.80503F));
            this.tableLayoutPanel_Giriş.Controls.Add(this.tableLayoutPanel_Giriş_Sayı, 1, 0);
            this.tableLayoutPanel_Giriş.Controls.Add(this.tableLayoutPanel_Giriş_Para, 0, 0);
            this.tableLayoutPanel_Giriş.Controls.Add(this.tableLayoutPanel_Giriş_İşlem, 2, 0);
            this.tableLayoutPanel_Giriş.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Giriş.ForeColor = System.Drawing.Color.White;
            this.tableLayoutPanel_Giriş.Location = new System.Drawing.Point(0, 420);
            this.tableLayoutPanel_Giriş.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_Giriş.Name = "tableLayoutPanel_Giriş";
            this.tableLayoutPanel_Giriş.RowCount = 1;
            this.tableLayoutPanel_Giriş.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Giriş.Size = new System.Drawing.Size(450, 200);
            this.tableLayoutPanel_Giriş.TabIndex = 1;
            // 
            // tableLayoutPanel_Giriş_Sayı
            // 
            this.tableLayoutPanel_Giriş_Sayı.ColumnCount = 3;
            this.tableLayoutPanel_Giriş_Sayı.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel_Giriş_Sayı.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel_Giriş_Sayı.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel_Giriş_Sayı.Controls.Add(this.button_Temizle, 2, 0);
            this.tableLayoutPanel_Giriş_Sayı.Controls.Add(this.button_Numara_1, 0, 1);
            this.tableLayoutPanel_Giriş_Sayı.Controls.Add(this.button_Numara_2, 1, 1);
            this.tableLayoutPanel_Giriş_Sayı.Controls.Add(this.button_Numara_3, 2, 1);
            this.tableLayoutPanel_Giriş_Sayı.Controls.Add(this.button_Numara_4, 0, 2);
            this.tableLayoutPanel_Giriş_Sayı.Controls.Add(this.button_Numara_5, 1, 2);
            this.tableLayoutPanel_Giriş_Sayı.Controls.Add(this.button_Numara_6, 2, 2);
            this.tableLayoutPanel_Giriş_Sayı.Controls.Add(this.button_Numara_7, 0, 3);
            this.tableLayoutPanel_Giriş_Sayı.Controls.Add(this.button_Numara_8, 1, 3);
            this.tableLayoutPanel_Giriş_Sayı.Controls.Add(this.button_Numara_9, 2, 3);
            this.tableLayoutPanel_Giriş_Sayı.Controls.Add(this.button_Numara_0, 1, 4);
            this.tableLayoutPanel_Giriş_Sayı.Controls.Add(this.button_Numara_Nokta, 0, 4);
            this.tableLayoutPanel_Giriş_Sayı.Controls.Add(this.button_Yüzde, 2, 4);
            this.tableLayoutPanel_Giriş_Sayı.Controls.Add(this.textBox_Numara, 0, 0);
            this.tableLayoutPanel_Giriş_Sayı.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Giriş_Sayı.Location = new System.Drawing.Point(94, 0);
            this.tableLayoutPanel_Giriş_Sayı.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_Giriş_Sayı.Name = "tableLayoutPanel_Giriş_Sayı";
            this.tableLayoutPanel_Giriş_Sayı.RowCount = 5;
            this.tableLayoutPanel_Giriş_Sayı.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel_Giriş_Sayı.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_Giriş_Sayı.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_Giriş_Sayı.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_Giriş_Sayı.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_Giriş_Sayı.Size = new System.Drawing.Size(226, 200);
            this.tableLayoutPanel_Giriş_Sayı.TabIndex = 0;
            // 
            // button_Temizle
            // 
            this.button_Temizle.BackColor = System.Drawing.Color.Crimson;
            this.button_Temizle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Temizle.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button_Temizle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Temizle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Temizle.Location = new System.Drawing.Point(151, 1);
            this.button_Temizle.Margin = new System.Windows.Forms.Padding(1);
            this.button_Temizle.Name = "button_Temizle";
            this.button_Temizle.Size = new System.Drawing.Size(74, 32);
            this.button_Temizle.TabIndex = 13;
            this.button_Temizle.Text = "Temizle";
            this.button_Temizle.UseVisualStyleBackColor = false;
            this.button_Temizle.Click += new System.EventHandler(this.button_Temizle_Click);
            // 
            // button_Numara_1
            // 
            this.button_Numara_1.BackColor = System.Drawing.Color.DimGray;
            this.button_Numara_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Numara_1.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button_Numara_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Numara_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Numara_1.ForeColor = System.Drawing.Color.White;
            this.button_Numara_1.Location = new System.Drawing.Point(1, 35);
            this.button_Numara_1.Margin = new System.Windows.Forms.Padding(1);
            this.button_Numara_1.Name = "button_Numara_1";
            this.button_Numara_1.Size = new System.Drawing.Size(73, 39);
            this.button_Numara_1.TabIndex = 0;
            this.button_Numara_1.Text = "1";
            this.button_Numara_1.UseVisualStyleBackColor = false;
            this.button_Numara_1.Click += new System.EventHandler(this.button_Numara_1_Click);
            // 
            // button_Numara_2
            // 
            this.button_Numara_2.BackColor = System.Drawing.Color.DimGray;
            this.button_Numara_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Numara_2.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button_Numara_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Numara_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Numara_2.ForeColor = System.Drawing.Color.White;
            this.button_Numara_2.Location = new System.Drawing.Point(76, 35);
            this.button_Numara_2.Margin = new System.Windows.Forms.Padding(1);
            this.button_Numara_2.Name = "button_Numara_2";
            this.button_Numara_2.Size = new System.Drawing.Size(73, 39);
            this.button_Numara_2.TabIndex = 1;
            this.button_Numara_2.Text = "2";
            this.button_Numara_2.UseVisualStyleBackColor = false;
            this.button_Numara_2.Click += new System.EventHandler(this.button_Numara_2_Click);
            // 
            // button_Numara_3
            // 
            this.button_Numara_3.BackColor = System.Drawing.Color.DimGray;
            this.button_Numara_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Numara_3.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button_Numara_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Numara_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Numara_3.ForeColor = System.Drawing.Color.White;
            this.button_Numara_3.Location = new System.Drawing.Point(151, 35);
            this.button_Numara_3.Margin = new System.Windows.Forms.Padding(1);
            this.button_Numara_3.Name = "button_Numara_3";
            this.button_Numara_3.Size = new System.Drawing.Size(74, 39);
            this.button_Numara_3.TabIndex = 2;
            this.button_Numara_3.Text = "3";
            this.button_Numara_3.UseVisualStyleBackColor = false;
            this.button_Numara_3.Click += new System.EventHandler(this.button_Numara_3_Click);
            // 
            // button_Numara_4
            // 
            this.button_Numara_4.BackColor = System.Drawing.Color.DimGray;
            this.button_Numara_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Numara_4.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button_Numara_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Numara_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Numara_4.ForeColor = System.Drawing.Color.White;
            this.button_Numara_4.Location = new System.Drawing.Point(1, 76);
            this.button_Numara_4.Margin = new System.Windows.Forms.Padding(1);
            this.button_Numara_4.Name = "button_Numara_4";
            this.button_Numara_4.Size = new System.Drawing.Size(73, 39);
            this.button_Numara_4.TabIndex = 3;
            this.button_Numara_4.Text = "4";
            this.button_Numara_4.UseVisualStyleBackColor = false;
            this.button_Numara_4.Click += new System.EventHandler(this.button_Numara_4_Click);
            // 
            // button_Numara_5
            // 
            this.button_Numara_5.BackColor = System.Drawing.Color.DimGray;
            this.button_Numara_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Numara_5.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button_Numara_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Numara_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Numara_5.ForeColor = System.Drawing.Color.White;
            this.button_Numara_5.Location = new System.Drawing.Point(76, 76);
            this.button_Numara_5.Margin = new System.Windows.Forms.Padding(1);
            this.button_Numara_5.Name = "button_Numara_5";
            this.button_Numara_5.Size = new System.Drawing.Size(73, 39);
            this.button_Numara_5.TabIndex = 4;
            this.button_Numara_5.Text = "5";
            this.button_Numara_5.UseVisualStyleBackColor = false;
            this.button_Numara_5.Click += new System.EventHandler(this.button_Numara_5_Click);
            // 
            // button_Numara_6
            // 
            this.button_Numara_6.BackColor = System.Drawing.Color.DimGray;
            this.button_Numara_6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Numara_6.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button_Numara_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Numara_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Numara_6.ForeColor = System.Drawing.Color.White;
            this.button_Numara_6.Location = new System.Drawing.Point(151, 76);
            this.button_Numara_6.Margin = new System.Windows.Forms.Padding(1);
            this.button_Numara_6.Name = "button_Numara_6";
            this.button_Numara_6.Size = new System.Drawing.Size(74, 39);
            this.button_Numara_6.TabIndex = 5;
            this.button_Numara_6.Text = "6";
            this.button_Numara_6.UseVisualStyleBackColor = false;
            this.button_Numara_6.Click += new System.EventHandler(this.button_Numara_6_Click);
            // 
            // button_Numara_7
            // 
            this.button_Numara_7.BackColor = System.Drawing.Color.DimGray;
            this.button_Numara_7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Numara_7.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button_Numara_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Numara_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Numara_7.ForeColor = System.Drawing.Color.White;
            this.button_Numara_7.Location = new System.Drawing.Point(1, 117);
            this.button_Numara_7.Margin = new System.Windows.Forms.Padding(1);
            this.button_Numara_7.Name = "button_Numara_7";
            this.button_Numara_7.Size = new System.Drawing.Size(73, 39);
            this.button_Numara_7.TabIndex = 6;
            this.button_Numara_7.Text = "7";
            this.button_Numara_7.UseVisualStyleBackColor = false;
            this.button_Numara_7.Click += new System.EventHandler(this.button_Numara_7_Click);
            // 
            // button_Numara_8
            // 
            this.button_Numara_8.BackColor = System.Drawing.Color.DimGray;
            this.button_Numara_8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Numara_8.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button_Numara_8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Numara_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Numara_8.ForeColor = System.Drawing.Color.White;
            this.button_Numara_8.Location = new System.Drawing.Point(76, 117);
            this.button_Numara_8.Margin = new System.Windows.Forms.Padding(1);
            this.button_Numara_8.Name = "button_Numara_8";
            this.button_Numara_8.Size = new System.Drawing.Size(73, 39);
            this.button_Numara_8.TabIndex = 7;
            this.button_Numara_8.Text = "8";
            this.button_Numara_8.UseVisualStyleBackColor = false;
            this.button_Numara_8.Click += new System.EventHandler(this.button_Numara_8_Click);
            // 
            // button_Numara_9
            // 
            this.button_Numara_9.BackColor = System.Drawing.Color.DimGray;
            this.button_Numara_9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Numara_9.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button_Numara_9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Numara_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Numara_9.ForeColor = System.Drawing.Color.White;
            this.button_Numara_9.Location = new System.Drawing.Point(151, 117);
            this.button_Numara_9.Margin = new System.Windows.Forms.Padding(1);
            this.button_Numara_9.Name = "button_Numara_9";
            this.button_Numara_9.Size = new System.Drawing.Size(74, 39);
            this.button_Numara_9.TabIndex = 8;
            this.button_Numara_9.Text = "9";
            this.button_Numara_9.UseVisualStyleBackColor = false;
            this.button_Numara_9.Click += new System.EventHandler(this.button_Numara_9_Click);
            // 
            // button_Numara_0
            // 
            this.button_Numara_0.BackColor = System.Drawing.Color.DimGray;
            this.button_Numara_0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Numara_0.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button_Numara_0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Numara_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Numara_0.ForeColor = System.Drawing.Color.White;
            this.button_Numara_0.Location = new System.Drawing.Point(76, 158);
            this.button_Numara_0.Margin = new System.Windows.Forms.Padding(1);
            this.button_Numara_0.Name = "button_Numara_0";
            this.button_Numara_0.Size = new System.Drawing.Size(73, 41);
            this.button_Numara_0.TabIndex = 10;
            this.button_Numara_0.Text = "0";
            this.button_Numara_0.UseVisualStyleBackColor = false;
            this.button_Numara_0.Click += new System.EventHandler(this.button_Numara_0_Click);
            // 
            // button_Numara_Nokta
            // 
            this.button_Numara_Nokta.BackColor = System.Drawing.Color.DimGray;
            this.button_Numara_Nokta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Numara_Nokta.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button_Numara_Nokta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Numara_Nokta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Numara_Nokta.ForeColor = System.Drawing.Color.White;
            this.button_Numara_Nokta.Location = new System.Drawing.Point(1, 158);
            this.button_Numara_Nokta.Margin = new System.Windows.Forms.Padding(1);
            this.button_Numara_Nokta.Name = "button_Numara_Nokta";
            this.button_Numara_Nokta.Size = new System.Drawing.Size(73, 41);
            this.button_Numara_Nokta.TabIndex = 11;
            this.button_Numara_Nokta.Text = ",";
            this.button_Numara_Nokta.UseVisualStyleBackColor = false;
            this.button_Numara_Nokta.Click += new System.EventHandler(this.button_Numara_Nokta_Click);
            // 
            // button_Yüzde
            // 
            this.button_Yüzde.BackColor = System.Drawing.Color.Green;
            this.button_Yüzde.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Yüzde.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button_Yüzde.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Yüzde.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Yüzde.ForeColor = System.Drawing.Color.White;
            this.button_Yüzde.Location = new System.Drawing.Point(151, 158);
            this.button_Yüzde.Margin = new System.Windows.Forms.Padding(1);
            this.button_Yüzde.Name = "button_Yüzde";
            this.button_Yüzde.Size = new System.Drawing.Size(74, 41);
            this.button_Yüzde.TabIndex = 12;
            this.button_Yüzde.Text = "%";
            this.button_Yüzde.UseVisualStyleBackColor = false;
            this.button_Yüzde.Click += new System.EventHandler(this.button_Yüzde_Click);
            // 
            // textBox_Numara
            // 
            this.textBox_Numara.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel_Giriş_Sayı.SetColumnSpan(this.textBox_Numara, 2);
            this.textBox_Numara.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Numara.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_Numara.Location = new System.Drawing.Point(3, 3);
            this.textBox_Numara.Name = "textBox_Numara";
            this.textBox_Numara.Size = new System.Drawing.Size(144, 29);
            this.textBox_Numara.TabIndex = 1;
            this.textBox_Numara.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_Numara.TextChanged += new System.EventHandler(this.textBox_Numara_TextChanged);
            this.textBox_Numara.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Numara_KeyPress);
            this.textBox_Numara.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_Numara_KeyUp);
            // 
            // tableLayoutPanel_Giriş_Para
            // 
            this.tableLayoutPanel_Giriş_Para.ColumnCount = 1;
            this.tableLayoutPanel_Giriş_Para.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Giriş_Para.Controls.Add(this.button_200, 0, 5);
            this.tableLayoutPanel_Giriş_Para.Controls.Add(this.button_100, 0, 4);
            this.tableLayoutPanel_Giriş_Para.Controls.Add(this.button_50, 0, 3);
            this.tableLayoutPanel_Giriş_Para.Controls.Add(this.button_20, 0, 2);
            this.tableLayoutPanel_Giriş_Para.Controls.Add(this.button_10, 0, 1);
            this.tableLayoutPanel_Giriş_Para.Controls.Add(this.button_5, 0, 0);
            this.tableLayoutPanel_Giriş_Para.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Giriş_Para.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Giriş_Para.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_Giriş_Para.Name = "tableLayoutPanel_Giriş_Para";
            this.tableLayoutPanel_Giriş_Para.RowCount = 6;
            this.tableLayoutPanel_Giriş_Para.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel_Giriş_Para.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel_Giriş_Para.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel_Giriş_Para.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel_Giriş_Para.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel_Giriş_Para.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel_Giriş_Para.Size = new System.Drawing.Size(94, 200);
            this.tableLayoutPanel_Giriş_Para.TabIndex = 0;
            // 
            // button_200
            // 
            this.button_200.BackColor = System.Drawing.Color.DarkOliveGreen;
            this.button_200.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_200.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button_200.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_200.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_200.ForeColor = System.Drawing.Color.White;
            this.button_200.Location = new System.Drawing.Point(1, 166);
            this.button_200.Margin = new System.Windows.Forms.Padding(1);
            this.button_200.Name = "button_200";
            this.button_200.Size = new System.Drawing.Size(92, 33);
            this.button_200.TabIndex = 5;
            this.button_200.Text = "200";
            this.button_200.UseVisualStyleBackColor = false;
            this.button_200.Click += new System.EventHandler(this.button_200_Click);
            // 
            // button_100
            // 
            this.button_100.BackColor = System.Drawing.Color.DarkOliveGreen;
            this.button_100.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_100.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button_100.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_100.ForeColor = System.Drawing.Color.White;
            this.button_100.Location = new System.Drawing.Point(1, 133);
            this.button_100.Margin = new System.Windows.Forms.Padding(1);
            this.button_100.Name = "button_100";
            this.button_100.Size = new System.Drawing.Size(92, 31);
            this.button_100.TabIndex = 4;
            this.button_100.Text = "100";
            this.button_100.UseVisualStyleBackColor = false;
            this.button_100.Click += new System.EventHandler(this.button_100_Click);
            // 
            // button_50
            // 
            this.button_50.BackColor = System.Drawing.Color.DarkOliveGreen;
            this.button_50.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_50.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button_50.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_50.ForeColor = System.Drawing.Color.White;
            this.button_50.Location = new System.Drawing.Point(1, 100);
            this.button_50.Margin = new System.Windows.Forms.Padding(1);
            this.button_50.Name = "button_50";
            this.button_50.Size = new System.Drawing.Size(92, 31);
            this.button_50.TabIndex = 3;
            this.button_50.Text = "50";
            this.button_50.UseVisualStyleBackColor = false;
            this.button_50.Click += new System.EventHandler(this.button_50_Click);
            // 
            // button_20
            // 
            this.button_20.BackColor = System.Drawing.Color.DarkOliveGreen;
            this.button_20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_20.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button_20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_20.ForeColor = System.Drawing.Color.White;
            this.button_20.Location = new System.Drawing.Point(1, 67);
            this.button_20.Margin = new System.Windows.Forms.Padding(1);
            this.button_20.Name = "button_20";
            this.button_20.Size = new System.Drawing.Size(92, 31);
            this.button_20.TabIndex = 2;
            this.button_20.Text = "20";
            this.button_20.UseVisualStyleBackColor = false;
            this.button_20.Click += new System.EventHandler(this.button_20_Click);
            // 
            // button_10
            // 
            this.button_10.BackColor = System.Drawing.Color.DarkOliveGreen;
            this.button_10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_10.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button_10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_10.ForeColor = System.Drawing.Color.White;
            this.button_10.Location = new System.Drawing.Point(1, 34);
            this.button_10.Margin = new System.Windows.Forms.Padding(1);
            this.button_10.Name = "button_10";
            this.button_10.Size = new System.Drawing.Size(92, 31);
            this.button_10.TabIndex = 1;
            this.button_10.Text = "10";
            this.button_10.UseVisualStyleBackColor = false;
            this.button_10.Click += new System.EventHandler(this.button_10_Click);
            // 
            // button_5
            // 
            this.button_5.BackColor = System.Drawing.Color.DarkOliveGreen;
            this.button_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_5.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_5.ForeColor = System.Drawing.Color.White;
            this.button_5.Location = new System.Drawing.Point(1, 1);
            this.button_5.Margin = new System.Windows.Forms.Padding(1);
            this.button_5.Name = "button_5";
            this.button_5.Size = new System.Drawing.Size(92, 31);
            this.button_5.TabIndex = 0;
            this.button_5.Text = "5";
            this.button_5.UseVisualStyleBackColor = false;
            this.button_5.Click += new System.EventHandler(this.button_5_Click);
            // 
            // tableLayoutPanel_Giriş_İşlem
            // 
            this.tableLayoutPanel_Giriş_İşlem.ColumnCount = 1;
            this.tableLayoutPanel_Giriş_İşlem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Giriş_İşlem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Giriş_İşlem.Controls.Add(this.button_İndirim, 0, 0);
            this.tableLayoutPanel_Giriş_İşlem.Controls.Add(this.button_Barkod, 0, 1);
            this.tableLayoutPanel_Giriş_İşlem.Controls.Add(this.button_Ödenen, 0, 2);
            this.tableLayoutPanel_Giriş_İşlem.Controls.Add(this.button_Adet, 0, 3);
            this.tableLayoutPanel_Giriş_İşlem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Giriş_İşlem.Location = new System.Drawing.Point(320, 0);
            this.tableLayoutPanel_Giriş_İşlem.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_Giriş_İşlem.Name = "tableLayoutPanel_Giriş_İşlem";
            this.tableLayoutPanel_Giriş_İşlem.RowCount = 4;
            this.tableLayoutPanel_Giriş_İşlem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_Giriş_İşlem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_Giriş_İşlem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_Giriş_İşlem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_Giriş_İşlem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Giriş_İşlem.Size = new System.Drawing.Size(130, 200);
            this.tableLayoutPanel_Giriş_İşlem.TabIndex = 2;
            // 
            // button_İndirim
            // 
            this.button_İndirim.BackColor = System.Drawing.Color.DarkOrange;
            this.button_İndirim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_İndirim.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button_İndirim.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_İndirim.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_İndirim.Location = new System.Drawing.Point(1, 1);
            this.button_İndirim.Margin = new System.Windows.Forms.Padding(1);
            this.button_İndirim.Name = "button_İndirim";
            this.button_İndirim.Size = new System.Drawing.Size(128, 48);
            this.button_İndirim.TabIndex = 0;
            this.button_İndirim.Text = "İndirim";
            this.button_İndirim.UseVisualStyleBackColor = false;
            this.button_İndirim.Click += new System.EventHandler(this.button_İndirim_Click);
            // 
            // button_Barkod
            // 
            this.button_Barkod.BackColor = System.Drawing.Color.DarkOrange;
            this.button_Barkod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Barkod.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button_Barkod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Barkod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Barkod.Location = new System.Drawing.Point(1, 51);
            this.button_Barkod.Margin = new System.Windows.Forms.Padding(1);
            this.button_Barkod.Name = "button_Barkod";
            this.button_Barkod.Size = new System.Drawing.Size(128, 48);
            this.button_Barkod.TabIndex = 2;
            this.button_Barkod.Text = "Barkod";
            this.button_Barkod.UseVisualStyleBackColor = false;
            this.button_Barkod.Click += new System.EventHandler(this.button_Barkod_Click);
            // 
            // button_Ödenen
            // 
            this.button_Ödenen.BackColor = System.Drawing.Color.DarkOrange;
            this.button_Ödenen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Ödenen.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button_Ödenen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Ödenen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Ödenen.Location = new System.Drawing.Point(1, 101);
            this.button_Ödenen.Margin = new System.Windows.Forms.Padding(1);
            this.button_Ödenen.Name = "button_Ödenen";
            this.button_Ödenen.Size = new System.Drawing.Size(128, 48);
            this.button_Ödenen.TabIndex = 4;
            this.button_Ödenen.Text = "Ödenen";
            this.button_Ödenen.UseVisualStyleBackColor = false;
            this.button_Ödenen.Click += new System.EventHandler(this.button_Ödenen_Click);
            // 
            // button_Adet
            // 
            this.button_Adet.BackColor = System.Drawing.Color.Red;
            this.button_Adet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Adet.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button_Adet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Adet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Adet.Location = new System.Drawing.Point(1, 151);
            this.button_Adet.Margin = new System.Windows.Forms.Padding(1);
            this.button_Adet.Name = "button_Adet";
            this.button_Adet.Size = new System.Drawing.Size(128, 48);
            this.button_Adet.TabIndex = 6;
            this.button_Adet.Text = "Adet";
            this.button_Adet.UseVisualStyleBackColor = false;
            this.button_Adet.Click += new System.EventHandler(this.button_Adet_Click);
            // 
            // flowLayoutPanel_Müşteri
            // 
            this.flowLayoutPanel_Müşteri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_Müşteri.Location = new System.Drawing.Point(1, 41);
            this.flowLayoutPanel_Müşteri.Margin = new System.Windows.Forms.Padding(1);
            this.flowLayoutPanel_Müşteri.Name = "flowLayoutPanel_Müşteri";
            this.flowLayoutPanel_Müşteri.Size = new System.Drawing.Size(448, 48);
            this.flowLayoutPanel_Müşteri.TabIndex = 8;
            // 
            // tableLayoutPanel_Tartı
            // 
            this.tableLayoutPanel_Tartı.ColumnCount = 5;
            this.tableLayoutPanel_Tartı.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel_Tartı.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Tartı.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanel_Tartı.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Tartı.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel_Tartı.Controls.Add(this.textBox_TartıTl, 0, 0);
            this.tableLayoutPanel_Tartı.Controls.Add(this.label_TartıTl, 0, 0);
            this.tableLayoutPanel_Tartı.Controls.Add(this.textBox_TartıKg, 3, 0);
            this.tableLayoutPanel_Tartı.Controls.Add(this.button_Tartı, 4, 0);
            this.tableLayoutPanel_Tartı.Controls.Add(this.label_TartıKg, 2, 0);
            this.tableLayoutPanel_Tartı.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Tartı.Location = new System.Drawing.Point(3, 373);
            this.tableLayoutPanel_Tartı.Name = "tableLayoutPanel_Tartı";
            this.tableLayoutPanel_Tartı.RowCount = 1;
            this.tableLayoutPanel_Tartı.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Tartı.Size = new System.Drawing.Size(444, 44);
            this.tableLayoutPanel_Tartı.TabIndex = 9;
            // 
            // textBox_TartıTl
            // 
            this.textBox_TartıTl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_TartıTl.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_TartıTl.Location = new System.Drawing.Point(58, 3);
            this.textBox_TartıTl.Name = "textBox_TartıTl";
            this.textBox_TartıTl.ReadOnly = true;
            this.textBox_TartıTl.Size = new System.Drawing.Size(111, 44);
            this.textBox_TartıTl.TabIndex = 4;
            this.textBox_TartıTl.Text = "0";
            this.textBox_TartıTl.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_TartıTl
            // 
            this.label_TartıTl.AutoSize = true;
            this.label_TartıTl.BackColor = System.Drawing.Color.Red;
            this.label_TartıTl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_TartıTl.Font = new System.Drawing.Font("Microsoft Sans Serif", 23F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_TartıTl.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label_TartıTl.Location = new System.Drawing.Point(0, 0);
            this.label_TartıTl.Margin = new System.Windows.Forms.Padding(0);
            this.label_TartıTl.Name = "label_TartıTl";
            this.label_TartıTl.Size = new System.Drawing.Size(55, 44);
            this.label_TartıTl.TabIndex = 3;
            this.label_TartıTl.Text = "TL";
            this.label_TartıTl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_TartıKg
            // 
            this.textBox_TartıKg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_TartıKg.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_TartıKg.Location = new System.Drawing.Point(240, 3);
            this.textBox_TartıKg.Name = "textBox_TartıKg";
            this.textBox_TartıKg.Size = new System.Drawing.Size(111, 44);
            this.textBox_TartıKg.TabIndex = 0;
            this.textBox_TartıKg.Text = "0";
            this.textBox_TartıKg.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_TartıKg.TextChanged += new System.EventHandler(this.textBox_TartıKg_TextChanged);
            this.textBox_TartıKg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_TartıKg_KeyPress);
            // 
            // button_Tartı
            // 
            this.button_Tartı.BackColor = System.Drawing.Color.Red;
            this.button_Tartı.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Tartı.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Tartı.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Tartı.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.button_Tartı.Location = new System.Drawing.Point(354, 0);
            this.button_Tartı.Margin = new System.Windows.Forms.Padding(0);
            this.button_Tartı.Name = "button_Tartı";
            this.button_Tartı.Size = new System.Drawing.Size(90, 44);
            this.button_Tartı.TabIndex = 1;
            this.button_Tartı.Text = "DARA";
            this.button_Tartı.UseVisualStyleBackColor = false;
            this.button_Tartı.Click += new System.EventHandler(this.button_Tartı_Click);
            // 
            // label_TartıKg
            // 
            this.label_TartıKg.AutoSize = true;
            this.label_TartıKg.BackColor = System.Drawing.Color.Red;
            this.label_TartıKg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_TartıKg.Font = new System.Drawing.Font("Microsoft Sans Serif", 23F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_TartıKg.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label_TartıKg.Location = new System.Drawing.Point(172, 0);
            this.label_TartıKg.Margin = new System.Windows.Forms.Padding(0);
            this.label_TartıKg.Name = "label_TartıKg";
            this.label_TartıKg.Size = new System.Drawing.Size(65, 44);
            this.label_TartıKg.TabIndex = 2;
            this.label_TartıKg.Text = "KG";
            this.label_TartıKg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // serialPort
            // 
            this.serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort_DataReceived);
            // 
            // timer_HesapKontrol
            // 
            this.timer_HesapKontrol.Interval = 1000;
            this.timer_HesapKontrol.Tick += new System.EventHandler(this.timer_HesapKontrol_Tick);
            // 
            // Form_Satış
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 780);
            this.Controls.Add(this.tableLayoutPanel_Ana);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "Form_Satış";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Satış";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Satış_FormClosing);
            this.Load += new System.EventHandler(this.Form_Satış_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_Satış_KeyPress);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form_Satış_KeyUp);
            this.tableLayoutPanel_Ana.ResumeLayout(false);
            this.tableLayoutPanel_Ürün.ResumeLayout(false);
            this.tableLayoutPanel_Ürün_Menü.ResumeLayout(false);
            this.splitContainer_OrtaAlan.Panel1.ResumeLayout(false);
            this.splitContainer_OrtaAlan.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_OrtaAlan)).EndInit();
            this.splitContainer_OrtaAlan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_GelenTelefon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Sipariş)).EndInit();
            this.tableLayoutPanel_İşlem.ResumeLayout(false);
            this.tableLayoutPanel_Menü.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Satış)).EndInit();
            this.tableLayoutPanel_Hesap.ResumeLayout(false);
            this.tableLayoutPanel_Hesap.PerformLayout();
            this.panel_Hesap_Odeme.ResumeLayout(false);
            this.tableLayoutPanel_Hesap_Odeme.ResumeLayout(false);
            this.tableLayoutPanel_Giriş.ResumeLayout(false);
            this.tableLayoutPanel_Giriş_Sayı.ResumeLayout(false);
            this.tableLayoutPanel_Giriş_Sayı.PerformLayout();
            this.tableLayoutPanel_Giriş_Para.ResumeLayout(false);
            this.tableLayoutPanel_Giriş_İşlem.ResumeLayout(false);
            this.tableLayoutPanel_Tartı.ResumeLayout(false);
            this.tableLayoutPanel_Tartı.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
