using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiveNix;
using Xunit;
using ZalreTixSatis;

namespace Tests
{
    [Collection("Ui")]
    public class SatışTests
    {
        /// <summary>
        /// Shared by the tests to write the register settings.
        /// </summary>
        static readonly CodeTool Tool = new CodeTool();

        /// <summary>A product with stock, sold by the piece unless a unit is given.</summary>
        public static string Ürün(string Barkod, string Ad, double Fiyat, string Birim = "ADET")
        {
            // A stock of 100 keeps ordinary sales clear of the stock warning. The result is used
            // as the product's id.
            return Ui.Tek("insert into tbl_urun (urunbarkod,urunad,urunfiyat,urunadet,urunbirim) values (@p0,@p1,@p2,100,@p3)", Barkod, Ad, Fiyat, Birim);
        }

        /// <summary>
        /// Replaces any printer setting of this kind, so exactly one remains, named after the kind.
        /// </summary>
        public static void Yazıcı(string Tür)
        {
            new CodeDB().Veritabanı("delete from tbl_ayaryazici where yazicitur = @p0", Tür);
            new CodeDB().Veritabanı("insert into tbl_ayaryazici (yazicitur,yaziciad,yazikopya,yazibicim,yaziboyut) values (@p0,@p0,1,'80mm',0)", Tür);
        }

        /// <summary>Scans the barcodes into an open sales screen as the barcode button does.</summary>
        public static void Okut(Form_Satış Satış, params string[] Barkodlar)
        {
            foreach (string Barkod in Barkodlar)
            {
                Ui.Al<TextBox>(Satış, "textBox_Numara").Text = Barkod;
                Ui.Tıkla(Satış, "button_Barkod");
            }
        }

        /// <summary>Quantity and total of a sale's line with this barcode, as "adet tutar".</summary>
        public static string Kalem(string SatışID, string Barkod)
        {
            // Decimals come back as stored, so one piece at 4.5 reads "1.000 4.50".
            return Ui.Tek("select concat(satisdetayurunadet,' ',satisdetayurungeneltutar) from tbl_satisdetay where satisid = @p0 and satisdetayurunbarkod = @p1", SatışID, Barkod);
        }

        /// <summary>The newest sale that has a line with this barcode.</summary>
        public static string SonSatış(string Barkod)
        {
            return Ui.Tek("select max(satisid) from tbl_satisdetay where satisdetayurunbarkod = @p0", Barkod);
        }

        [Fact]
        public void A_paid_sale_with_the_register_on_stores_its_receipt_number_and_without_it_still_completes()
        {
            string Barkod = "POS" + new Random().Next(100000, 999999);
            Ürün(Barkod, "POS ÜRÜN", 12.5);
            // The register journal sits four folders above the test assembly's folder.
            string Jurnal = Path.Combine(Path.GetDirectoryName(typeof(SatışTests).Assembly.Location), "../../../../run/pos_jurnal.txt");
            Tool.Registry("Pos", "HUGİN", false);
            Tool.Registry("PosAdres", "127.0.0.1:4444", false);
            Ui.Çalıştır(() =>
            {
                var Satış = new Form_Satış();
                Satış.Show();

                // The switch is flipped on the screen that is already open. The paid sale still
                // follows it, so it is read at payment time.
                Tool.Registry("PosDurum", "true", false);
                Okut(Satış, Barkod, Barkod);
                Ui.Tıkla(Satış, "button_Öde");
                string FişNo = Ui.Tek("select fişno from tbl_satis where satisid = @p0", SonSatış(Barkod));
                Assert.Matches("^[0-9]+$", FişNo);
                // The journal keeps every receipt, so the text after the last "FİŞ NO: " is this
                // sale's.
                string Kayıt = File.ReadAllText(Jurnal).Split(new[] { "FİŞ NO: " }, StringSplitOptions.None).Last();
                Assert.StartsWith(FişNo + " ", Kayıt);
                Assert.Contains("POS ÜRÜN", Kayıt);
                // Two scans at 12.50 each make 25.00.
                Assert.Contains("TOPLAM 25.00", Kayıt);

                Tool.Registry("PosDurum", "false", false);
                Okut(Satış, Barkod);
                Ui.Tıkla(Satış, "button_Öde");
                // With the register off, the sale is stored without a receipt number.
                Assert.Equal("", Ui.Tek("select fişno from tbl_satis where satisid = @p0", SonSatış(Barkod)));
                // The decimal separator depends on culture, so it is normalised before comparing.
                Assert.Equal("12.50", Ui.Tek("select satisgeneltutar from tbl_satis where satisid = @p0", SonSatış(Barkod)).Replace(',', '.'));
                Satış.Close();
            });
        }
    
        /// <summary>Text of the PDF that the printer stand-in writes for what Yazdır prints.</summary>
        public static string Pdf(Action Yazdır)
        {
            var Klasör = new DirectoryInfo(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF"));
            // Old PDFs are removed so that the Single below finds only this print.
            if (Klasör.Exists) foreach (var Eski in Klasör.GetFiles("*.pdf")) Eski.Delete();
            Yazdır();
            long Boyut = -1;
            int Aynı = 0;
            // The print counts as finished once the folder's PDF size is non-zero and unchanged
            // over three polls taken 500 ms apart.
            Ui.Bekle(() =>
            {
                System.Threading.Thread.Sleep(500);
                Klasör.Refresh();
                long Şimdi = Klasör.Exists ? Klasör.GetFiles("*.pdf").Sum(f => f.Length) : 0;
                Aynı = Şimdi > 0 && Şimdi == Boyut ? Aynı + 1 : 0;
                Boyut = Şimdi;
                return Aynı >= 3;
            }, 40);
            // "-layout" keeps the receipt's columns on one line. "-" sends the text to standard
            // output, read as UTF-8 so Turkish letters survive.
            var Metin = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "-enc UTF-8 -layout \"" + Klasör.GetFiles("*.pdf").Single().FullName + "\" -") { RedirectStandardOutput = true, UseShellExecute = false, StandardOutputEncoding = System.Text.Encoding.UTF8 });
            return Metin.StandardOutput.ReadToEnd();
        }

        [Fact]
        public void A_barcode_typed_by_a_scanner_with_its_enter_sells_the_product()
        {
            // 3 + 7 + 3 digits give a 13-digit code.
            string Barkod = "869" + new Random().Next(1000000, 9999999) + "017";
            Ürün(Barkod, "OKUYUCU URUN", 4.5);
            Ui.Çalıştır(() =>
            {
                var Satış = new Form_Satış();
                Satış.Show();
                // An in-store code too short for its quantity is told and leaves nothing for the next scan.
                Ui.Mesajlar.Clear();
                Ui.Tuşla(Satış, "90000001");
                Assert.True(Ui.Bekle(() => Ui.Mesajlar.Contains("Ürün: Ürün Sistemde Bulunamadı !"), 5));
                Ui.Tuşla(Satış, Barkod);
                Assert.True(Ui.Bekle(() => SonSatış(Barkod) != "", 5));
                // One piece at 4.50.
                Assert.Equal("1.000 4.50", Kalem(SonSatış(Barkod), Barkod).Replace(',', '.'));
                Satış.Close();
            });
        }

        [Fact]
        public void The_first_sale_on_a_new_selling_screen_is_stored_with_the_shown_payment_type_and_its_texts()
        {
            string Barkod = "ILK" + new Random().Next(100000, 999999);
            Ürün(Barkod, "ILK SATIS", 12.5);
            Ui.Çalıştır(() =>
            {
                var Satış = new Form_Satış();
                Satış.Show();
                Okut(Satış, Barkod);
                Ui.Tıkla(Satış, "button_Öde");
                // The payment type shown on a fresh screen must be the one the sale stores,
                // together with its commission and discount texts.
                string Ödeme = Ui.Tek("select concat(odemeid,' ',odemekomisyon,' ',odemeindirim) from tbl_odemetipi where odemeid = @p0", CodeÖzellik.Value(Ui.Al<ComboBox>(Satış, "comboBox_ÖdemeŞekli")));
                Assert.Equal(Ödeme, Ui.Tek("select concat(satisodemeid,' ',satiskomisyonyazi,' ',satisindirimyazi) from tbl_satis where satisid = @p0", SonSatış(Barkod)));
                Satış.Close();
            });
        }

        [Fact]
        public void Pay_and_print_lands_the_receipt_with_its_lines_and_total_as_a_pdf()
        {
            string Barkod = "FIS" + new Random().Next(100000, 999999);
            Ürün(Barkod, "FİŞ ÜRÜNÜ", 7.25);
            Yazıcı("Adisyon");
            Tool.Registry("PosDurum", "false", false);
            Ui.Çalıştır(() =>
            {
                var Satış = new Form_Satış();
                Satış.Show();
                Okut(Satış, Barkod, Barkod);
                string Fiş = Pdf(() => Ui.Tıkla(Satış, "button_ÖdeYazdır"));
                Assert.Contains("ÜRÜNÜ", Fiş);
                // Two scans at 7.25 make 14,50. The receipt prints a comma decimal.
                Assert.Matches(@"Toplam\s+14,50 TL", Fiş);
                Assert.Contains("Nakit", Fiş);
                // The receipt number printed is the sale id.
                Assert.Contains("No : " + SonSatış(Barkod), Fiş);
                Satış.Close();
            });
        }
    
        [Fact]
        public void A_whole_sale_percent_discount_lowers_the_paid_total()
        {
            string Barkod = "IND" + new Random().Next(100000, 999999);
            Ürün(Barkod, "INDIRIM URUN", 20);
            Ui.Çalıştır(() =>
            {
                var Satış = new Form_Satış();
                Satış.Show();
                Okut(Satış, Barkod);
                // A leading "%" applies the value as a percent of the whole sale: 20 less 10% is
                // 18.
                Ui.Al<TextBox>(Satış, "textBox_Numara").Text = "%10";
                Ui.Tıkla(Satış, "button_İndirim");
                Assert.Equal("18", Ui.Al<TextBox>(Satış, "textBox_HesapToplam").Text);
                Ui.Tıkla(Satış, "button_Öde");
                Assert.Equal("18.00", Ui.Tek("select satisgeneltutar from tbl_satis where satisid = @p0", SonSatış(Barkod)).Replace(',', '.'));
                Satış.Close();
            });
        }

        [Fact]
        public void Selling_past_the_stock_asks_first_and_cancelling_the_only_open_order_puts_the_stock_back()
        {
            string Barkod = "STW" + new Random().Next(100000, 999999);
            // A stock of only 1, so the second scan asks.
            string ÜrünID = Ui.Tek("insert into tbl_urun (urunbarkod,urunad,urunfiyat,urunadet,urunbirim) values (@p0,'AZ STOK',5,1,'ADET')", Barkod);
            new CodeDB().Veritabanı("update tbl_ayarprogram set stokkontroluyari = 'true'");
            // Every earlier sale is marked as day-ended, which leaves this test's sale as the only
            // open order.
            new CodeDB().Veritabanı("update tbl_satis set satisgunsonu = 'Y'");
            // Another product's waiting line counts only for that product.
            string Bekleyen = Ui.Tek("insert into tbl_satisdetay (satisdetayurunid,satisdetayurunadet,satisdetaydurum) values (-1,5,'Bekliyor')");
            Ui.Mesajlar.Clear();
            Ui.Çalıştır(() =>
            {
                var Satış = new Form_Satış();
                Satış.Show();
                Okut(Satış, Barkod);
                // Answers "no" to the stock question, so the second piece is not added.
                Ui.Cevaplar.Enqueue(false);
                Okut(Satış, Barkod);
                Assert.Contains(Ui.Mesajlar, m => m.StartsWith("Soru: Sistemde Ürün Stoğu 0"));
                Assert.Equal(1, Ui.Al<DataGridView>(Satış, "dataGridView_Satış").Rows.Count);
                Ui.Tıkla(Satış, "button_Öde");
                string SatışID = SonSatış(Barkod);
                // Paying took the single piece: 1 became 0.
                Assert.Equal("0.000", Ui.Tek("select urunadet from tbl_urun where urunid = @p0", ÜrünID).Replace(',', '.'));

                var Siparişler = Ui.Al<DataGridView>(Satış, "dataGridView_Sipariş");
                // Answers the PIN prompt of the cancel.
                Ui.Şifreler.Enqueue("1234");
                Ui.Hücre(Siparişler, "İptal", Ui.Satır(Siparişler, "satisid", SatışID));
                Assert.Equal("İptal", Ui.Tek("select satisdurum from tbl_satis where satisid = @p0", SatışID));
                // Cancelling puts the piece back: 0 became 1.
                Assert.Equal("1.000", Ui.Tek("select urunadet from tbl_urun where urunid = @p0", ÜrünID).Replace(',', '.'));
                Assert.Equal(0, Siparişler.Rows.Count);
                // With the stock back, a scan adds a line without asking.
                Okut(Satış, Barkod);
                Assert.Equal(1, Ui.Al<DataGridView>(Satış, "dataGridView_Satış").Rows.Count);
                Satış.Close();
            });
            // Removes the waiting line so it does not count in later stock checks.
            new CodeDB().Veritabanı("delete from tbl_satisdetay where satisdetayid = @p0", Bekleyen);
        }
    
        [Fact]
        public void A_payment_type_button_of_the_payment_screen_pays_and_prints_the_sale()
        {
            string Barkod = "HSP" + new Random().Next(100000, 999999);
            Ürün(Barkod, "HESAP URUN", 8);
            Yazıcı("Adisyon");
            Ui.Çalıştır(() =>
            {
                var Satış = new Form_Satış();
                Satış.Show();
                Okut(Satış, Barkod);
                Ui.Tıkla(Satış, "button_Hesap");
                var Hesap = Ui.Açık("Form_SatışHesap");
                // The payment button named "2" is expected to pay the sale with the payment type
                // checked below, and to print it.
                string Fiş = Pdf(() => Ui.Tıkla(Hesap, "2", Ui.Al<FlowLayoutPanel>(Hesap, "flowLayoutPanel_ÖdemeBiçim")));
                Assert.Contains("HESAP URUN", Fiş);
                Assert.Equal("KrediKartı", Ui.Tek("select satisodemead from tbl_satis where satisid = @p0", SonSatış(Barkod)));
                Satış.Close();
            });
        }
    
        [Fact]
        public void Paid_amount_gives_the_change_a_selected_line_is_deleted_and_customer_slots_keep_their_sales()
        {
            string Barkod = "MUS" + new Random().Next(100000, 999999), Diğer = Barkod + "2";
            Ürün(Barkod, "BIRINCI URUN", 20);
            Ürün(Diğer, "IKINCI URUN", 5);
            Ui.Çalıştır(() =>
            {
                var Satış = new Form_Satış();
                Satış.Show();
                var Grid = Ui.Al<DataGridView>(Satış, "dataGridView_Satış");
                var Müşteriler = Ui.Al<FlowLayoutPanel>(Satış, "flowLayoutPanel_Müşteri");
                Okut(Satış, Diğer, Barkod);
                // Selecting a cell on the other product's row makes it the line that Sil removes.
                Ui.Hücre(Grid, "Ürün Ad", Ui.Satır(Grid, "satisdetayurunbarkod", Diğer));
                Ui.Tıkla(Satış, "button_Sil");
                Assert.Equal(1, Grid.Rows.Count);

                // Customer slot "1" starts empty, and slot "0" keeps its line.
                Ui.Tıkla(Satış, "1", Müşteriler);
                Assert.Equal(0, Grid.Rows.Count);
                Okut(Satış, Diğer);
                Ui.Tıkla(Satış, "0", Müşteriler);
                Assert.Equal(Barkod, CodeÖzellik.Yazı(Grid.Rows[0].Cells["satisdetayurunbarkod"].Value));

                Ui.Al<TextBox>(Satış, "textBox_Numara").Text = "50";
                Ui.Tıkla(Satış, "button_Ödenen");
                // 50 paid against a total of 20 leaves 30 in change.
                Assert.Equal("30", Ui.Al<TextBox>(Satış, "textBox_HesapParaÜstü").Text);
                Ui.Tıkla(Satış, "button_Öde");
                Assert.Equal("30.00", Ui.Tek("select satisparaustu from tbl_satis where satisid = @p0", SonSatış(Barkod)).Replace(',', '.'));

                // Paying slot "0" leaves slot "1"'s unpaid line in place.
                Ui.Tıkla(Satış, "1", Müşteriler);
                Assert.Equal(Diğer, CodeÖzellik.Yazı(Grid.Rows[0].Cells["satisdetayurunbarkod"].Value));
                Satış.Close();
            });
        }
    
        [Fact]
        public void A_return_line_with_its_price_is_taken_off_the_sale()
        {
            string Barkod = "IAD" + new Random().Next(100000, 999999), Diğer = Barkod + "2";
            Ürün(Barkod, "IADE URUN", 20);
            Ürün(Diğer, "SATILAN URUN", 25);
            Ui.Diyalog = Form =>
            {
                if (Form.Name != "Form_İadeFiyat") return;
                // The return price is entered as 15, below the list price of 20.
                Form.Controls.OfType<TextBox>().First().Text = "15";
                Form.Controls.OfType<Button>().First().PerformClick();
            };
            Ui.Çalıştır(() =>
            {
                var Satış = new Form_Satış();
                Satış.Show();
                var Grid = Ui.Al<DataGridView>(Satış, "dataGridView_Satış");
                Okut(Satış, Barkod, Diğer);
                Ui.Hücre(Grid, "Ürün Ad", Ui.Satır(Grid, "satisdetayurunbarkod", Barkod));
                Ui.Tıkla(Satış, "button_Iade");
                // 25 sold minus the 15 returned leaves 10.
                Assert.Equal("10", Ui.Al<TextBox>(Satış, "textBox_HesapTutar").Text);
                Ui.Tıkla(Satış, "button_Öde");
                string SatışID = SonSatış(Barkod);
                Assert.Equal("15.00", Ui.Tek("select satisiadetutar from tbl_satis where satisid = @p0", SatışID).Replace(',', '.'));
                Assert.Equal("10.00", Ui.Tek("select satisgeneltutar from tbl_satis where satisid = @p0", SatışID).Replace(',', '.'));
                Satış.Close();
            });
            Ui.Diyalog = null;
        }
    

        [Fact]
        public void A_scale_barcode_and_an_in_store_barcode_sell_the_quantity_they_carry()
        {
            var Sayı = new Random();
            // The scale code is 12 digits and the in-store code 7.
            string Terazi = "21" + Sayı.Next(10000, 99999) + Sayı.Next(10000, 99999), İç = "9" + Sayı.Next(100000, 999999);
            Ürün(Terazi, "TERAZI URUN", 40, "KG");
            Ürün(İç, "IC BARKOD URUN", 3);
            Ui.Çalıştır(() =>
            {
                var Satış = new Form_Satış();
                Satış.Show();
                // The five digits appended to each code are the quantity in thousandths: 0.925 ×
                // 40 = 37.00, and 2.000 × 3 = 6.00, for a total of 43.
                Okut(Satış, Terazi + "00925", İç + "02000");
                string SatışID = SonSatış(Terazi);
                Assert.Equal("0.925 37.00", Kalem(SatışID, Terazi));
                Assert.Equal("2.000 6.00", Kalem(SatışID, İç));
                Assert.Equal("43", Ui.Al<TextBox>(Satış, "textBox_HesapToplam").Text);
                // Clears the unpaid lines before closing the screen.
                Ui.Tıkla(Satış, "button_TümSil");
                Satış.Close();
            });
        }

        [Fact]
        public void A_selected_lines_quantity_and_discount_change_only_that_line()
        {
            string Barkod = "ADT" + new Random().Next(100000, 999999), Diğer = Barkod + "2";
            Ürün(Barkod, "ADET URUN", 10);
            Ürün(Diğer, "DIGER URUN", 4);
            Ui.Çalıştır(() =>
            {
                var Satış = new Form_Satış();
                Satış.Show();
                var Grid = Ui.Al<DataGridView>(Satış, "dataGridView_Satış");
                var Numara = Ui.Al<TextBox>(Satış, "textBox_Numara");
                Okut(Satış, Barkod, Diğer);
                Ui.Hücre(Grid, "Ürün Ad", Ui.Satır(Grid, "satisdetayurunbarkod", Barkod));
                Numara.Text = "3";
                // 3 pieces at 10 make 30.
                Ui.Tıkla(Satış, "button_Adet");
                // The line is selected again, so the discount also goes to it.
                Ui.Hücre(Grid, "Ürün Ad", Ui.Satır(Grid, "satisdetayurunbarkod", Barkod));
                Numara.Text = "5";
                Ui.Tıkla(Satış, "button_İndirim");
                // 30 less 5 is 25, plus the other product's 4, makes 29.
                Assert.Equal("29", Ui.Al<TextBox>(Satış, "textBox_HesapToplam").Text);
                Ui.Tıkla(Satış, "button_Öde");
                string SatışID = SonSatış(Barkod);
                Assert.Equal("3.000 25.00", Kalem(SatışID, Barkod));
                Assert.Equal("1.000 4.00", Kalem(SatışID, Diğer));
                Assert.Equal("29.00", Ui.Tek("select satisgeneltutar from tbl_satis where satisid = @p0", SatışID).Replace(',', '.'));
                Satış.Close();
            });
        }

        [Fact]
        public void Print_and_delete_prints_the_receipt_and_keeps_no_sale_while_a_scanned_receipt_number_opens_its_sale()
        {
            string Barkod = "YSL" + new Random().Next(100000, 999999);
            Ürün(Barkod, "YAZSIL URUN", 6);
            Yazıcı("Adisyon");
            // A sale that is already paid. Its id is scanned below as a receipt number.
            string Ödenmiş = Ui.Tek("insert into tbl_satis (satiszaman,satisdurum,satisodemeid,satisodemead,satisgeneltutar) values (now(),'Onay',1,'Nakit',17)");
            Ui.Çalıştır(() =>
            {
                var Satış = new Form_Satış();
                Satış.Show();
                Okut(Satış, Barkod);
                string SatışID = SonSatış(Barkod);
                Assert.Contains("YAZSIL URUN", Pdf(() => Ui.Tıkla(Satış, "button_YazSil")));
                Assert.Equal("0", Ui.Tek("select count(*) from tbl_satis where satisid = @p0", SatışID));
                Assert.Equal("0", Ui.Tek("select count(*) from tbl_satisdetay where satisdetayurunbarkod = @p0", Barkod));
                Assert.Equal(0, Ui.Al<DataGridView>(Satış, "dataGridView_Satış").Rows.Count);

                Okut(Satış, Ödenmiş);
                var Kapat = Ui.Açık("Form_SatışKapat");
                Assert.NotNull(Kapat);
                // Shown with a comma decimal.
                Assert.Equal("17,00", Ui.Al<TextBox>(Kapat, "textBox_HesapToplam").Text);
                Kapat.Close();
                Satış.Close();
            });
        }
    

        [Fact]
        public void Quick_categories_and_products_are_added_edited_with_ctrl_removed_and_sell_with_one_click()
        {
            string Sayı = new Random().Next(100000, 999999).ToString(), Kategori = "HIZLI " + Sayı, Barkod = "HZL" + Sayı;
            string ÜrünID = Ürün(Barkod, "HIZLI URUN", 3);
            new CodeDB().Veritabanı("update tbl_urun set urunkategoriid = 0 where urunid = @p0", ÜrünID);
            string Resim = Path.Combine(Path.GetTempPath(), "hizli.jpg");
            // A blank 40 × 30 image for the quick product's picture.
            new System.Drawing.Bitmap(40, 30).Save(Resim, System.Drawing.Imaging.ImageFormat.Jpeg);
            // The dialog handler reads these two values, and they are changed between steps to
            // steer what each dialog does.
            string Yazı = Kategori, Düğme = "Hızlı Kategori Ekle";
            Ui.Diyalog = Form =>
            {
                if (Form.Name == "Form_HızlıKategori") Form.Controls.OfType<TextBox>().First().Text = Yazı;
                else if (Form.Name == "Form_HızlıKategoriÜrün")
                {
                    Form.Controls.OfType<ComboBox>().First().SelectedValue = ÜrünID;
                    // Only when a product is added is the picture clicked, which opens the file
                    // dialog.
                    if (Düğme == "Hızlı Ürün Ekle") Ui.Çağır(Form.Controls.OfType<PictureBox>().First(), "OnClick", EventArgs.Empty);
                }
                else // the picture's file dialog
                {
                    // The file dialog's name box is its one editable combo box.
                    Tümü(Form).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = Resim;
                    Tümü(Form).OfType<Button>().First(b => b.Text == "Open").PerformClick();
                    // Returns before the Düğme button search, which does not apply to the file
                    // dialog.
                    return;
                }
                Form.Controls.OfType<Button>().First(b => b.Text == Düğme).PerformClick();
            };
            Ui.Çalıştır(() =>
            {
                var Satış = new Form_Satış();
                Satış.Show();
                var Menü = Ui.Al<FlowLayoutPanel>(Satış, "flowLayoutPanel_Menü");
                var Ürünler = Ui.Al<FlowLayoutPanel>(Satış, "flowLayoutPanel_HızlıÜrün");
                Ui.Tıkla(Satış, "KategoriEkle", Menü);
                string HızlıID = Ui.Tek("select max(hizlikategoriid) from tbl_hizlikategori where hizlikategoriad = @p0", Kategori);
                // Quick buttons are named by their id, so Controls can be indexed by it.
                Assert.Equal(Kategori, Menü.Controls[HızlıID].Text);

                // Holding Ctrl makes a click edit the button instead of using it.
                Ui.Ctrl(true);
                (Yazı, Düğme) = (Kategori + " YENİ", "Hızlı Kategori Düzenle");
                Ui.Tıkla(Satış, HızlıID, Menü);
                Ui.Ctrl(false);
                Assert.Equal(Kategori + " YENİ", Menü.Controls[HızlıID].Text);

                // A plain click opens the category, so its product panel is shown.
                Ui.Tıkla(Satış, HızlıID, Menü);
                Düğme = "Hızlı Ürün Ekle";
                Ui.Tıkla(Satış, "ÜrünEkle", Ürünler);
                Assert.Equal("HIZLI URUN (3.00 TL)", Ürünler.Controls[ÜrünID].Text.Replace(',', '.'));
                Assert.NotNull(Ürünler.Controls[ÜrünID].BackgroundImage);
                Ui.Tıkla(Satış, ÜrünID, Ürünler);
                Assert.Equal(Barkod, CodeÖzellik.Yazı(Ui.Al<DataGridView>(Satış, "dataGridView_Satış").Rows[0].Cells["satisdetayurunbarkod"].Value));

                // Edited on a new selling screen without choosing a picture, the product keeps its stored one.
                Ui.Tıkla(Satış, "button_TümSil");
                Satış.Close();
                Satış = new Form_Satış();
                Satış.Show();
                Menü = Ui.Al<FlowLayoutPanel>(Satış, "flowLayoutPanel_Menü");
                Ürünler = Ui.Al<FlowLayoutPanel>(Satış, "flowLayoutPanel_HızlıÜrün");
                Ui.Tıkla(Satış, HızlıID, Menü);
                Ui.Ctrl(true);
                Düğme = "Hızlı Ürün Düzenle";
                Ui.Tıkla(Satış, ÜrünID, Ürünler);
                Assert.NotNull(Ürünler.Controls[ÜrünID].BackgroundImage);

                Ui.Ctrl(true);
                Düğme = "Hızlı Ürün Kaldır";
                Ui.Tıkla(Satış, ÜrünID, Ürünler);
                Assert.Null(Ürünler.Controls[ÜrünID]);
                Ui.Ctrl(true); // the question box's focus change let the keys go
                Düğme = "Hızlı Kategori Kaldır";
                Ui.Tıkla(Satış, HızlıID, Menü);
                Ui.Ctrl(false);
                Assert.Null(Menü.Controls[HızlıID]);
                Ui.Tıkla(Satış, "button_TümSil");
                Satış.Close();
            });
            Ui.Diyalog = null;
        }

        [Fact]
        public void A_payment_type_chosen_before_scanning_adds_its_commission_to_the_line_and_the_total()
        {
            string Barkod = "KOM" + new Random().Next(100000, 999999);
            Ürün(Barkod, "KOMISYON URUN", 20);
            // A "%10" commission on 20 adds 2, so the total is 22.
            string Ödeme = Ui.Tek("insert into tbl_odemetipi (odemead,odemeindirim,odemekomisyon,odemesira) values ('YEMEKKARTI','0','%10',9)");
            Ui.Çalıştır(() =>
            {
                var Satış = new Form_Satış();
                Satış.Show();
                Ui.Al<ComboBox>(Satış, "comboBox_ÖdemeŞekli").SelectedValue = Ödeme;
                Okut(Satış, Barkod);
                Assert.Equal("22", Ui.Al<TextBox>(Satış, "textBox_HesapToplam").Text);
                Ui.Tıkla(Satış, "button_Öde");
                Assert.Equal("YEMEKKARTI 22.00 2.00", Ui.Tek("select concat(satisodemead,' ',satisgeneltutar,' ',satiskomisyon) from tbl_satis where satisid = @p0", SonSatış(Barkod)));
                Satış.Close();
            });
            // Marked as deleted, so the payment type drops out of later lists.
            new CodeDB().Veritabanı("update tbl_odemetipi set odemesil = 'Y' where odemeid = @p0", Ödeme);
        }

        static System.Collections.Generic.IEnumerable<Control> Tümü(Control Kap)
        {
            // Walks the whole tree, listing each control before its children.
            return Kap.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Tümü(c)));
        }
    }
}
