/*
 * Builds small modal Windows Forms dialogs in code for a sales program: a PIN keypad, a company
 * picker, editors for quick categories and their products, a print chooser, a sale-line grid, and
 * entry boxes for quantities and return prices. Each public Form_ method puts its controls into
 * the shared fields ChildForm, TextBox, Button and others, then blocks in ShowDialog and disposes
 * the form once a handler closes it. The handlers read those same fields and either leave a result
 * in a public field (Şifre, FirmaID, FirmaAD) or write to MySQL tables through CodeDB.Veritabanı.
 * Because the fields are shared, one instance runs one dialog at a time, and handlers act on
 * whatever the latest Form_ call built. Each value placed inside SQL text goes through Güvenli
 * first.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Management;
using System.Text;
using System.Security.Cryptography;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO.Compression;

using MySql.Data.MySqlClient;
using Zen.Barcode;

namespace MiveNix
{
    /// <summary>
    /// Keeps one helper instance each for database access, printing queries, general tools and POS
    /// receipts, and the dialogs and handlers below all use these.
    /// </summary>
    public class CodeForm
    {
        CodeDB CodeDB = new CodeDB();
        CodeSorgu CodeSorgu = new CodeSorgu();
        CodeTool CodeTool = new CodeTool();
        CodePos CodePos = new CodePos();

        /// <summary>
        /// Runs the value through MySqlHelper.EscapeString so it can be placed between single
        /// quotes in the SQL strings built below. A null value is first turned into an empty
        /// string, so a missing ID becomes '' in the query instead of throwing.
        /// </summary>
        private static string Güvenli(string Değer)
        {
            return MySqlHelper.EscapeString(Değer ?? "");
        }

        #region Form_Şifre

        /// <summary>
        /// Şifre Form Kodları.
        /// </summary>

        #region Değişkenler

        Form ChildForm;
        /// <summary>
        /// TextBox, Label and Button are replaced by every dialog that uses them, and the handlers
        /// read them through these fields rather than through sender.
        /// </summary>
        TextBox TextBox;
        Label Label;
        Button Button;
        /// <summary>
        /// Holds the PIN that was confirmed. It is set only when a non-empty entry is confirmed, so
        /// closing the window from its title bar leaves the earlier value in place, which is null
        /// on a new instance.
        /// </summary>
        public string Şifre;

        #endregion

        /// <summary>
        /// Shows a 3×4 on-screen keypad. With the default 3-pixel button margin each 50-pixel key
        /// takes 56 pixels, so the 170-wide panel holds three per row (168) and its 225-pixel
        /// height holds four rows (224).
        /// </summary>
        public void Form_Şifre()
        {
            // Column 0 is the caption shown on a key and column 1 becomes the button's Name.
            // Button_Click acts on the Name, which is a digit or "Sil" or "Onay".
            string[,] Nesne_Bilgi = new string[,] { { "1", "1" }, { "2", "2" }, { "3", "3" }, { "4", "4" },
                                                    { "5", "5" }, { "6", "6" }, { "7", "7" }, { "8", "8" },
                                                    { "9", "9" }, { "✖", "Sil" }, { "0", "0" }, { "✔", "Onay" } };

            TextBox = new TextBox
            {
                Name = "textbox",
                Text = "",
                Location = new Point(0, 0),
                Size = new Size(170, 53),
                Font = new Font("Microsoft Sans Serif", 30, FontStyle.Regular),
                Dock = DockStyle.Top,
                PasswordChar = '★'
            };
            // Typing on the physical keyboard and pressing Enter confirms the same way the ✔ key
            // does.
            TextBox.KeyDown += Textbox_Şifre_KeyDown;

            FlowLayoutPanel FlowLayoutPanel = new FlowLayoutPanel
            {
                Name = "flowLayoutPanel",
                Size = new Size(170, 225),
                Dock = DockStyle.Bottom
            };

            for (int i = 0; i < Nesne_Bilgi.GetLength(0); i++)
            {
                // The shared Button field is overwritten on each pass, so after the loop it refers
                // to the last key, "Onay". The keys themselves stay reachable only through the
                // panel.
                Button = new Button
                {
                    Text = Nesne_Bilgi[i, 0],
                    Name = Nesne_Bilgi[i, 1],
                    Size = new Size(50, 50),
                    Font = new Font("Microsoft Sans Serif", 25, FontStyle.Bold)
                };
                Button.Click += Button_Click;

                FlowLayoutPanel.Controls.Add(Button);
            }

            ChildForm = new Form
            {
                Name = "Form_Şifre",
                Size = new Size(186, 313),
                Text = "Şifre Giriniz",
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                StartPosition = FormStartPosition.CenterScreen
            };

            ChildForm.Controls.Add(TextBox);
            ChildForm.Controls.Add(FlowLayoutPanel);
            // Blocks until a handler calls ChildForm.Close. The caller reads Şifre after this
            // method returns.
            ChildForm.ShowDialog();
            ChildForm.Dispose();
        }

        /// <summary>
        /// An empty entry only shows a warning and leaves the dialog open. Any other text is stored
        /// in Şifre and closes the dialog.
        /// </summary>
        private void Textbox_Şifre_KeyDown(object sender, KeyEventArgs e)
        {
            #region Textbox_Şifre_KeyDown

            if (e.KeyCode == Keys.Enter)
            {
                Şifre = TextBox.Text;

                if (Şifre == "") { CodeTool.Uyarı("Lütfen Şifre Giriniz !", "Uyarı", 0); }
                else { ChildForm.Close(); }
            }

            #endregion
        }

        private void Button_Click(object sender, EventArgs e)
        {
            #region Button_Click

            Button Button = (Button)sender;
            string Name = Button.Name;

            // "Sil" clears the whole entry, not just the last digit, and puts focus back on the
            // box.
            if (Name == "Sil")
            {
                TextBox.Clear();
                TextBox.Focus();
            }
            else if (Name == "Onay")
            {
                Şifre = TextBox.Text;

                if (Şifre == "") { CodeTool.Uyarı("Lütfen Şifre Giriniz !", "Uyarı", 0); }
                else { ChildForm.Close(); }
            }
            else
            {
                TextBox.Focus();
                // A digit key appends its Name, so pressing 4 and then 2 gives "42".
                TextBox.Text += Name;

                // Moves the caret to the end so that keys typed on the keyboard land after the
                // digits already entered.
                TextBox.SelectionStart = TextBox.Text.Length;
                TextBox.SelectionLength = 0;
            }

            #endregion
        }
        #endregion

        #region Form_Firma

        /// <summary>
        /// Firma Form Kodları.
        /// </summary>

        public string FirmaID;
        /// <summary>
        /// FirmaID gets the chosen item's Name and FirmaAD its Text. Both stay unchanged if the
        /// dialog is closed without choosing.
        /// </summary>
        public string FirmaAD;

        /// <summary>
        /// Takes a ListView the caller has already filled. This method only docks it, switches it
        /// to large icons and adds the selection handler. The list becomes a child of the form, so
        /// it is disposed together with the form when the dialog ends.
        /// </summary>
        public void Form_Firma(ListView listView)
        {
            #region Değişkenler

            listView.Name = "listView";
            listView.Dock = DockStyle.Fill;
            listView.View = View.LargeIcon;
            listView.SelectedIndexChanged += ListView_SelectedIndexChanged;

            ChildForm = new Form
            {
                Name = "Form_Firma",
                Size = new Size(270, 290),
                Text = "Firma Seçiniz",
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                StartPosition = FormStartPosition.CenterScreen
            };

            #endregion

            ChildForm.Controls.Add(listView);
            ChildForm.ShowDialog();
            ChildForm.Dispose();
        }

        /// <summary>
        /// The selection event also fires when a selection is cleared, which is why the count is
        /// checked. The first selected item is taken and the dialog closes right away.
        /// </summary>
        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region ListView_SelectedIndexChanged

            ListView ListView = (ListView)sender;

            if (ListView.SelectedItems.Count != 0)
            {
                FirmaID = ListView.SelectedItems[0].Name;
                FirmaAD = ListView.SelectedItems[0].Text;

                ChildForm.Close();
            }

            #endregion
        }

        #endregion

        #region Form_HızlıKategori

        /// <summary>
        /// HızlıKategori Form Kodları.
        /// </summary>

        #region Değişkenler

        Button Button_Kaldır;
        /// <summary>
        /// A null value means the dialog is adding a new record, and a value means it is editing
        /// that record. The quick-product dialog reuses this field as the owning category ID.
        /// </summary>
        string KategoriID;

        #endregion

        /// <summary>
        /// Opens in add mode when no ID is given. With an ID, the Load handler fills in the current
        /// name and switches the dialog to edit and remove mode.
        /// </summary>
        public void Form_HızlıKategori(string HızlıKategoriID = null)
        {
            KategoriID = HızlıKategoriID;

            #region Değişkenler

            TextBox = new TextBox
            {
                Name = "textbox",
                Text = "",
                Location = new Point(0, 0),
                Size = new Size(266, 45),
                Font = new Font("Microsoft Sans Serif", 25, FontStyle.Regular),
                Dock = DockStyle.Top
            };
            // CodeÖzellik.Çevir runs on every change to the text box and receives the box itself.
            TextBox.TextChanged += TextBox_TextChanged;

            // Placed at y 50, just below the 45-pixel text box, while the remove button is docked
            // to the bottom edge.
            Button = new Button
            {
                Text = "Hızlı Kategori Ekle",
                Size = new Size(266, 43),
                Font = new Font("Microsoft Sans Serif", 15, FontStyle.Bold),
                Anchor = AnchorStyles.Bottom | AnchorStyles.Left,
                Location = new Point(0, 50)
            };

            Button_Kaldır = new Button
            {
                Text = "Hızlı Kategori Kaldır",
                Size = new Size(266, 43),
                Font = new Font("Microsoft Sans Serif", 15, FontStyle.Bold),
                Dock = DockStyle.Bottom
            };

            // Both buttons share one handler, which tells them apart only by their Text. The
            // caption change made in Load still routes to the save branch because only the exact
            // remove caption leads to deletion.
            Button.Click += Button_HızlıKategori_Click;
            Button_Kaldır.Click += Button_HızlıKategori_Click;

            ChildForm = new Form
            {
                Name = "Form_HızlıKategori",
                Size = new Size(282, 180),
                Text = "Hızlı Kategori Ekle",
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                StartPosition = FormStartPosition.CenterScreen
            };

            #endregion

            ChildForm.Controls.Add(TextBox);
            ChildForm.Controls.Add(Button);
            ChildForm.Controls.Add(Button_Kaldır);

            // Subscribed before ShowDialog so that Load runs when the dialog first appears.
            ChildForm.Load += Form_HızlıKategori_Load;
            ChildForm.ShowDialog();
            ChildForm.Dispose();
        }

        private void Form_HızlıKategori_Load(object sender, EventArgs e)
        {
            #region Form_HızlıKategori_Load

            // In add mode there is nothing to remove, so the remove button is disabled.
            if (KategoriID == null) { Button_Kaldır.Enabled = false; }
            else
            {
                // Only rows not marked deleted ('N') are loaded, so a category that was already
                // removed leaves the box empty.
                DataTable DataTable_Listele = CodeDB.Veritabanı($"select * from tbl_hizlikategori where hizlikategorisil = 'N' and hizlikategoriid = '{Güvenli(KategoriID)}'");
                // The code treats "false" from DataTable_Tek as no usable result. Otherwise every
                // row is copied in turn, and the last one's name is the one left in the box.
                if (CodeÖzellik.DataTable_Tek(DataTable_Listele) != "false")
                {
                    foreach (DataRow DataRow in DataTable_Listele.Rows)
                    {
                        TextBox.Text = CodeÖzellik.Yazı(DataRow["hizlikategoriad"]);
                    }
                }

                Button.Text = "Hızlı Kategori Düzenle";
            }

            #endregion
        }

        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            #region TextBox_TextChanged

            // Each edit passes the box to CodeÖzellik.Çevir.
            CodeÖzellik.Çevir(TextBox);

            #endregion
        }

        private void Button_HızlıKategori_Click(object sender, EventArgs e)
        {
            #region Button_HızlıKategori_Click

            Button Button = (Button)sender;
            var hizlikategoriad = TextBox.Text;

            // Looks up the staff ID stored under "Personel" in the registry, turns it into the
            // staff name, and records that name on inserts and removals.
            string Personel_Registry = CodeTool.Registry("Personel", null, false);
            string personel = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı($"select personelad from tbl_personel where personelid = '{Güvenli(Personel_Registry)}'"));

            if (Button.Text == "Hızlı Kategori Kaldır")
            {
                bool Cevap = CodeTool.Soru("Hızlı Kategori Kaldırmak İstiyor Musunuz ?", "Soru");
                // Removal is a soft delete. It sets the flag to 'Y' and stores the time and staff
                // name, keeping the row, which the 'N' filters then hide. Declining the question
                // leaves the dialog open.
                if (Cevap) { CodeDB.Veritabanı($"update tbl_hizlikategori set hizlikategorisil = 'Y',hizlikategorisilzaman = now(),hizlikategorisilpersonel = '{Güvenli(personel)}' where hizlikategoriid = '{Güvenli(KategoriID)}'"); ChildForm.Close(); }
            }
            else
            {
                // An empty name shows a warning and leaves the dialog open.
                if (hizlikategoriad == "") { CodeTool.Uyarı("Lütfen Kategori Ad Yazınız !", "Uyarı", 0); }
                else
                {
                    // A new category is inserted without asking. An edit asks for confirmation
                    // first and changes only the name. The dialog closes only after a write, so
                    // declining the question keeps it open.
                    if (KategoriID == null) { CodeDB.Veritabanı($"insert into tbl_hizlikategori (hizlikategoriad,hizlikategorizaman,hizlikategoripersonel) values ('{Güvenli(hizlikategoriad)}',now(),'{Güvenli(personel)}')"); ChildForm.Close(); }
                    else { bool Cevap = CodeTool.Soru("Hızlı Kategori Düzenlemek İstiyor Musunuz ?", "Soru"); if (Cevap) { CodeDB.Veritabanı($"update tbl_hizlikategori set hizlikategoriad = '{Güvenli(hizlikategoriad)}' where hizlikategoriid = '{Güvenli(KategoriID)}'"); ChildForm.Close(); } }
                }
            }

            #endregion
        }
        #endregion

        #region Form_HızlıKategoriÜrün

        /// <summary>
        /// HızlıKategoriÜrün Form Kodları.
        /// </summary>

        #region Değişkenler

        ComboBox ComboBox;
        /// <summary>
        /// The combo box lists products to pick, and the picture box shows the picture and opens a
        /// file chooser when clicked.
        /// </summary>
        PictureBox PictureBox;

        string KategoriÜrünID;
        /// <summary>
        /// KategoriÜrünID chooses between add mode (null) and edit mode. UrunID is the product to
        /// preselect when editing.
        /// </summary>
        string UrunID;

        #endregion
        /// <summary>
        /// The category ID is required, and both optional IDs are needed for edit mode.
        /// </summary>
        public void Form_HızlıKategoriÜrün(string HızlıKategoriID, string HızlıKategoriÜrünID = null, string ÜrünID = null)
        {
            KategoriID = HızlıKategoriID;
            KategoriÜrünID = HızlıKategoriÜrünID;
            UrunID = ÜrünID;
            // Clearing Image stops a picture chosen in an earlier dialog on this instance from
            // being saved with this one.
            Image = null;

            #region Değişkenler

            ComboBox = new ComboBox
            {
                Size = new Size(217, 33),
                Font = new Font("Microsoft Sans Serif", 12, FontStyle.Regular),
                Dock = DockStyle.Top,
                AutoCompleteMode = AutoCompleteMode.Suggest,
                AutoCompleteSource = AutoCompleteSource.ListItems
            };

            // Starts with the ResimYok resource. Image stays null until a stored or chosen picture
            // replaces it, and only a non-null Image is saved.
            PictureBox = new PictureBox
            {
                Image = Properties.Resources.ResimYok,
                Size = new System.Drawing.Size(217, 123),
                Location = new Point(0, 34),
                SizeMode = PictureBoxSizeMode.StretchImage,
                Anchor = AnchorStyles.Left | AnchorStyles.Right
            };

            Button = new Button
            {
                Text = "Hızlı Ürün Ekle",
                Size = new Size(217, 43),
                Font = new Font("Microsoft Sans Serif", 15, FontStyle.Bold),
                Anchor = AnchorStyles.Bottom | AnchorStyles.Left,
                Location = new Point(0, 160)
            };

            // Docked to the bottom, so its width follows the form.
            Button_Kaldır = new Button
            {
                Text = "Hızlı Ürün Kaldır",
                Size = new Size(233, 43),
                Font = new Font("Microsoft Sans Serif", 15, FontStyle.Bold),
                Dock = DockStyle.Bottom
            };

            Button.Click += Button_HızlıKategoriÜrün_Click;
            Button_Kaldır.Click += Button_HızlıKategoriÜrün_Click;
            PictureBox.Click += PictureBox_Click;

            ChildForm = new Form
            {
                Name = "Form_HızlıKategoriÜrün",
                Size = new Size(233, 285),
                Text = "Hızlı Ürün Ekle",
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                StartPosition = FormStartPosition.CenterScreen
            };

            #endregion

            ChildForm.Controls.Add(ComboBox);
            ChildForm.Controls.Add(PictureBox);
            ChildForm.Controls.Add(Button);
            ChildForm.Controls.Add(Button_Kaldır);

            ChildForm.Load += Form_HızlıKategoriÜrün_Load;
            ChildForm.ShowDialog();
            ChildForm.Dispose();
        }

        private void Form_HızlıKategoriÜrün_Load(object sender, EventArgs e)
        {
            #region Form_HızlıKategoriÜrün_Load

            // Fills the list with products that are not deleted and whose category ID is not '1'.
            // The save handler treats the value "-1" as no product chosen.
            CodeDB.DB_ComboBox(ComboBox, "select * from tbl_urun where urunkategoriid != '1' and urunsil = 'N'", "urunid", "urunad", "Ürün Seçiniz");

            if (KategoriÜrünID == null) { Button_Kaldır.Enabled = false; }
            else
            {
                // Has to run after the list is filled, because SelectedValue can only match an
                // item already in the list.
                ComboBox.SelectedValue = UrunID;
                DataTable DataTable_Listele = CodeDB.Veritabanı($"select * from tbl_hizlikategoriurun where hizliurunsil = 'N' and hizlikategoriurunid = '{Güvenli(KategoriÜrünID)}'");
                if (CodeÖzellik.DataTable_Tek(DataTable_Listele) != "false")
                {
                    foreach (DataRow DataRow in DataTable_Listele.Rows)
                    {
                        Image = null;

                        // The picture column holds Base64 text stored as bytes. An empty value
                        // leaves Image null, so the placeholder stays.
                        var hizliurunresim = CodeÖzellik.Yazı(DataRow["hizliurunresim"]);
                        if (hizliurunresim != "")
                        {
                            var Resim = (byte[])DataRow["hizliurunresim"];
                            // The bytes are read back as UTF-8 text and decoded from Base64, which
                            // reverses the ImageToBase64 call made on save.
                            Image = CodeTool.Base64ToImage(Encoding.UTF8.GetString(Resim));
                        }

                        // Without a stored picture the placeholder image stays; a stored one is
                        // kept on save unless another is chosen.
                        if (Image != null) PictureBox.Image = Image;
                    }
                }

                Button.Text = "Hızlı Ürün Düzenle";
            }

            #endregion
        }

        /// <summary>
        /// Opens a fresh chooser limited to JPEG files. The FileOk handler applies a choice, so
        /// cancelling leaves the current picture unchanged.
        /// </summary>
        private void PictureBox_Click(object sender, EventArgs e)
        {
            #region PictureBox_Click

            OpenFileDialog = new OpenFileDialog();
            OpenFileDialog.Filter = "Resim Dosyası (*.jpg, *.jpeg) | *.jpg; *.jpeg;";
            OpenFileDialog.FileOk += OpenFileDialog_FileOk;
            OpenFileDialog.ShowDialog();

            #endregion
        }

        /// <summary>
        /// The file dialog is kept in a field so FileOk can read FileName from it. A non-null Image
        /// marks a picture to be saved.
        /// </summary>
        OpenFileDialog OpenFileDialog;
        Image Image;

        private void OpenFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            #region OpenFileDialog_FileOk

            // The file is loaded and scaled to 217×123, the picture box size, so that size is what
            // gets stored. The loaded original is disposed right away, which releases the file it
            // was read from.
            Bitmap Seçilen = new Bitmap(OpenFileDialog.FileName);
            Bitmap Bitmap = new Bitmap(Seçilen, new Size(217, 123));
            Seçilen.Dispose();

            Image = Bitmap;
            PictureBox.Image = Image;

            #endregion
        }

        private void Button_HızlıKategoriÜrün_Click(object sender, EventArgs e)
        {
            #region Button_HızlıKategoriÜrün_Click

            Button Button = (Button)sender;

            string hizlikategoriid = KategoriID;
            // Reads the product name and ID from the combo box so the quick product stores both.
            string hizliurunad = CodeÖzellik.Text(ComboBox);
            string hizliurunid = CodeÖzellik.Value(ComboBox);
            string hizliurunresim = "";

            string Personel_Registry = CodeTool.Registry("Personel", null, false);
            string personel = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı($"select personelad from tbl_personel where personelid = '{Güvenli(Personel_Registry)}'"));

            if (Button.Text == "Hızlı Ürün Kaldır")
            {
                bool Cevap = CodeTool.Soru("Hızlı Ürünü Kaldırmak İstiyor Musunuz ?", "Soru");
                // Soft-deletes the link row with the time and staff name, the same way categories
                // are removed.
                if (Cevap) { CodeDB.Veritabanı($"update tbl_hizlikategoriurun set hizliurunsil = 'Y',hizliurunsilzaman = now(),hizliurunsilpersonel = '{Güvenli(personel)}' where hizlikategoriurunid = '{Güvenli(KategoriÜrünID)}'"); ChildForm.Close(); }
            }
            else
            {
                // A picture is saved when one was picked in this dialog or was stored before;
                // otherwise an empty value is written.
                if (Image != null) hizliurunresim = CodeTool.ImageToBase64(PictureBox.Image, System.Drawing.Imaging.ImageFormat.Jpeg);

                // The picture is encoded before this check, but an unselected product only warns
                // and keeps the dialog open.
                if (hizliurunid == "-1") { CodeTool.Uyarı("Lütfen Ürün Seçiniz !", "Uyarı", 0); }
                else
                {
                    if (KategoriÜrünID == null)
                    {
                        // Inserts without asking. The picture column gets Base64 JPEG text, or an
                        // empty string when there is no picture.
                        CodeDB.Veritabanı($"insert into tbl_hizlikategoriurun (hizlikategoriid,hizliurunid,hizliurunad,hizliurunresim) values ('{Güvenli(hizlikategoriid)}','{Güvenli(hizliurunid)}','{Güvenli(hizliurunad)}','{Güvenli(hizliurunresim)}')");
                        ChildForm.Close();
                    }
                    else
                    {
                        bool Cevap = CodeTool.Soru("Hızlı Ürünü Düzenlemek İstiyor Musunuz ?", "Soru");
                        // Rewrites the category, product, name and picture columns together, so an
                        // edit with no picture clears the stored one.
                        if (Cevap) { CodeDB.Veritabanı($"update tbl_hizlikategoriurun set hizlikategoriid = '{Güvenli(hizlikategoriid)}',hizliurunid = '{Güvenli(hizliurunid)}',hizliurunad = '{Güvenli(hizliurunad)}',hizliurunresim = '{Güvenli(hizliurunresim)}' where hizlikategoriurunid = '{Güvenli(KategoriÜrünID)}'"); ChildForm.Close(); }
                    }
                }
            }

            #endregion
        }
        #endregion

        #region Form_Hızlı

        /// <summary>
        /// Hızlı Form Kodları.
        /// </summary>
        public Button Form_Hızlı_Button(Button Button, string Durum, string Text, string Name, string Value, Size Boyut, Color Renk, Image Resim = null)
        {
            #region Form_Hızlı_Button

            // The Button argument is replaced by a new flat button with white text and no margin.
            // Durum is carried in AccessibleName and Value in AccessibleDescription, and only the
            // returned button has these settings.
            Button = new Button
            {
                Text = Text,
                Name = Name,
                Size = Boyut,
                Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold),
                AccessibleName = Durum,
                AccessibleDescription = Value,
                BackColor = Renk,
                BackgroundImage = Resim,
                ForeColor = Color.White,
                FlatStyle = FlatStyle.Flat,
                Margin = new Padding(0, 0, 0, 0)
            };
            #endregion

            return Button;
        }
        #endregion

        #region Form_Yazdır

        /// <summary>
        /// Yazdır Form Kodları.
        /// </summary>
        public void Form_Yazdır(string SatışID)
        {
            // Offers print choices for one sale. Every button carries the sale ID in
            // AccessibleName for the shared click handler.
            ChildForm = new Form
            {
                Name = "Form_Yazdır",
                Size = new System.Drawing.Size(255, 135),
                Text = "Sipariş Yazdır",
                FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow,
                StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen
            };

            Button = new Button
            {
                Text = "Sipariş Fişi Yazdır",
                Name = "SiparişFişiYazdır",
                Size = new System.Drawing.Size(235, 45),
                Font = new Font("Microsoft Sans Serif", 15, FontStyle.Bold),
                Location = new Point(2, 5),
                AccessibleName = SatışID
            };
            Button.Click += Button_Yazdır_Click;

            ChildForm.Controls.Add(Button);

            Button = new Button
            {
                Text = "Değişim Fişi Yazdır",
                Name = "DeğişimFişiYazdır",
                Size = new System.Drawing.Size(235, 45),
                Font = new Font("Microsoft Sans Serif", 15, FontStyle.Bold),
                Location = new Point(2, 50),
                AccessibleName = SatışID
            };
            Button.Click += Button_Yazdır_Click;

            ChildForm.Controls.Add(Button);

            // The POS receipt button appears only when the "PosDurum" registry value is exactly
            // "true". The form then grows from 135 to 180 pixels high to fit a third button at y
            // 95, which ends at 140.
            var PosDurum = CodeTool.Registry("PosDurum", null, false);
            if (PosDurum == "true")
            {
                ChildForm.Size = new System.Drawing.Size(255, 180);

                Button = new Button
                {
                    Text = "Pos Fişi Yazdır",
                    Name = "PosFişiYazdır",
                    Size = new System.Drawing.Size(235, 45),
                    Font = new Font("Microsoft Sans Serif", 15, FontStyle.Bold),
                    Location = new Point(2, 95),
                    AccessibleName = SatışID
                };
                Button.Click += Button_Yazdır_Click;

                ChildForm.Controls.Add(Button);
            }

            ChildForm.ShowDialog();
            ChildForm.Dispose();
        }

        /// <summary>
        /// Acts on the button's Name and the sale ID it carries, then closes the dialog after any
        /// print.
        /// </summary>
        private void Button_Yazdır_Click(object sender, EventArgs e)
        {
            #region Button_Yazdır_Click

            Button Button = (Button)sender;
            string Name = Button.Name;
            string SatışID = Button.AccessibleName;

            if (Name == "SiparişFişiYazdır") CodeSorgu.Yazdır("Satış", "Adisyon", SatışID);
            // Uses the same order-slip print as the button above, with "Değişim" passed as an
            // extra argument.
            if (Name == "DeğişimFişiYazdır") CodeSorgu.Yazdır("Satış", "Adisyon", SatışID, "Değişim");
            if (Name == "PosFişiYazdır") CodePos.Fiş(SatışID);

            ChildForm.Close();
            #endregion
        }

        #endregion

        #region Form_SatışDetay

        /// <summary>
        /// SatışDetay Form Kodları.
        /// </summary>

        DataGridView DataGridView;

        /// <summary>
        /// Shows the sale lines for one sale ID in a read-only grid with full-row selection.
        /// </summary>
        public void Form_SatışDetay(string SatışID)
        {
            #region Değişkenler

            DataGridView = new DataGridView
            {
                Name = "DataGridView",
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                BorderStyle = System.Windows.Forms.BorderStyle.None,
                CellBorderStyle = DataGridViewCellBorderStyle.None,
                BackgroundColor = SystemColors.GradientInactiveCaption,
                ColumnHeadersDefaultCellStyle = new DataGridViewCellStyle
                {
                    BackColor = SystemColors.Highlight,
                    Font = new Font("Microsoft Sans Serif", 9, System.Drawing.FontStyle.Bold),
                    ForeColor = Color.White,
                    SelectionBackColor = SystemColors.Highlight,
                    SelectionForeColor = SystemColors.HighlightText,
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    WrapMode = DataGridViewTriState.True
                },
                EnableHeadersVisualStyles = false,
                RowHeadersVisible = false,
                RowsDefaultCellStyle = new DataGridViewCellStyle
                {
                    Font = new Font("Microsoft Sans Serif", 9, System.Drawing.FontStyle.Regular),
                },
                RowTemplate = new DataGridViewRow
                {
                    DefaultCellStyle = new DataGridViewCellStyle
                    {
                        SelectionBackColor = Color.Silver,
                        SelectionForeColor = Color.Black
                    }
                },
                ScrollBars = ScrollBars.Vertical,
            };

            ChildForm = new Form
            {
                Name = "Form_SatışDetay",
                Size = new Size(544, 272),
                Text = "Satış ID : " + SatışID + " Ürünleri",
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                StartPosition = FormStartPosition.CenterScreen
            };

            #endregion

            ChildForm.Controls.Add(DataGridView);

            // Each row gives a column name, a header and a width. The widths add up to 525 pixels,
            // which fits inside the 544-pixel form.
            string[,] Nesne_Bilgi = new string[,]{ { "satisdetayid", "SD ID", "70"},
                                                        { "satisdetayurunbarkod", "Ürün Barkod", "110" },
                                                        { "satisdetayurunad", "Ürün Ad", "225" },
                                                        { "satisdetayurunadet", "Adet", "50" },
                                                        { "satisdetayurungeneltutar", "Tutar", "70" } };
            CodeDB.DB_DataGridView(DataGridView, $"select * from tbl_satisdetay where satisid = '{Güvenli(SatışID)}'", Nesne_Bilgi);

            ChildForm.ShowDialog();
            ChildForm.Dispose();
        }

        #endregion

        #region Form_ÜrünAdet

        /// <summary>
        /// ÜrünAdet Form Kodları.
        /// </summary>

        public void Form_ÜrünAdet(string İşlem, string SatışDetayID)
        {
            #region Değişkenler

            // Asks for a quantity for one sale line. The action name (İşlem) and the line ID ride
            // on the button's accessibility properties.
            ChildForm = new Form
            {
                Name = "Form_ÜrünAdet",
                Size = new Size(137, 146),
                Text = "Ürün Adet",
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                StartPosition = FormStartPosition.CenterScreen
            };

            Label = new Label
            {
                Text = "Ürün Adet",
                Name = "ÜrünAdet",
                Size = new Size(109, 25),
                Font = new Font("Microsoft Sans Serif", 15, FontStyle.Bold),
                Location = new Point(7, 7)
            };
            ChildForm.Controls.Add(Label);

            TextBox = new TextBox
            {
                Text = "",
                Name = "ÜrünAdet",
                Size = new Size(97, 30),
                Font = new Font("Microsoft Sans Serif", 15, FontStyle.Bold),
                Location = new Point(12, 37)
            };
            ChildForm.Controls.Add(TextBox);

            Button = new Button
            {
                Text = "ONAY",
                Name = "ÜrünAdet",
                Size = new Size(97, 33),
                Font = new Font("Microsoft Sans Serif", 15, FontStyle.Bold),
                Location = new Point(12, 73),
                AccessibleName = SatışDetayID,
                AccessibleDescription = İşlem
            };
            Button.Click += Button_ÜrünAdet_Click;

            ChildForm.Controls.Add(Button);

            #endregion

            ChildForm.ShowDialog();
            ChildForm.Dispose();
        }

        private void Button_ÜrünAdet_Click(object sender, EventArgs e)
        {
            #region Button_ÜrünAdet_Click

            Button Button = (Button)sender;
            var İşlem = Button.AccessibleDescription;
            string SatışDetayID = Button.AccessibleName;
            var satisdurumurunadet = TextBox.Text;

            // Empty input and values of zero or less only warn and keep the dialog open.
            if (satisdurumurunadet == "") { CodeTool.Uyarı("Adet Boş Olamaz !", "Uyarı", 0); }
            else if (CodeÖzellik.Double(satisdurumurunadet) <= 0) { CodeTool.Uyarı("Adet Sıfırdan Büyük Olmalı !", "Uyarı", 0); }
            else
            {
                // Adds up the quantity already recorded as 'İade' for this line, with the SQL if()
                // turning a null sum into 0. Only 'İade' records are counted, whatever İşlem is.
                var iadeadet = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı($"select if(sum(satisdurumurunadet) is null,0,sum(satisdurumurunadet)) from tbl_satisdurum where satisdurum = 'İade' and satisdetayid = '{Güvenli(SatışDetayID)}'"));
                // Loops over the rows for the sale-line ID. Everything below runs once per row
                // returned.
                foreach (DataRow DataRow in CodeDB.Veritabanı($"select * from tbl_satisdetay where satisdetayid = '{Güvenli(SatışDetayID)}'").Rows)
                {
                    string satisid = DataRow["satisid"].ToString();
                    string satisdetayid = DataRow["satisdetayid"].ToString();
                    string satisdetayurunid = DataRow["satisdetayurunid"].ToString();
                    string satisdetayurunbarkod = DataRow["satisdetayurunbarkod"].ToString();
                    string satisdetayurunad = DataRow["satisdetayurunad"].ToString();
                    string satisdetayurunadet = DataRow["satisdetayurunadet"].ToString();
                    string satisdetayuruntektutar = DataRow["satisdetayuruntektutar"].ToString();
                    string satisdetayurungeneltutar = DataRow["satisdetayurungeneltutar"].ToString();

                    string Personel_Registry = CodeTool.Registry("Personel", null, false);
                    string personel = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı($"select personelad from tbl_personel where personelid = '{Güvenli(Personel_Registry)}'"));
                    string ProgramAD_Registry = CodeTool.Registry("ProgramAD", null, false);

                    // Unit price is line total ÷ line quantity. For example, a total of 90 over 3
                    // items gives 30, and entering 2 gives toplamfiyat 60.
                    double fiyat = CodeÖzellik.Double(satisdetayurungeneltutar) / CodeÖzellik.Double(satisdetayurunadet);
                    double toplamfiyat = CodeÖzellik.Double(satisdurumurunadet) * fiyat;

                    // Remaining quantity is sold minus returned. With 3 sold and 1 returned the
                    // limit is 2, so entering 3 shows "2 Adet Ürün … Yapabilirsiniz" and the
                    // dialog stays open.
                    double gerçekadet = CodeÖzellik.Double(satisdetayurunadet) - CodeÖzellik.Double(iadeadet);
                    if (gerçekadet < CodeÖzellik.Double(satisdurumurunadet)) { CodeTool.Uyarı($"{gerçekadet} Adet Ürün " + İşlem + " Yapabilirsiniz !", "Uyarı", 0); }
                    else
                    {
                        // Writes one status record with product details, unit and total price,
                        // action, time, staff and program name. The code treats a "false" result
                        // as a failed insert.
                        var satisdurumid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı($"insert into tbl_satisdurum (satisid,satisdetayid,satisdurumurunid,satisdurumurunbarkod,satisdurumurunad,satisdurumurunadet,satisdurumuruntektutar,satisdurumurungeneltutar,satisdurum,satisdurumzaman,satisdurumpersonelid,satisdurumpersonelad,satisdurumprogramad) \r\n" +
                        $"values ('{Güvenli(satisid)}','{Güvenli(satisdetayid)}','{Güvenli(satisdetayurunid)}','{Güvenli(satisdetayurunbarkod)}','{Güvenli(satisdetayurunad)}','{Güvenli(satisdurumurunadet)}','{Güvenli(CodeÖzellik.Yazı(fiyat, true))}','{Güvenli(CodeÖzellik.Yazı(toplamfiyat, true))}','{Güvenli(İşlem)}',now(),'{Güvenli(Personel_Registry)}','{Güvenli(personel)}','{Güvenli(ProgramAD_Registry)}')"));

                        if (satisdurumid == "false") { CodeTool.Uyarı($"{İşlem} İşlemi Yapılamadı ! Lütfen Sistem Yöneticinize Bildiriniz !", "Uyarı", 0); }
                        else
                        {
                            // Only a return touches stock. A 'SATIŞİADE' movement is inserted with
                            // the line ID as its description, and the product quantity is raised
                            // only if that insert did not come back "false".
                            if (İşlem == "İade")
                            {
                                var stokid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı($"insert into tbl_stok (stokdurum,urunid,stokaciklama,stokurunadet,stokurunfiyat,stokzaman,stokpersonelid,stokpersonel) values ('SATIŞİADE','{Güvenli(satisdetayurunid)}','{Güvenli(satisdetayid)}','{Güvenli(satisdurumurunadet)}','{Güvenli(CodeÖzellik.Yazı(fiyat, true))}',now(),'{Güvenli(Personel_Registry)}','{Güvenli(personel)}')"));
                                if (stokid != "false") CodeDB.Veritabanı($"update tbl_urun set urunadet = urunadet + '{Güvenli(satisdurumurunadet)}' where urunid = '{Güvenli(satisdetayurunid)}'");
                            }

                            CodeTool.Uyarı($"{İşlem} İşlemi Başarıyla Yapıldı.", "Başarılı", 1000);
                        }
                        // Closes whether the status insert worked or not. Only the quantity
                        // warnings above keep the dialog open.
                        ChildForm.Close();
                    }
                }
            }

            #endregion
        }


        #endregion

        #region Form_İadeFiyat

        /// <summary>
        /// İadeFiyat Form Kodları.
        /// </summary>


        public void Form_İadeFiyat(string SatışDetayID)
        {
            #region Değişkenler

            // Asks for a return price for one sale line, whose ID is carried in the button's
            // AccessibleName.
            ChildForm = new Form
            {
                Name = "Form_İadeFiyat",
                Size = new Size(137, 146),
                Text = "İadeFiyat",
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                StartPosition = FormStartPosition.CenterScreen
            };

            Label = new Label
            {
                Text = "İade Fiyat",
                Name = "İadeFiyat",
                Size = new Size(109, 25),
                Font = new Font("Microsoft Sans Serif", 15, FontStyle.Bold),
                Location = new Point(7, 7)
            };
            ChildForm.Controls.Add(Label);

            TextBox = new TextBox
            {
                Text = "",
                Name = "İadeFiyat",
                Size = new Size(97, 30),
                Font = new Font("Microsoft Sans Serif", 15, FontStyle.Bold),
                Location = new Point(12, 37)
            };
            ChildForm.Controls.Add(TextBox);

            Button = new Button
            {
                Text = "ONAY",
                Name = "İadeFiyat",
                Size = new Size(97, 33),
                Font = new Font("Microsoft Sans Serif", 15, FontStyle.Bold),
                Location = new Point(12, 73),
                AccessibleName = SatışDetayID
            };
            Button.Click += Button_İadeFiyat_Click;

            ChildForm.Controls.Add(Button);

            #endregion

            ChildForm.ShowDialog();
            ChildForm.Dispose();
        }

        private void Button_İadeFiyat_Click(object sender, EventArgs e)
        {
            #region Button_İadeFiyat_Click

            Button Button = (Button)sender;
            string SatışDetayID = Button.AccessibleName;
            // The typed text goes through CodeÖzellik.Yazı with true, and the emptiness check runs
            // on that result.
            string satisdetayurunfiyat = CodeÖzellik.Yazı(TextBox.Text, true);

            // Marks the line as returned ('Y') and stores the entered price on it. No status or
            // stock records are written here.
            if (satisdetayurunfiyat == "") { CodeTool.Uyarı("Fiyat Boş Olamaz !", "Uyarı", 0); }
            else { CodeDB.Veritabanı($"update tbl_satisdetay set satisdetayiade = 'Y',satisdetayurunfiyat = '{Güvenli(satisdetayurunfiyat)}' where satisdetayid = '{Güvenli(SatışDetayID)}'"); ChildForm.Close(); }

            #endregion
        }
        #endregion
    }
}
