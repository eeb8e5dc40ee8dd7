/*
 * Looks up the line items of one sale by its ID and shows them in a grid, with summed return and
 * exchange quantities beside each item. The search button and the Enter key both copy the text box
 * into SatışID and call SatışDetay_Listele, which runs a joined query and adds two button columns.
 * A click in either button column passes the row's detail ID and the matching mode to
 * Form_ÜrünAdet, and every cell click then reloads the grid from the stored SatışID.
 */
using System;
using System.Windows.Forms;

namespace ZalreTixSatis
{
    public class Form_SatışDetay : Form
    {
        private System.Windows.Forms.DataGridView dataGridView_SatışDetay;
        private System.Windows.Forms.Button button_SatışAra;
        private System.Windows.Forms.TextBox textBox_SatışAra;
        private System.Windows.Forms.Label label_SatışAra;

        MiveNix.CodeDB CodeDB = new MiveNix.CodeDB();
        MiveNix.CodeTool CodeTool = new MiveNix.CodeTool();
        MiveNix.CodeSorgu CodeSorgu = new MiveNix.CodeSorgu();
        MiveNix.CodeForm CodeForm = new MiveNix.CodeForm();

        /// <summary>
        /// Last searched sale ID; the reload after a cell click reuses it, so it must be set before
        /// the grid is first filled.
        /// </summary>
        string SatışID = "";

        private System.ComponentModel.IContainer components = null;

        public Form_SatışDetay()
        {
            InitializeComponent();
        }

        private void Form_SatışDetay_Load(object sender, EventArgs e)
        {
        }

        private void button_SatışAra_Click(object sender, EventArgs e)
        {
            SatışID = textBox_SatışAra.Text;
            // Only an exactly empty string is rejected; a value of spaces alone is still queried.
            if (SatışID == "") { CodeTool.Uyarı("Lütfen Satış ID Giriniz !", "Uyarı", 0); return; }
            SatışDetay_Listele();
        }

        void SatışDetay_Listele()
        {
            // Each row pairs a query column with a label and a numeric string for DB_DataGridView;
            // the two satisdurum entries name the aliases produced by the subqueries below, not
            // columns of tbl_satisdetay.
            string[,] DataTableNames = {
                    { "satisdetayid"            , "SD ID"       , "70" },
                    { "satisdetayurunbarkod"    , "Ürün Barkod" , "110" },
                    { "satisdetayurunad"        , "Ürün Ad"     , "225" },
                    { "satisdetayurunadet"      , "Adet"        , "50" },
                    { "satisdurumurunadetiade"  , "İade Adet"   , "50" },
                    { "satisdurumurunadetdegisim","Değişim Adet", "80" },
                    { "satisdetayurungeneltutar" , "Tutar"       , "70" },
            };
            // Each left join sums tbl_satisdurum quantities per detail ID for one status, so an
            // item with no returns or exchanges still appears, with a null in that column; single
            // quotes in the ID are doubled, so O'12 is sent as 'O''12'.
            CodeDB.DB_DataGridView(dataGridView_SatışDetay, @"select tbl_satisdetay.*,satisdurumurunadetiade,satisdurumurunadetdegisim from tbl_satisdetay 
                left join(select satisdetayid, sum(satisdurumurunadet) as satisdurumurunadetiade from tbl_satisdurum where satisdurum = 'İade' group by satisdetayid) as tbl_satisdurumiade on tbl_satisdurumiade.satisdetayid = tbl_satisdetay.satisdetayid
                left join(select satisdetayid, sum(satisdurumurunadet) as satisdurumurunadetdegisim from tbl_satisdurum where satisdurum = 'Değişim' group by satisdetayid) as tbl_satisdurumdegisim on tbl_satisdurumdegisim.satisdetayid = tbl_satisdetay.satisdetayid
                where tbl_satisdetay.satisid = '" + SatışID.Replace("'", "''") + @"'", DataTableNames);
            // These header texts are the exact strings the cell-click handler compares against.
            MiveNix.CodeÖzellik.DataGridView_Button(dataGridView_SatışDetay, "Değişim", 80, null);
            MiveNix.CodeÖzellik.DataGridView_Button(dataGridView_SatışDetay, "İade", 60, null);
        }

        private void dataGridView_SatışDetay_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            string satisdetayid = MiveNix.CodeÖzellik.DataGridView_Alan(dataGridView_SatışDetay, "satisdetayid");
            if (MiveNix.CodeÖzellik.DataGridView_HeaderText(dataGridView_SatışDetay, e) == "Değişim")
            {
                CodeForm.Form_ÜrünAdet("Değişim", satisdetayid);
            }
            if (MiveNix.CodeÖzellik.DataGridView_HeaderText(dataGridView_SatışDetay, e) == "İade")
            {
                CodeForm.Form_ÜrünAdet("İade", satisdetayid);
            }
            // Runs after any cell click, not only button clicks, so the grid is queried again even
            // when neither button column was hit.
            SatışDetay_Listele();
        }

        private void textBox_SatışAra_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SatışID = textBox_SatışAra.Text;
                if (SatışID == "") { CodeTool.Uyarı("Lütfen Satış ID Giriniz !", "Uyarı", 0); return; }
                SatışDetay_Listele();
            }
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
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_SatışDetay));
            this.dataGridView_SatışDetay = new System.Windows.Forms.DataGridView();
            this.button_SatışAra = new System.Windows.Forms.Button();
            this.textBox_SatışAra = new System.Windows.Forms.TextBox();
            this.label_SatışAra = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SatışDetay)).BeginInit();
            this.SuspendLayout();

            this.dataGridView_SatışDetay.AllowUserToAddRows = false;
            this.dataGridView_SatışDetay.AllowUserToDeleteRows = false;
            this.dataGridView_SatışDetay.AllowUserToResizeRows = false;
            this.dataGridView_SatışDetay.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridView_SatışDetay.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dataGridView_SatışDetay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_SatışDetay.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            headerCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            headerCellStyle.ForeColor = System.Drawing.Color.White;
            headerCellStyle.Padding = new System.Windows.Forms.Padding(3);
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_SatışDetay.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dataGridView_SatışDetay.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_SatışDetay.EnableHeadersVisualStyles = false;
            this.dataGridView_SatışDetay.Location = new System.Drawing.Point(9, 42);
            this.dataGridView_SatışDetay.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView_SatışDetay.Name = "dataGridView_SatışDetay";
            this.dataGridView_SatışDetay.ReadOnly = true;
            this.dataGridView_SatışDetay.RowHeadersVisible = false;
            rowsCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            rowsCellStyle.Padding = new System.Windows.Forms.Padding(3);
            this.dataGridView_SatışDetay.RowsDefaultCellStyle = rowsCellStyle;
            this.dataGridView_SatışDetay.RowTemplate.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(3);
            this.dataGridView_SatışDetay.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridView_SatışDetay.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView_SatışDetay.RowTemplate.Height = 32;
            this.dataGridView_SatışDetay.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_SatışDetay.Size = new System.Drawing.Size(778, 362);
            this.dataGridView_SatışDetay.TabIndex = 12;
            this.dataGridView_SatışDetay.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_SatışDetay_CellClick);

            this.button_SatışAra.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_SatışAra.Location = new System.Drawing.Point(284, 5);
            this.button_SatışAra.Name = "button_SatışAra";
            this.button_SatışAra.Size = new System.Drawing.Size(75, 30);
            this.button_SatışAra.TabIndex = 11;
            this.button_SatışAra.Text = "Listele";
            this.button_SatışAra.UseVisualStyleBackColor = true;
            this.button_SatışAra.Click += new System.EventHandler(this.button_SatışAra_Click);

            this.textBox_SatışAra.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_SatışAra.Location = new System.Drawing.Point(91, 9);
            this.textBox_SatışAra.MaxLength = 100;
            this.textBox_SatışAra.Name = "textBox_SatışAra";
            this.textBox_SatışAra.Size = new System.Drawing.Size(187, 23);
            this.textBox_SatışAra.TabIndex = 10;
            this.textBox_SatışAra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_SatışAra_KeyDown);

            this.label_SatışAra.AutoSize = true;
            this.label_SatışAra.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_SatışAra.Location = new System.Drawing.Point(11, 12);
            this.label_SatışAra.Name = "label_SatışAra";
            this.label_SatışAra.Size = new System.Drawing.Size(74, 17);
            this.label_SatışAra.TabIndex = 9;
            this.label_SatışAra.Text = "Satış ID :";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(796, 412);
            this.Controls.Add(this.dataGridView_SatışDetay);
            this.Controls.Add(this.button_SatışAra);
            this.Controls.Add(this.textBox_SatışAra);
            this.Controls.Add(this.label_SatışAra);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_SatışDetay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Satış Detay";
            this.Load += new System.EventHandler(this.Form_SatışDetay_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SatışDetay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
