/*
 * Builds a report screen for sales, product lines, stock, profitability, returns and end-of-day
 * records. Each view fills a summary label, up to four charts in the left table and a grid on the
 * right, all from SQL text. Rapor is the single entry point: it clears the previous view, keeps or
 * resets the date range, turns it into a WHERE fragment for the current page, then dispatches to
 * one Rapor_* method by the Rapor_Sayfa string. The filter handlers write the date fields, and
 * Rapor copies them into Filtre_Sorgu, which every Rapor_* query appends. The end-of-day button
 * checks a staff password, closes the day once per matching staff row, then reloads the view.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using MiveNix;
using static MiveNix.CodeÖzellik;

namespace ZalreTixSatis
{
    public partial class Form_Rapor : Form
    {
        /// <summary>
        /// Helper instances created once per form and shared by every query, chart, grid, dialog
        /// and print call below.
        /// </summary>
        CodeDB CodeDB = new CodeDB();
        CodeTool CodeTool = new CodeTool();
        CodeSorgu CodeSorgu = new CodeSorgu();
        CodeForm CodeForm = new CodeForm();

        /// <summary>
        /// Picks the report Rapor builds; it starts as the sales report. Rapor and both grid event
        /// handlers compare it as an exact string, so a new page name has to be added to each of
        /// those chains.
        /// </summary>
        string Rapor_Sayfa = "RaporSatış";

        /// <summary>
        /// Filtre_Bilgi collects the summary text for label_Bilgi. Filtre_Sorgu is the SQL fragment
        /// that every report query appends.
        /// </summary>
        string Filtre_Bilgi = null;
        string Filtre_Sorgu = null;
        string Filtre_Yazı = null;
        /// <summary>
        /// Filtre_Tarih holds the " between '…' and '…' " text built by button_Filtre_Click; null
        /// means no date range, and Rapor then falls back to the not-yet-closed (gunsonu = 'N')
        /// condition.
        /// </summary>
        string Filtre_Tarih = null;
        string Filtre_Tarih_Sorgu = null;
        string Filtre_Tarih_Yazı = null;

        /// <summary>
        /// Default range covers all of today: midnight, plus one day, minus one second gives
        /// 23:59:59 of the same day.
        /// </summary>
        DateTime TarihBaşlangıç = DateTime.Now.Date;
        DateTime TarihBitiş = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
        /// <summary>
        /// Picker text captured when the filter panel is opened, so button_Filtre_Click can tell
        /// whether the user changed a picker.
        /// </summary>
        string FiltreTarihBaşlangıç = null;
        string FiltreTarihBitiş = null;

        public Form_Rapor()
        {
            InitializeComponent();
        }
        /// <summary>
        /// On first show, the sales page is built with the date filter reset.
        /// </summary>
        private void Form_Rapor_Load(object sender, EventArgs e)
        {
            // false makes Rapor drop any date range and show only rows not yet closed by
            // end-of-day.
            Rapor(false);
        }

        //----------------------------------------------------------------------//

        private void Rapor(bool Filtre=false)
        {
            //Filtre
            panel_Filtre.Visible = false;

            //Sıfırla
            Filtre_Bilgi = null;
            // Removes the previous page's charts so the new ones land in empty rows 0–3 of the
            // left table.
            tableLayoutPanel_Rapor.Controls.Clear();
            label_Bilgi.Text = "";
            // Detaches the old grid data before the page method binds new data, so columns from
            // the previous report do not stay behind.
            dataGridView_Rapor.DataSource = null;

            //Filtre
            if (Filtre==false)
            {
                // With Filtre == false, every filter field is cleared, including Filtre_Tarih, so
                // the "today" branch below runs. With true, the last chosen range is kept, which
                // is how the page buttons keep a range when switching reports.
                Filtre_Sorgu = null;
                Filtre_Yazı = null;

                Filtre_Tarih = null;
                Filtre_Tarih_Sorgu = null;
                Filtre_Tarih_Yazı = null;

                // Also resets the stored range, so the next time the panel is opened the pickers
                // show today again.
                TarihBaşlangıç = DateTime.Now.Date;
                TarihBitiş = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

                FiltreTarihBaşlangıç = null;
                FiltreTarihBitiş = null;

            }

            //Tarih
            if (Filtre_Tarih == null)
            {
                // With no range, each page is limited to rows whose end-of-day flag is still 'N'.
                // The sales page checks the sale header, the product and return pages check detail
                // lines, and the stock and profit pages check stock moves. RaporGünSonu has no
                // case here.
                if (Rapor_Sayfa == "RaporSatış")
                    Filtre_Tarih_Sorgu = " and satisgunsonu = 'N' ";

                if (Rapor_Sayfa == "RaporÜrün")
                    Filtre_Tarih_Sorgu = " and satisdetaygunsonu = 'N' ";

                if (Rapor_Sayfa == "RaporStok")
                    Filtre_Tarih_Sorgu = " and stokgunsonu = 'N' ";

                // The profitability page reuses the stock-table flag because its date-dependent
                // part reads SATIŞ rows from tbl_stok.
                if (Rapor_Sayfa == "RaporKarlılık")
                    Filtre_Tarih_Sorgu = " and stokgunsonu = 'N' ";

                if (Rapor_Sayfa == "İadeRapor")
                    Filtre_Tarih_Sorgu = " and satisdetaygunsonu = 'N' ";

                // Text shown in label_Filtre when no range is set.
                Filtre_Tarih_Yazı = "Bugün";
            }
            else
            {
                // With a range, the compared time column depends on the page. For example,
                // Filtre_Tarih " between 'S' and 'E' " becomes " and satiszaman between 'S' and
                // 'E' " on the sales page and " and satisdetayonayzaman between 'S' and 'E' " on
                // the product page.
                if (Rapor_Sayfa == "RaporSatış")
                    Filtre_Tarih_Sorgu = " and satiszaman " + Filtre_Tarih;

                if (Rapor_Sayfa == "RaporÜrün")
                    Filtre_Tarih_Sorgu = " and satisdetayonayzaman " + Filtre_Tarih;

                if (Rapor_Sayfa == "RaporStok")
                    Filtre_Tarih_Sorgu = " and stokzaman " + Filtre_Tarih; 

                if (Rapor_Sayfa == "RaporKarlılık")
                    Filtre_Tarih_Sorgu = " and stokzaman " + Filtre_Tarih;

                if (Rapor_Sayfa == "İadeRapor")
                    Filtre_Tarih_Sorgu = " and satisdetayonayzaman " + Filtre_Tarih;

                // The label uses the stored DateTime fields with culture-dependent ToString. The
                // SQL uses the fixed "yyyy-MM-dd H:mm:ss" text built in button_Filtre_Click.
                Filtre_Tarih_Yazı = "Tarih Filtresi : "+TarihBaşlangıç.ToString() + " - " + TarihBitiş.ToString();
                
            }

            // Only the date condition feeds Filtre_Sorgu. It must be set before dispatch, because
            // every Rapor_* query concatenates it as it stands. A null value adds nothing to a C#
            // string concatenation.
            Filtre_Sorgu = Filtre_Tarih_Sorgu;
            Filtre_Yazı = Filtre_Tarih_Yazı;

            //Yazdır=Getir
            if (Rapor_Sayfa == "RaporSatış")
                Rapor_Satış();
            // At most one of these matches. An unknown page name leaves the cleared screen empty.
            if (Rapor_Sayfa == "RaporÜrün")
                Rapor_Ürün();
            if (Rapor_Sayfa == "RaporStok")
                Rapor_Stok();
            if (Rapor_Sayfa == "RaporKarlılık")
                Rapor_Karlılık();
            if (Rapor_Sayfa == "İadeRapor")
                Rapor_İade();
            if (Rapor_Sayfa == "RaporGünSonu")
                Rapor_RaporGünSonu();
        }
        /// <summary>
        /// Sales page. It shows the count and sum of approved sales in the label, four charts (by
        /// payment type, discount breakdown, status, and cost versus profit), and a sale list with
        /// a Detay button.
        /// </summary>
        private void Rapor_Satış()
        {
            //Adet
            string Adet = DataTable_Tek(CodeDB.Veritabanı("select count(*) from tbl_satis where satisdurum = 'Onay'"+Filtre_Sorgu),false);
            //Hesap
            string Hesap = DataTable_Tek(CodeDB.Veritabanı("select sum(satisgeneltutar) from tbl_satis where satisdurum = 'Onay'" + Filtre_Sorgu), false);

            //Bilgi
            Filtre_Bilgi = CodeSorgu.Başlık(Filtre_Bilgi, Adet, "Satış Sayısı : " + Adet + " Adet", false);
            // As in every Rapor_* method, only the last Başlık call passes true. Each call takes
            // the text built so far and returns the extended text.
            Filtre_Bilgi = CodeSorgu.Başlık(Filtre_Bilgi, Hesap, "Satış Hesap : " + Hesap + " TL", true);
            label_Bilgi.Text = Filtre_Bilgi;

            //Filtre
            label_Filtre.Text = "Filtre : " + Filtre_Yazı;

            //Ödemeye Göre
            tableLayoutPanel_Rapor.Controls.Add(CodeDB.DB_Chart("select satisodemead, sum(satisgeneltutar) as satisodemetoplam from tbl_satis where satisdurum = 'Onay' "+Filtre_Sorgu+" group by satisodemeid", "satisodemead", "satisodemetoplam", "Ödemeye Göre Satış Grafik"), 0, 0);

            //İndirime Göre
            tableLayoutPanel_Rapor.Controls.Add(CodeDB.DB_Chart("select 'Satış' as Yazı,sum(satisodemetutar) as Sayı from tbl_satis where satisdurum = 'Onay' "+Filtre_Sorgu+" union all select 'Ü. İnd.' as Yazı,sum(satisürünindirim) as Sayı from tbl_satis where satisdurum = 'Onay' "+Filtre_Sorgu+" union all select 'G. İnd.' as Yazı,(sum(satistutar) - sum(satisgeneltutar)) as Sayı from tbl_satis where satisdurum = 'Onay' "+Filtre_Sorgu+" union all select 'İade' as Yazı,sum(satisiadetutar) as Sayı from tbl_satis where satisdurum = 'Onay' "+Filtre_Sorgu+" union all select 'Hesap' as Yazı,sum(satisgeneltutar) as Sayı from tbl_satis where satisdurum = 'Onay' "+Filtre_Sorgu+"", "Yazı", "Sayı", "İndirime Göre Satış Grafik"), 0, 1);

            //Duruma Göre
            tableLayoutPanel_Rapor.Controls.Add(CodeDB.DB_Chart("select satisdurum, count(*) as Sayı from tbl_satis where satisid is not null " + Filtre_Sorgu + " group by satisdurum", "satisdurum", "Sayı", "Duruma Göre Satış Grafik"), 0, 2);

            //Satış Karlılık
            tableLayoutPanel_Rapor.Controls.Add(CodeDB.DB_Chart("select 'Alış' as Yazı,replace(format(sum(stokurunfiyat * satisdetayurunadet),2),',','') as Sayı from tbl_satis \r\n            left join tbl_satisdetay on tbl_satis.satisid = tbl_satisdetay.satisid and satisdetaydurum = 'Onay'\r\n            left join (select urunid,max(stokurunfiyat) as stokurunfiyat from tbl_stok where stokdurum = 'EKLE' group by urunid) tbl_stok on tbl_satisdetay.satisdetayurunid = tbl_stok.urunid\r\n            where satisdurum = 'Onay' "+Filtre_Sorgu+" " +
            "\r\n            union all\r\n            select 'Toplam' as Yazı,replace(format(sum(satissiparistutar),2),',','') as Sayı from tbl_satis where satisdurum = 'Onay' "+Filtre_Sorgu+"" +
            "\r\n            union all \r\n            select 'İnd.' as Yazı,replace(format(sum(satisürünindirim + satisgirilenindirim),2),',','') as Sayı from tbl_satis where satisdurum = 'Onay' "+Filtre_Sorgu+"" +
            "\r\n            union all \r\n            select 'Genel' as Yazı,replace(format(sum(satisgeneltutar),2),',','') as Sayı from tbl_satis where satisdurum = 'Onay' "+Filtre_Sorgu+"" +
            "\r\n            union all\r\n            select 'Kar' as Yazı,replace(format((select replace(format(sum(satisgeneltutar),2),',','') as Sayı from tbl_satis where satisdurum = 'Onay' "+Filtre_Sorgu+") - sum(stokurunfiyat * satisdetayurunadet),2),',','') as Sayı from tbl_satis \r\n            left join tbl_satisdetay on tbl_satis.satisid = tbl_satisdetay.satisid and satisdetaydurum = 'Onay'\r\n            left join (select urunid,max(stokurunfiyat) as stokurunfiyat from tbl_stok where stokdurum = 'EKLE' group by urunid) tbl_stok on tbl_satisdetay.satisdetayurunid = tbl_stok.urunid\r\n            where satisdurum = 'Onay' " + Filtre_Sorgu + "", "Yazı", "Sayı", "Satış Karlılık Rapor"), 0, 3);

            //DataGridView
            if (CodeTool.Registry("CallerID", null, false, "ZalreTixSatıs") == "true")
            {
                // Each row gives a query column, its header text and a width. The CallerID
                // registry value selects this wider layout with phone, name and address.
                string[,] SQLGöster = {
                { "satisdurum","Durum","60"},
                { "satisid","Satış ID","50"},
                { "gelentelefon","Telefon","100"},
                { "musteriadsoyad","Ad Soyad","150"},
                { "musteriadres","Adres","200"},
                { "satissiparistutar","Sipariş Tutar","80"},
                { "satisodemead","Ödeme Tür","80"},
                { "satiskomisyonyazi","Ödeme Komisyon","65"},
                { "satisindirimyazi","Ödeme İndirim","65"},
                { "satisodemetutar","Ödenecek Tutar","80"},
                { "satisürünindirim","Ürün İndirim","60"},
                { "satisgirilenindirimyazi","Yapılan İndirim","60"},
                { "satisiadetutar","İade Tutar","60"},
                { "satisgeneltutar","Genel Tutar","80"},
                { "satiszaman","Satış Zaman","130"},
                { "satisonaypersonelad","Personel Ad","130"},
                };
                // The left joins attach incoming-order, customer and address rows while keeping
                // sales that have no order row. The WHERE clause names tbl_satis.satisid because
                // tbl_gelensiparis also has a satisid column.
                CodeDB.DB_DataGridView(dataGridView_Rapor, "select * from tbl_satis " +
                    "\r\n                left join tbl_gelensiparis on tbl_satis.satisid = tbl_gelensiparis.satisid" +
                    "\r\n                left join tbl_musteri on tbl_musteri.musteriid = tbl_gelensiparis.musteriid" +
                    "\r\n                left join tbl_musteriadres on tbl_musteriadres.musteriadresid = tbl_gelensiparis.musteriadresid" +
                    "\r\n                where tbl_satis.satisid is not null "+Filtre_Sorgu+"", SQLGöster);
            }
            else
            {
                string[,] SQLGöster = {
                { "satisdurum","Durum","60"},
                { "satisid","Satış ID","50"},
                { "satissiparistutar","Sipariş Tutar","80"},
                { "satisodemead","Ödeme Tür","80"},
                { "satiskomisyonyazi","Ödeme Komisyon","65"},
                { "satisindirimyazi","Ödeme İndirim","65"},
                { "satisodemetutar","Ödenecek Tutar","80"},
                { "satisürünindirim","Ürün İndirim","60"},
                { "satisgirilenindirimyazi","Yapılan İndirim","60"},
                { "satisiadetutar","İade Tutar","60"},
                { "satisgeneltutar","Genel Tutar","80"},
                { "satiszaman","Satış Zaman","130"},
                { "satisonaypersonelad","Personel Ad","130"},
                };
                // Without CallerID, the grid reads tbl_satis alone with the same page filter.
                CodeDB.DB_DataGridView(dataGridView_Rapor, "select * from tbl_satis where satisid is not null " + Filtre_Sorgu + "", SQLGöster);
            }

            //Buton
            DataGridView_Button(dataGridView_Rapor, "Detay", 60, null);
        }
        /// <summary>
        /// Product-line page. It sums quantity, discount, commission, entered discount and general
        /// amount over approved, non-returned detail lines, and charts them by payment, entered
        /// discount and status.
        /// </summary>
        private void Rapor_Ürün()
        {
            //Adet,İndirim,Komisyon,Girilen İndirim,Tutar
            string Adet = DataTable_Tek(CodeDB.Veritabanı("select sum(satisdetayurunadet) from tbl_satisdetay where satisdetayiade = 'N' and satisdetaydurum = 'Onay'" + Filtre_Sorgu), false);
            string İndirim = DataTable_Tek(CodeDB.Veritabanı("select sum(satisdetayurunindirim) from tbl_satisdetay where satisdetayiade = 'N' and satisdetaydurum = 'Onay'" + Filtre_Sorgu), false);
            string Komisyon = DataTable_Tek(CodeDB.Veritabanı("select sum(satisdetayurunkomisyon) from tbl_satisdetay where satisdetayiade = 'N' and satisdetaydurum = 'Onay'" + Filtre_Sorgu), false);
            string Girilenİndirim = DataTable_Tek(CodeDB.Veritabanı("select sum(satisdetayurungirilenindirim) from tbl_satisdetay where satisdetayiade = 'N' and satisdetaydurum = 'Onay'" + Filtre_Sorgu), false);
            string Tutar = DataTable_Tek(CodeDB.Veritabanı("select sum(satisdetayurungeneltutar) from tbl_satisdetay where satisdetayiade = 'N' and satisdetaydurum = 'Onay'" + Filtre_Sorgu), false);

            //Bilgi
            Filtre_Bilgi = CodeSorgu.Başlık(Filtre_Bilgi, Adet, "Adet : " + Adet, false);
            Filtre_Bilgi = CodeSorgu.Başlık(Filtre_Bilgi, İndirim, "İndirim : " + İndirim + " TL", false);
            Filtre_Bilgi = CodeSorgu.Başlık(Filtre_Bilgi, Komisyon, "Komisyon : " + Komisyon + " TL", false);
            Filtre_Bilgi = CodeSorgu.Başlık(Filtre_Bilgi, Girilenİndirim, "Girilen İndirim : " + Girilenİndirim + " TL", false);
            Filtre_Bilgi = CodeSorgu.Başlık(Filtre_Bilgi, Tutar, "Tutar : " + Tutar + " TL", true);
            label_Bilgi.Text = Filtre_Bilgi;

            //Filtre
            label_Filtre.Text = "Filtre : " + Filtre_Yazı;

            //Ödemeye Göre
            tableLayoutPanel_Rapor.Controls.Add(CodeDB.DB_Chart("select satisdetayodemead,sum(satisdetayurunadet) as satisdetayurunadet from tbl_satisdetay where satisdetayiade = 'N' and satisdetayid is not null "+ Filtre_Sorgu + " group by satisdetayodemeid", "satisdetayodemead", "satisdetayurunadet", "Ödemeye Göre Ürün Adet Grafik"), 0, 0);
            // The charts filter only on non-returned lines, not on status. This lets the status
            // chart further down show every status.
            tableLayoutPanel_Rapor.Controls.Add(CodeDB.DB_Chart("select satisdetayodemead,sum(satisdetayurungeneltutar) as satisdetayurungeneltutar from tbl_satisdetay where satisdetayiade = 'N' and satisdetayid is not null " + Filtre_Sorgu + " group by satisdetayodemeid", "satisdetayodemead", "satisdetayurungeneltutar", "Ödemeye Göre Ürün Tutar Grafik"), 0, 1);

            //Girilen İndirime Göre
            tableLayoutPanel_Rapor.Controls.Add(CodeDB.DB_Chart("select satisdetayurungirilenindirimyazi,count(*) as Sayı from tbl_satisdetay where satisdetayiade = 'N' and satisdetayid is not null " + Filtre_Sorgu + " group by satisdetayurungirilenindirimyazi", "satisdetayurungirilenindirimyazi", "Sayı", "Ürünlere Girilen İndirim Adet Grafik"), 0, 2);

            //Duruma Göre
            tableLayoutPanel_Rapor.Controls.Add(CodeDB.DB_Chart("select satisdetaydurum,sum(satisdetayurunadet) as satisdetayurunadet from tbl_satisdetay where satisdetayiade = 'N' and satisdetayid is not null " + Filtre_Sorgu + " group by satisdetaydurum", "satisdetaydurum", "satisdetayurunadet", "Duruma Göre Ürün Adet Grafik"), 0, 3);

            //DataGridView
            string[,] SQLGöster = {
                { "satisdetaydurum","Durum","60"},
                { "satisdetayiade","İade","60"},
                { "satisdetayurunbarkod","Ürün Barkod","110"},
                { "satisdetayurunad","Ürün Ad","200"},
                { "satisdetayurunfiyat","Ürün Fiyat","60"},
                { "satisdetayurunindirim","Ürün İndirim","60"},
                { "satisdetayurunkomisyon","Ürün Komisyon","60"},
                { "satisdetayurunsatisfiyat","Ürün Satış Fİyat","60"},
                { "satisdetayodemead","Ödeme","80"},
                { "satisdetayuruntektutar","Ürün Tek Fiyat","60"},
                { "satisdetayurunadet","Adet","60"},
                { "satisdetayuruntutar","Toplam Tutar","80"},
                { "satisdetayurungirilenindirim","Girilen İndirim","60"},
                { "satisdetayurungeneltutar","Genel Tutar","80"},
                };
            // Groups by product, status, payment, sale price and return flag, so each combination
            // appears once with summed quantity and amounts. For example, two lines of the same
            // product at the same price and payment, with 2 and 3 units, show as one row with 5.
            CodeDB.DB_DataGridView(dataGridView_Rapor, "select satisdetaydurum,satisdetayiade,satisdetayurunbarkod,satisdetayurunad,satisdetayurunfiyat,satisdetayurunindirim,satisdetayurunkomisyon,satisdetayurunsatisfiyat,satisdetayodemead,satisdetayuruntektutar,sum(satisdetayurunadet) as satisdetayurunadet,sum(satisdetayuruntutar) as satisdetayuruntutar,sum(satisdetayurungirilenindirim) as satisdetayurungirilenindirim,sum(satisdetayurungeneltutar) as satisdetayurungeneltutar from tbl_satisdetay where satisdetayiade = 'N' and satisdetayid is not null " + Filtre_Sorgu + " group by satisdetayurunid,satisdetaydurum,satisdetayodemeid,satisdetayurunsatisfiyat,satisdetayiade", SQLGöster);
        }
        /// <summary>
        /// Stock page. It sums stock-move quantities for each stokdurum value with one query per
        /// value, then charts product availability and moves by status.
        /// </summary>
        private void Rapor_Stok()
        {
            //Adet,Toplam
            string Ekle = DataTable_Tek(CodeDB.Veritabanı("select sum(stokurunadet) from tbl_stok where stokdurum = 'EKLE'" + Filtre_Sorgu), false);
            string Satış = DataTable_Tek(CodeDB.Veritabanı("select sum(stokurunadet) from tbl_stok where stokdurum = 'SATIŞ'" + Filtre_Sorgu), false);
            string Çıkar = DataTable_Tek(CodeDB.Veritabanı("select sum(stokurunadet) from tbl_stok where stokdurum = 'ÇIKAR'" + Filtre_Sorgu), false);
            string İptal = DataTable_Tek(CodeDB.Veritabanı("select sum(stokurunadet) from tbl_stok where stokdurum = 'İPTAL'" + Filtre_Sorgu), false);
            string İade = DataTable_Tek(CodeDB.Veritabanı("select sum(stokurunadet) from tbl_stok where stokdurum = 'İADE'" + Filtre_Sorgu), false);
            string Satışİade = DataTable_Tek(CodeDB.Veritabanı("select sum(stokurunadet) from tbl_stok where stokdurum = 'SATIŞİADE'" + Filtre_Sorgu), false);

            //Bilgi
            Filtre_Bilgi = CodeSorgu.Başlık(Filtre_Bilgi, Ekle, "Ekle : " + Ekle, false);
            Filtre_Bilgi = CodeSorgu.Başlık(Filtre_Bilgi, Satış, "Satış : " + Satış, false);
            Filtre_Bilgi = CodeSorgu.Başlık(Filtre_Bilgi, Satışİade, "Satış İade : " + Satışİade, false);
            Filtre_Bilgi = CodeSorgu.Başlık(Filtre_Bilgi, Çıkar, "Çıkar : " + Çıkar, false);
            Filtre_Bilgi = CodeSorgu.Başlık(Filtre_Bilgi, İptal, "İptal : " + İptal, false);
            Filtre_Bilgi = CodeSorgu.Başlık(Filtre_Bilgi, İade, "İade : " + İade, true);
            label_Bilgi.Text = Filtre_Bilgi;

            //Filtre
            label_Filtre.Text = "Filtre : " + Filtre_Yazı;

            //Stok Durum Ürün
            string Kritik = DataTable_Tek(CodeDB.Veritabanı("select kritikstokadet from tbl_ayarprogram"), false);
            // Kritik, read from tbl_ayarprogram, splits products into Yok (≤ 0), Kritik (1 to
            // Kritik) and Normal (> Kritik). With Kritik 5: 0 is Yok, 3 is Kritik, 8 is Normal.
            // This chart reads current stock and ignores the date filter.
            tableLayoutPanel_Rapor.Controls.Add(CodeDB.DB_Chart("select 'Yok' as Yazı,count(*) as Sayı from tbl_urun where urunadet <= 0 union all select 'Kritik' as Yazı,count(*) as Sayı from tbl_urun where urunadet > 0 and urunadet <= " + Kritik + " union all select 'Normal' as Yazı,count(*) as Sayı from tbl_urun where urunadet > "+Kritik+"", "Yazı", "Sayı", "Stok Ürün Durum Grafik"), 0, 0);

            //Stok Durum Ürün
            tableLayoutPanel_Rapor.Controls.Add(CodeDB.DB_Chart("select stokdurum,sum(stokurunadet) as stokurunadet from tbl_stok where stokid is not null "+Filtre_Sorgu+" group by stokdurum", "stokdurum", "stokurunadet", "Stok Durum Ürün Grafik"), 0, 1);

            //DataGridView
            string[,] SQLGöster = { 
                { "urunid", "Ürün ID", "80"},
                { "urunadet", "Ürün Adet", "80"},
                { "urunbarkod", "Ürün Barkod", "110"},
                { "urunad", "Ürün Ad", "600"},
                };
            // Lists every product with no date filter. Colouring by "Ürün Adet" happens in
            // dataGridView_Rapor_CellFormatting.
            CodeDB.DB_DataGridView(dataGridView_Rapor, "select * from tbl_urun ", SQLGöster);

            //DataGridView Ayarla
            DataGridView_Button(dataGridView_Rapor, "Detay", 60, null);
        }

        /// <summary>
        /// Profitability page. A product's margin is ((average sale price − purchase price) /
        /// purchase price) × 100. Purchase price is the highest EKLE stock price, and average sale
        /// price is the sum of filtered SATIŞ stock prices divided by their row count.
        /// </summary>
        private void Rapor_Karlılık()
        {
            //Ortalama Toplam Karlılık
            string Toplam = DataTable_Tek(CodeDB.Veritabanı("select format(sum((((satışfiyat - alışfiyat) / alışfiyat) * 100))/ count(*),2) as karlılık from tbl_urun " +
            "\r\n            left join(select urunid, max(stokurunfiyat) as alışfiyat from tbl_stok where stokdurum = 'EKLE' group by urunid) as af on tbl_urun.urunid = af.urunid" +
            "\r\n            left join(select urunid, sum(stokurunadet) as stokurunadet, format(sum(stokurunfiyat) / count(stokurunadet), 2) as satışfiyat from tbl_stok where stokdurum = 'SATIŞ' "+Filtre_Sorgu+" group by urunid) as sf on tbl_urun.urunid = sf.urunid" +
            "\r\n            where satışfiyat is not null"), false);

            //Bilgi
            Filtre_Bilgi = CodeSorgu.Başlık(Filtre_Bilgi, Toplam, "Ortalama Toplam Karlılık : %" + Toplam, true);
            label_Bilgi.Text = Filtre_Bilgi;

            //Filtre
            label_Filtre.Text = "Filtre : " + Filtre_Yazı;

            //Ürün Karlılık Rapor
            tableLayoutPanel_Rapor.Controls.Add(CodeDB.DB_Chart("select 'Stok' as Yazı,sum(urunadet * stokurunfiyat) as Sayı from tbl_urun left join (select urunid,max(stokurunfiyat) as stokurunfiyat from tbl_stok where stokdurum = 'EKLE' group by urunid) as tbl_stok on tbl_urun.urunid = tbl_stok.urunid where urunadet > 0 " +
            "\r\n            union all " +
            "\r\n            select 'Satış' as Yazı,sum(urunadet * urunfiyat) as Say from tbl_urun where urunadet > 0 " +
            "\r\n            union all " +
            "\r\n            select 'Kar' as Yazı,sum(urunadet * urunfiyat) - sum(urunadet * stokurunfiyat) from tbl_urun left join (select urunid,max(stokurunfiyat) as stokurunfiyat from tbl_stok where stokdurum = 'EKLE' group by urunid) as tbl_stok on tbl_urun.urunid = tbl_stok.urunid where urunadet > 0", "Yazı", "Sayı", "Ürün Karlılık Rapor"), 0, 0);

            //DataGridView
            string[,] SQLGöster = {
                { "urunid","Ürün ID","50"},
                { "urunbarkod","Ürün Barkod","100"},
                { "urunad","Ürün Ad","400"},
                { "urunfiyat","Ürün Satış Fiyat","80"},
                { "alışfiyat","Ürün Alış Fiyat","80"},
                { "stokurunadet","Ürün Satış Adet","80"},
                { "satışfiyat","Ürün Ortalama Satış Fiyat","80"},
                { "karlılık","Ürün Karlılık Oran (%)","80"},
                };
            // Same margin formula per product. "where satışfiyat is not null" removes products
            // with no SATIŞ move in range.
            CodeDB.DB_DataGridView(dataGridView_Rapor, "select tbl_urun.urunid,urunbarkod,urunad,urunfiyat,alışfiyat,stokurunadet,satışfiyat,format(((satışfiyat - alışfiyat) / alışfiyat) * 100,2) as karlılık from tbl_urun " +
            "\r\n            left join (select urunid,max(stokurunfiyat) as alışfiyat from tbl_stok where stokdurum = 'EKLE' group by urunid) as af on tbl_urun.urunid = af.urunid" +
            "\r\n            left join (select urunid,sum(stokurunadet) as stokurunadet,format(sum(stokurunfiyat)/count(stokurunadet),2) as satışfiyat from tbl_stok where stokdurum = 'SATIŞ' "+Filtre_Sorgu+" group by urunid) as sf on tbl_urun.urunid = sf.urunid" +
            "\r\n            where satışfiyat is not null", SQLGöster);
        }

        /// <summary>
        /// Return page. It totals quantity and general amount of approved detail lines flagged as
        /// returned (satisdetayiade = 'Y'), then charts them by approving staff and by status.
        /// </summary>
        private void Rapor_İade()
        {
            //Adet,Toplam
            string İade = DataTable_Tek(CodeDB.Veritabanı("select sum(satisdetayurunadet) from tbl_satisdetay where satisdetaydurum = 'Onay' and satisdetayiade = 'Y' "+ Filtre_Sorgu + ""), false);
            string İadeHesap = DataTable_Tek(CodeDB.Veritabanı("select sum(satisdetayurungeneltutar) from tbl_satisdetay where satisdetaydurum = 'Onay' and satisdetayiade = 'Y' " + Filtre_Sorgu + ""), false);

            //Bilgi
            Filtre_Bilgi = CodeSorgu.Başlık(Filtre_Bilgi, İade, "İade Adet : " + İade, false);
            Filtre_Bilgi = CodeSorgu.Başlık(Filtre_Bilgi, İadeHesap, "İade Tutar : " + İadeHesap, true);
            label_Bilgi.Text = Filtre_Bilgi;

            //Filtre
            label_Filtre.Text = "Filtre : " + Filtre_Yazı;

            //Personel İade Grafik
            tableLayoutPanel_Rapor.Controls.Add(CodeDB.DB_Chart("select satisdetayonaypersonelad,sum(satisdetayurunadet) as satisdetayurunadet from tbl_satisdetay where satisdetayiade = 'Y' and satisdetayid is not null "+ Filtre_Sorgu + " group by satisdetayonaypersonelid", "satisdetayonaypersonelad", "satisdetayurunadet", "Personel İade Grafik"), 0, 0);

            //Durum İade Grafik
            tableLayoutPanel_Rapor.Controls.Add(CodeDB.DB_Chart("select satisdetaydurum,sum(satisdetayurunadet) as satisdetayurunadet from tbl_satisdetay where satisdetayiade = 'Y' and satisdetayid is not null " + Filtre_Sorgu + " group by satisdetaydurum", "satisdetaydurum", "satisdetayurunadet", "Durum İade Grafik"), 0, 1);

            //DataGridView
            string[,] SQLGöster = {
                { "satisdetayurunbarkod","Ürün Barkod","110"},
                { "satisdetayurunad","Ürün Ad","200"},
                { "satisdetayuruntektutar","Ürün İade Fiyat","60"},
                { "satisdetayurunadet","Adet","60"},
                { "satisdetayurungeneltutar","Genel İade Tutar","80"},
                };
            // Groups returned lines by product and sale price, so one product returned at two
            // prices gives two rows.
            CodeDB.DB_DataGridView(dataGridView_Rapor, "select satisdetaydurum,satisdetayurunbarkod,satisdetayurunad,satisdetayurunfiyat,satisdetayurunindirim,satisdetayurunkomisyon,satisdetayurunsatisfiyat,satisdetayodemead,satisdetayuruntektutar,sum(satisdetayurunadet) as satisdetayurunadet,sum(satisdetayuruntutar) as satisdetayuruntutar,sum(satisdetayurungirilenindirim) as satisdetayurungirilenindirim,sum(satisdetayurungeneltutar) as satisdetayurungeneltutar from tbl_satisdetay where satisdetaydurum = 'Onay' and satisdetayiade = 'Y' and satisdetayid is not null " + Filtre_Sorgu + " group by satisdetayurunid,satisdetayurunsatisfiyat", SQLGöster);
        }
        /// <summary>
        /// End-of-day page. Rapor has already reset Filtre_Bilgi to null, so the summary label ends
        /// up empty here.
        /// </summary>
        private void Rapor_RaporGünSonu()
        {
            //Bilgi
            label_Bilgi.Text = Filtre_Bilgi;

            //Filtre
            label_Filtre.Text = "Filtre : " + Filtre_Yazı;

            //DataGridView
            string[,] SQLGöster = {
                { "gunsonuid","ID","80"},
                { "gunsonuzaman","GünSonu Zaman","130"},
                { "gunsonupersonelad","Personel Ad","110"},
                { "siparisadet","Sipariş Adet","60"},
                { "siparishesap","Sipariş Hesap","60"},
                { "satisrapor","Satış Rapor","60"},
                { "odemerapor","Ödeme Rapor","60"},
                { "durumrapor","Durum Rapor","60"},
                { "personelrapor","Personel Rapor","60"},
                { "indirimrapor","İndirim Rapor","60"},
                { "stokrapor","Stok Rapor","60"},
                { "urunsatisrapor","Ürün Rapor","60"},
                { "karlilikrapor","Karlılık Rapor","60"},
                };
            // When reached through its button, Rapor() has cleared Filtre_Sorgu, so every
            // tbl_gunsonu row is listed.
            CodeDB.DB_DataGridView(dataGridView_Rapor, "select * from tbl_gunsonu where gunsonuid is not null " + Filtre_Sorgu + "", SQLGöster);

            //DataGridView Ayarla
            DataGridView_Button(dataGridView_Rapor, "Yazdır", 60, null);
        }

        //----------------------------------------------------------------------//

        private void dataGridView_Rapor_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Runs for each cell the grid formats and colours rows by the value under a header.
            // Only the sales and stock pages have rules.
            if (Rapor_Sayfa == "RaporSatış")
            {
                // Sales rows whose "Durum" cell equals "İptal" get a red background with white
                // text.
                DataGridView_RowColor(dataGridView_Rapor, "Durum", "İptal", "==", Color.Red, Color.White, e);
            }
            if (Rapor_Sayfa == "RaporStok")
            {
                // Kritik is read again from tbl_ayarprogram on each formatting event of the stock
                // page.
                string Kritik = DataTable_Tek(CodeDB.Veritabanı("select kritikstokadet from tbl_ayarprogram"), false);
                // All three rules are applied in this order. A count can meet more than one rule
                // (0 meets both ≤ 0 and ≤ Kritik; a count equal to Kritik meets both ≤ and ≥), so
                // the final colour depends on how DataGridView_RowColor handles later calls.
                DataGridView_RowColor(dataGridView_Rapor, "Ürün Adet", "0", "<=", Color.Red, Color.White, e);
                DataGridView_RowColor(dataGridView_Rapor, "Ürün Adet", Kritik, "<=", Color.Orange, Color.White, e);
                DataGridView_RowColor(dataGridView_Rapor, "Ürün Adet", Kritik, ">=", Color.Green, Color.White, e);
            }
        }

        /// <summary>
        /// Reads the ID from the current row, then acts only if the clicked column's header is the
        /// button text added by the page method.
        /// </summary>
        private void dataGridView_Rapor_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Rapor_Sayfa == "RaporSatış")
            {
                string ID = DataGridView_Alan(dataGridView_Rapor, "satisid");
                if (CodeÖzellik.DataGridView_HeaderText(dataGridView_Rapor, e) == "Detay")
                {
                    // Opens the detail form for the sale whose satisid is on the clicked row.
                    CodeForm.Form_SatışDetay(ID);
                }
            }
            if (Rapor_Sayfa == "RaporGünSonu")
            {
                string ID = DataGridView_Alan(dataGridView_Rapor, "gunsonuid");
                if (DataGridView_HeaderText(dataGridView_Rapor, e) == "Yazdır")
                {
                    // Reprints the end-of-day receipt identified by gunsonuid; the time argument
                    // is null here, unlike the new end-of-day print.
                    CodeSorgu.Yazdır("Rapor", "Adisyon", ID, null);
                }
            }
        }

        /// <summary>
        /// Closes the day. It first counts sales still marked satisgunsonu = 'N' and stops with a
        /// warning when the count text is "0".
        /// </summary>
        private void button_GünSonu_Click(object sender, EventArgs e)
        {
            string SiparisSayısı = DataTable_Tek(CodeDB.Veritabanı("select count(*) from tbl_satis where satisgunsonu = 'N'"), true);
            if (SiparisSayısı == "0")
            {
                CodeTool.Uyarı("GünSonu Alınamadı ! Sistemde Sipariş Bulunmadı ! ", "Uyarı", 0);
            }
            else
            {
                // Form_Şifre shows the password dialog; the entered value is then read from
                // CodeForm.Şifre, and null ends the handler without a message.
                CodeForm.Form_Şifre();
                string Şifre = CodeForm.Şifre;
                if (Şifre != null)
                {
                    // Backslashes and single quotes are doubled so the password stays inside the
                    // quoted SQL literal.
                    string ŞifreSorgu = Şifre.Replace("\\", "\\\\").Replace("'", "''");
                    DataTable Personel = CodeDB.Veritabanı("select * from tbl_personel where personelsifre = '"+ŞifreSorgu+"' and personelsil = 'N'");
                    // DataTable_Tek returning "false" is treated as "no active staff with this
                    // password".
                    if (DataTable_Tek(Personel, false) == "false")
                    {
                        CodeTool.Uyarı("Şifreye Ait Personel Bulunamadı !", "Uyarı", 0);
                    }
                    else
                    {
                        // Runs once per matching staff row. Each pass asks about printing, closes
                        // the day with that staff member's id and name, and reports the outcome.
                        foreach (DataRow Personel_Row in Personel.Rows)
                        {
                            string GünSonuZaman = CodeTool.TarihSaat;
                            string personelid= Personel_Row["personelid"].ToString();
                            string personelad= Personel_Row["personelad"].ToString();
                            // Printing happens before CodeSorgu.GünSonu and uses the same
                            // timestamp string that is passed to the close.
                            if (CodeTool.Soru("Gün Sonu Yazılsın mı ?", "Soru")) CodeSorgu.Yazdır("Rapor", "Adisyon", null, GünSonuZaman);
                            string Durum = CodeSorgu.GünSonu(GünSonuZaman, personelid, personelad, false);
                            // GünSonu reports by string: "null" means no orders were found,
                            // "false" means failure, and anything else means success.
                            if (Durum == "null") CodeTool.Uyarı("GünSonu Alınamadı ! Sistemde Sipariş Yok.", "Uyarı", 0);
                            else if (Durum == "false") CodeTool.Uyarı("GünSonu Alınamadı ! Lütfen Sistem Yöneticisine Başvurun.", "Uyarı", 0);
                            else
                            {
                                CodeTool.Uyarı("GünSonu Başarıyla Alındı.", "Uyarı", 0);
                                // Rebuilds the current page with the filter reset, so it now
                                // reflects the closed day.
                                Rapor();
                            }
                        }
                    }
                }
            }
        }
        private void button_FiltreAç_Click(object sender, EventArgs e)
        {
            // Toggles the filter panel each click.
            if (panel_Filtre.Visible == false) panel_Filtre.Visible = true; else panel_Filtre.Visible = false;

            // Loads the stored range into the pickers and records their text, which
            // button_Filtre_Click compares against.
            dateTimePicker_FiltreTarihBaşlangıç.Value = TarihBaşlangıç;
            dateTimePicker_FiltreTarihBitiş.Value = TarihBitiş;
            FiltreTarihBaşlangıç = dateTimePicker_FiltreTarihBaşlangıç.Value.ToString("yyyy-MM-dd H:mm:ss");
            FiltreTarihBitiş = dateTimePicker_FiltreTarihBitiş.Value.ToString("yyyy-MM-dd H:mm:ss");
        }

        /// <summary>
        /// Applies the picker range and rebuilds the current page with it.
        /// </summary>
        private void button_Filtre_Click(object sender, EventArgs e)
        {
            panel_Filtre.Visible = false;

            string TarihBaşlangıçS = dateTimePicker_FiltreTarihBaşlangıç.Value.ToString("yyyy-MM-dd H:mm:ss");
            string TarihBitişS = dateTimePicker_FiltreTarihBitiş.Value.ToString("yyyy-MM-dd H:mm:ss");

            // The stored DateTime changes only when the picker text differs from the text saved at
            // panel open; text has one-second resolution.
            if (FiltreTarihBaşlangıç != TarihBaşlangıçS) TarihBaşlangıç = dateTimePicker_FiltreTarihBaşlangıç.Value;
            if (FiltreTarihBitiş != TarihBitişS) TarihBitiş = dateTimePicker_FiltreTarihBitiş.Value;

            // For example, start and end texts S and E give " between 'S' and 'E' ", which Rapor
            // prefixes with the page's time column.
            Filtre_Tarih = " between '" + TarihBaşlangıçS + "' and '" + TarihBitişS + "' ";
            // true keeps Filtre_Tarih, so Rapor takes the date-range branch.
            Rapor(true);
        }

        private void button_FiltreSıfırla_Click(object sender, EventArgs e)
        {
            // Rapor() defaults to false, dropping the range and returning to today's
            // not-yet-closed rows.
            Rapor();
        }

        private void button_RaporSatış_Click(object sender, EventArgs e)
        {
            // Page buttons pass true so an active date range carries over to the new report.
            Rapor_Sayfa = "RaporSatış";
            Rapor(true);
        }

        private void button_RaporÜrün_Click(object sender, EventArgs e)
        {
            Rapor_Sayfa = "RaporÜrün";
            Rapor(true);
        }

        private void button_RaporStok_Click(object sender, EventArgs e)
        {
            Rapor_Sayfa = "RaporStok";
            Rapor(true);
        }

        private void button_KarlılıkRapor_Click(object sender, EventArgs e)
        {
            Rapor_Sayfa = "RaporKarlılık";
            Rapor(true);
        }

        private void button_İadeRapor_Click(object sender, EventArgs e)
        {
            Rapor_Sayfa = "İadeRapor";
            Rapor(true);
        }

        private void button_RaporGünSonu_Click(object sender, EventArgs e)
        {
            // Unlike the other page buttons, this one resets the filter, so every end-of-day
            // record is shown.
            Rapor_Sayfa = "RaporGünSonu";
            Rapor();
        }

        /// <summary>
        /// Prints an end-of-day report for open sales without closing the day. It uses the same
        /// open-sales check as button_GünSonu_Click.
        /// </summary>
        private void button_Yazdır_Click(object sender, EventArgs e)
        {
            string SiparisSayısı = DataTable_Tek(CodeDB.Veritabanı("select count(*) from tbl_satis where satisgunsonu = 'N'"), true);
            if (SiparisSayısı == "0")
            {
                CodeTool.Uyarı("GünSonu Alınamadı ! Sistemde Sipariş Bulunmadı ! ", "Uyarı", 0);
            }
            else
            {
                string GünSonuZaman = CodeTool.TarihSaat;
                // Passes a fresh timestamp and no ID, as the print before a close does.
                CodeSorgu.Yazdır("Rapor", "Adisyon", null, GünSonuZaman);
            }
        }
    }
}
