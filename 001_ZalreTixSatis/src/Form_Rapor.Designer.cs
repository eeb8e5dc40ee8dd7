namespace ZalreTixSatis
{
    partial class Form_Rapor
    {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Rapor));
            this.panel_Filtre = new System.Windows.Forms.Panel();
            this.button_FiltreSıfırla = new System.Windows.Forms.Button();
            this.label_FiltreTarihBitiş = new System.Windows.Forms.Label();
            this.label_FiltreTarihBaşlangıç = new System.Windows.Forms.Label();
            this.button_Filtre = new System.Windows.Forms.Button();
            this.dateTimePicker_FiltreTarihBaşlangıç = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_FiltreTarihBitiş = new System.Windows.Forms.DateTimePicker();
            this.splitContainer_Rapor = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel_Rapor = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_Liste = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridView_Rapor = new System.Windows.Forms.DataGridView();
            this.panel_Menü = new System.Windows.Forms.Panel();
            this.label_Filtre = new System.Windows.Forms.Label();
            this.button_FiltreAç = new System.Windows.Forms.Button();
            this.label_Bilgi = new System.Windows.Forms.Label();
            this.button_GünSonu = new System.Windows.Forms.Button();
            this.button_RaporSatış = new System.Windows.Forms.Button();
            this.button_RaporÜrün = new System.Windows.Forms.Button();
            this.button_RaporStok = new System.Windows.Forms.Button();
            this.button_RaporGünSonu = new System.Windows.Forms.Button();
            this.button_KarlılıkRapor = new System.Windows.Forms.Button();
            this.button_Yazdır = new System.Windows.Forms.Button();
            this.button_İadeRapor = new System.Windows.Forms.Button();
            this.panel_Filtre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Rapor)).BeginInit();
            this.splitContainer_Rapor.Panel1.SuspendLayout();
            this.splitContainer_Rapor.Panel2.SuspendLayout();
            this.splitContainer_Rapor.SuspendLayout();
            this.tableLayoutPanel_Liste.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Rapor)).BeginInit();
            this.panel_Menü.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Filtre
            // 
            this.panel_Filtre.Controls.Add(this.button_FiltreSıfırla);
            this.panel_Filtre.Controls.Add(this.label_FiltreTarihBitiş);
            this.panel_Filtre.Controls.Add(this.label_FiltreTarihBaşlangıç);
            this.panel_Filtre.Controls.Add(this.button_Filtre);
            this.panel_Filtre.Controls.Add(this.dateTimePicker_FiltreTarihBaşlangıç);
            this.panel_Filtre.Controls.Add(this.dateTimePicker_FiltreTarihBitiş);
            this.panel_Filtre.Location = new System.Drawing.Point(322, 135);
            this.panel_Filtre.Name = "panel_Filtre";
            this.panel_Filtre.Size = new System.Drawing.Size(241, 95);
            this.panel_Filtre.TabIndex = 6;
            this.panel_Filtre.Visible = false;
            // 
            // button_FiltreSıfırla
            // 
            this.button_FiltreSıfırla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_FiltreSıfırla.Location = new System.Drawing.Point(6, 60);
            this.button_FiltreSıfırla.Name = "button_FiltreSıfırla";
            this.button_FiltreSıfırla.Size = new System.Drawing.Size(114, 30);
            this.button_FiltreSıfırla.TabIndex = 8;
            this.button_FiltreSıfırla.Text = "Sıfırla";
            this.button_FiltreSıfırla.UseVisualStyleBackColor = true;
            this.button_FiltreSıfırla.Click += new System.EventHandler(this.button_FiltreSıfırla_Click);
            // 
            // label_FiltreTarihBitiş
            // 
            this.label_FiltreTarihBitiş.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_FiltreTarihBitiş.AutoSize = true;
            this.label_FiltreTarihBitiş.Location = new System.Drawing.Point(3, 34);
            this.label_FiltreTarihBitiş.Name = "label_FiltreTarihBitiş";
            this.label_FiltreTarihBitiş.Size = new System.Drawing.Size(43, 15);
            this.label_FiltreTarihBitiş.TabIndex = 7;
            this.label_FiltreTarihBitiş.Text = "Bitiş :";
            // 
            // label_FiltreTarihBaşlangıç
            // 
            this.label_FiltreTarihBaşlangıç.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_FiltreTarihBaşlangıç.AutoSize = true;
            this.label_FiltreTarihBaşlangıç.Location = new System.Drawing.Point(3, 8);
            this.label_FiltreTarihBaşlangıç.Name = "label_FiltreTarihBaşlangıç";
            this.label_FiltreTarihBaşlangıç.Size = new System.Drawing.Size(78, 15);
            this.label_FiltreTarihBaşlangıç.TabIndex = 6;
            this.label_FiltreTarihBaşlangıç.Text = "Başlangıç :";
            // 
            // button_Filtre
            // 
            this.button_Filtre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_Filtre.Location = new System.Drawing.Point(122, 60);
            this.button_Filtre.Name = "button_Filtre";
            this.button_Filtre.Size = new System.Drawing.Size(114, 30);
            this.button_Filtre.TabIndex = 5;
            this.button_Filtre.Text = "Filtrele";
            this.button_Filtre.UseVisualStyleBackColor = true;
            this.button_Filtre.Click += new System.EventHandler(this.button_Filtre_Click);
            // 
            // dateTimePicker_FiltreTarihBaşlangıç
            // 
            this.dateTimePicker_FiltreTarihBaşlangıç.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dateTimePicker_FiltreTarihBaşlangıç.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dateTimePicker_FiltreTarihBaşlangıç.CustomFormat = "yyyy-MM-dd H:mm:ss";
            this.dateTimePicker_FiltreTarihBaşlangıç.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dateTimePicker_FiltreTarihBaşlangıç.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_FiltreTarihBaşlangıç.Location = new System.Drawing.Point(87, 8);
            this.dateTimePicker_FiltreTarihBaşlangıç.Name = "dateTimePicker_FiltreTarihBaşlangıç";
            this.dateTimePicker_FiltreTarihBaşlangıç.ShowUpDown = true;
            this.dateTimePicker_FiltreTarihBaşlangıç.Size = new System.Drawing.Size(146, 20);
            this.dateTimePicker_FiltreTarihBaşlangıç.TabIndex = 3;
            this.dateTimePicker_FiltreTarihBaşlangıç.Value = new System.DateTime(2021, 10, 20, 0, 0, 0, 0);
            // 
            // dateTimePicker_FiltreTarihBitiş
            // 
            this.dateTimePicker_FiltreTarihBitiş.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dateTimePicker_FiltreTarihBitiş.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dateTimePicker_FiltreTarihBitiş.CustomFormat = "yyyy-MM-dd H:mm:ss";
            this.dateTimePicker_FiltreTarihBitiş.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dateTimePicker_FiltreTarihBitiş.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_FiltreTarihBitiş.Location = new System.Drawing.Point(87, 34);
            this.dateTimePicker_FiltreTarihBitiş.Name = "dateTimePicker_FiltreTarihBitiş";
            this.dateTimePicker_FiltreTarihBitiş.ShowUpDown = true;
            this.dateTimePicker_FiltreTarihBitiş.Size = new System.Drawing.Size(146, 20);
            this.dateTimePicker_FiltreTarihBitiş.TabIndex = 4;
            this.dateTimePicker_FiltreTarihBitiş.Value = new System.DateTime(2021, 10, 20, 0, 0, 0, 0);
            // 
            // splitContainer_Rapor
            // 
            this.splitContainer_Rapor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer_Rapor.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_Rapor.Location = new System.Drawing.Point(12, 79);
            this.splitContainer_Rapor.Name = "splitContainer_Rapor";
            // 
            // splitContainer_Rapor.Panel1
            // 
            this.splitContainer_Rapor.Panel1.Controls.Add(this.tableLayoutPanel_Rapor);
            // 
            // splitContainer_Rapor.Panel2
            // 
            this.splitContainer_Rapor.Panel2.Controls.Add(this.tableLayoutPanel_Liste);
            this.splitContainer_Rapor.Size = new System.Drawing.Size(855, 402);
            this.splitContainer_Rapor.SplitterDistance = 300;
            this.splitContainer_Rapor.TabIndex = 0;
            // 
            // tableLayoutPanel_Rapor
            // 
            this.tableLayoutPanel_Rapor.ColumnCount = 1;
            this.tableLayoutPanel_Rapor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Rapor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Rapor.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Rapor.Name = "tableLayoutPanel_Rapor";
            this.tableLayoutPanel_Rapor.RowCount = 4;
            this.tableLayoutPanel_Rapor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_Rapor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_Rapor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_Rapor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_Rapor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Rapor.Size = new System.Drawing.Size(300, 402);
            this.tableLayoutPanel_Rapor.TabIndex = 0;
            // 
            // tableLayoutPanel_Liste
            // 
            this.tableLayoutPanel_Liste.ColumnCount = 1;
            this.tableLayoutPanel_Liste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Liste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Liste.Controls.Add(this.dataGridView_Rapor, 0, 1);
            this.tableLayoutPanel_Liste.Controls.Add(this.panel_Menü, 0, 0);
            this.tableLayoutPanel_Liste.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Liste.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Liste.Name = "tableLayoutPanel_Liste";
            this.tableLayoutPanel_Liste.RowCount = 2;
            this.tableLayoutPanel_Liste.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tableLayoutPanel_Liste.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Liste.Size = new System.Drawing.Size(551, 402);
            this.tableLayoutPanel_Liste.TabIndex = 0;
            // 
            // dataGridView_Rapor
            // 
            this.dataGridView_Rapor.AllowUserToAddRows = false;
            this.dataGridView_Rapor.AllowUserToDeleteRows = false;
            this.dataGridView_Rapor.AllowUserToResizeRows = false;
            this.dataGridView_Rapor.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dataGridView_Rapor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_Rapor.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(3);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Rapor.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_Rapor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Rapor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Rapor.EnableHeadersVisualStyles = false;
            this.dataGridView_Rapor.Location = new System.Drawing.Point(0, 56);
            this.dataGridView_Rapor.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView_Rapor.Name = "dataGridView_Rapor";
            this.dataGridView_Rapor.ReadOnly = true;
            this.dataGridView_Rapor.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(3);
            this.dataGridView_Rapor.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_Rapor.RowTemplate.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(3);
            this.dataGridView_Rapor.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridView_Rapor.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView_Rapor.RowTemplate.Height = 32;
            this.dataGridView_Rapor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Rapor.Size = new System.Drawing.Size(551, 346);
            this.dataGridView_Rapor.TabIndex = 8;
            this.dataGridView_Rapor.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Rapor_CellClick);
            this.dataGridView_Rapor.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_Rapor_CellFormatting);
            // 
            // panel_Menü
            // 
            this.panel_Menü.Controls.Add(this.label_Filtre);
            this.panel_Menü.Controls.Add(this.button_FiltreAç);
            this.panel_Menü.Controls.Add(this.label_Bilgi);
            this.panel_Menü.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Menü.Location = new System.Drawing.Point(3, 3);
            this.panel_Menü.Name = "panel_Menü";
            this.panel_Menü.Size = new System.Drawing.Size(545, 50);
            this.panel_Menü.TabIndex = 0;
            // 
            // label_Filtre
            // 
            this.label_Filtre.AutoSize = true;
            this.label_Filtre.ForeColor = System.Drawing.Color.Red;
            this.label_Filtre.Location = new System.Drawing.Point(74, 28);
            this.label_Filtre.Name = "label_Filtre";
            this.label_Filtre.Size = new System.Drawing.Size(40, 15);
            this.label_Filtre.TabIndex = 3;
            this.label_Filtre.Text = "Filtre";
            // 
            // button_FiltreAç
            // 
            this.button_FiltreAç.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.button_FiltreAç.Location = new System.Drawing.Point(3, 3);
            this.button_FiltreAç.Name = "button_FiltreAç";
            this.button_FiltreAç.Size = new System.Drawing.Size(65, 44);
            this.button_FiltreAç.TabIndex = 2;
            this.button_FiltreAç.Text = "Filtre Ayar Aç";
            this.button_FiltreAç.UseVisualStyleBackColor = true;
            this.button_FiltreAç.Click += new System.EventHandler(this.button_FiltreAç_Click);
            // 
            // label_Bilgi
            // 
            this.label_Bilgi.AutoSize = true;
            this.label_Bilgi.ForeColor = System.Drawing.Color.Red;
            this.label_Bilgi.Location = new System.Drawing.Point(74, 5);
            this.label_Bilgi.Name = "label_Bilgi";
            this.label_Bilgi.Size = new System.Drawing.Size(36, 15);
            this.label_Bilgi.TabIndex = 1;
            this.label_Bilgi.Text = "Bilgi";
            // 
            // button_GünSonu
            // 
            this.button_GünSonu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_GünSonu.Location = new System.Drawing.Point(815, 12);
            this.button_GünSonu.Name = "button_GünSonu";
            this.button_GünSonu.Size = new System.Drawing.Size(52, 61);
            this.button_GünSonu.TabIndex = 0;
            this.button_GünSonu.Text = "Gün Sonu Al";
            this.button_GünSonu.UseVisualStyleBackColor = true;
            this.button_GünSonu.Click += new System.EventHandler(this.button_GünSonu_Click);
            // 
            // button_RaporSatış
            // 
            this.button_RaporSatış.Location = new System.Drawing.Point(12, 12);
            this.button_RaporSatış.Name = "button_RaporSatış";
            this.button_RaporSatış.Size = new System.Drawing.Size(54, 61);
            this.button_RaporSatış.TabIndex = 1;
            this.button_RaporSatış.Text = "Satış Rapor";
            this.button_RaporSatış.UseVisualStyleBackColor = true;
            this.button_RaporSatış.Click += new System.EventHandler(this.button_RaporSatış_Click);
            // 
            // button_RaporÜrün
            // 
            this.button_RaporÜrün.Location = new System.Drawing.Point(72, 12);
            this.button_RaporÜrün.Name = "button_RaporÜrün";
            this.button_RaporÜrün.Size = new System.Drawing.Size(56, 61);
            this.button_RaporÜrün.TabIndex = 7;
            this.button_RaporÜrün.Text = "Ürün Rapor";
            this.button_RaporÜrün.UseVisualStyleBackColor = true;
            this.button_RaporÜrün.Click += new System.EventHandler(this.button_RaporÜrün_Click);
            // 
            // button_RaporStok
            // 
            this.button_RaporStok.Location = new System.Drawing.Point(134, 12);
            this.button_RaporStok.Name = "button_RaporStok";
            this.button_RaporStok.Size = new System.Drawing.Size(55, 61);
            this.button_RaporStok.TabIndex = 8;
            this.button_RaporStok.Text = "Stok Rapor";
            this.button_RaporStok.UseVisualStyleBackColor = true;
            this.button_RaporStok.Click += new System.EventHandler(this.button_RaporStok_Click);
            // 
            // button_RaporGünSonu
            // 
            this.button_RaporGünSonu.Location = new System.Drawing.Point(329, 12);
            this.button_RaporGünSonu.Name = "button_RaporGünSonu";
            this.button_RaporGünSonu.Size = new System.Drawing.Size(62, 61);
            this.button_RaporGünSonu.TabIndex = 9;
            this.button_RaporGünSonu.Text = "Gün Sonu Rapor";
            this.button_RaporGünSonu.UseVisualStyleBackColor = true;
            this.button_RaporGünSonu.Click += new System.EventHandler(this.button_RaporGünSonu_Click);
            // 
            // button_KarlılıkRapor
            // 
            this.button_KarlılıkRapor.Location = new System.Drawing.Point(195, 12);
            this.button_KarlılıkRapor.Name = "button_KarlılıkRapor";
            this.button_KarlılıkRapor.Size = new System.Drawing.Size(61, 61);
            this.button_KarlılıkRapor.TabIndex = 10;
            this.button_KarlılıkRapor.Text = "Karlılık Rapor";
            this.button_KarlılıkRapor.UseVisualStyleBackColor = true;
            this.button_KarlılıkRapor.Click += new System.EventHandler(this.button_KarlılıkRapor_Click);
            // 
            // button_Yazdır
            // 
            this.button_Yazdır.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Yazdır.Location = new System.Drawing.Point(754, 12);
            this.button_Yazdır.Name = "button_Yazdır";
            this.button_Yazdır.Size = new System.Drawing.Size(55, 61);
            this.button_Yazdır.TabIndex = 11;
            this.button_Yazdır.Text = "Yazdır";
            this.button_Yazdır.UseVisualStyleBackColor = true;
            this.button_Yazdır.Click += new System.EventHandler(this.button_Yazdır_Click);
            // 
            // button_İadeRapor
            // 
            this.button_İadeRapor.Location = new System.Drawing.Point(262, 12);
            this.button_İadeRapor.Name = "button_İadeRapor";
            this.button_İadeRapor.Size = new System.Drawing.Size(61, 61);
            this.button_İadeRapor.TabIndex = 12;
            this.button_İadeRapor.Text = "İade Rapor";
            this.button_İadeRapor.UseVisualStyleBackColor = true;
            this.button_İadeRapor.Click += new System.EventHandler(this.button_İadeRapor_Click);
            // 
            // Form_Rapor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(879, 493);
            this.Controls.Add(this.button_İadeRapor);
            this.Controls.Add(this.button_Yazdır);
            this.Controls.Add(this.button_KarlılıkRapor);
            this.Controls.Add(this.button_RaporGünSonu);
            this.Controls.Add(this.button_RaporStok);
            this.Controls.Add(this.button_RaporÜrün);
            this.Controls.Add(this.panel_Filtre);
            this.Controls.Add(this.button_RaporSatış);
            this.Controls.Add(this.splitContainer_Rapor);
            this.Controls.Add(this.button_GünSonu);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "Form_Rapor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Genel Rapor";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form_Rapor_Load);
            this.panel_Filtre.ResumeLayout(false);
            this.panel_Filtre.PerformLayout();
            this.splitContainer_Rapor.Panel1.ResumeLayout(false);
            this.splitContainer_Rapor.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Rapor)).EndInit();
            this.splitContainer_Rapor.ResumeLayout(false);
            this.tableLayoutPanel_Liste.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Rapor)).EndInit();
            this.panel_Menü.ResumeLayout(false);
            this.panel_Menü.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer_Rapor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Rapor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Liste;
        private System.Windows.Forms.Panel panel_Menü;
        private System.Windows.Forms.Button button_GünSonu;
        private System.Windows.Forms.DataGridView dataGridView_Rapor;
        private System.Windows.Forms.Label label_Bilgi;
        private System.Windows.Forms.DateTimePicker dateTimePicker_FiltreTarihBaşlangıç;
        private System.Windows.Forms.DateTimePicker dateTimePicker_FiltreTarihBitiş;
        private System.Windows.Forms.Panel panel_Filtre;
        private System.Windows.Forms.Label label_FiltreTarihBitiş;
        private System.Windows.Forms.Label label_FiltreTarihBaşlangıç;
        private System.Windows.Forms.Button button_Filtre;
        private System.Windows.Forms.Button button_FiltreAç;
        private System.Windows.Forms.Label label_Filtre;
        private System.Windows.Forms.Button button_FiltreSıfırla;
        private System.Windows.Forms.Button button_RaporSatış;
        private System.Windows.Forms.Button button_RaporÜrün;
        private System.Windows.Forms.Button button_RaporStok;
        private System.Windows.Forms.Button button_RaporGünSonu;
        private System.Windows.Forms.Button button_KarlılıkRapor;
        private System.Windows.Forms.Button button_Yazdır;
        private System.Windows.Forms.Button button_İadeRapor;
    }
}
