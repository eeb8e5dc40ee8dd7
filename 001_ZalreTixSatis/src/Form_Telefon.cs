namespace ZalreTixSatis
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using MiveNix;

    public partial class Form_Telefon : Form
    {
        public Form_Telefon()
        {
            InitializeComponent();
        }

        CodeDB CodeDB = new CodeDB();
        CodeTool CodeTool = new CodeTool();
        CodeSorgu CodeSorgu = new CodeSorgu();

        public string gelensiparisid;
        public string satisid;

        string Telefon = string.Empty, MüşteriID = string.Empty;

        /// <summary>Rows of a parameterised query as the key/text pairs Array_ComboBox takes.</summary>
        string[,] Dizi(string Sql, params object[] Değerler)
        {
            DataTable DataTable = CodeDB.Veritabanı(Sql, Değerler);
            // Returns an empty 0-by-2 array instead of null when no rows come back.
            if (CodeÖzellik.DataTable_Tek(DataTable) == "false") return new string[0, 2];
            string[,] Dizi = new string[DataTable.Rows.Count, 2];
            for (int i = 0; i < DataTable.Rows.Count; i++)
            {
                Dizi[i, 0] = CodeÖzellik.Yazı(DataTable.Rows[i][0]);
                Dizi[i, 1] = CodeÖzellik.Yazı(DataTable.Rows[i][1]);
            }
            return Dizi;
        }

        private void Form_Telefon_Load(object sender, EventArgs e)
        {
            Telefon = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select gelentelefon from tbl_gelensiparis where gelensiparisid = @p0", gelensiparisid));
            // The leading 0 is added only for display. Telefon keeps the stored form, which is
            // used for the lookup and the insert.
            label_Telefon.Text = "Telefon : 0" + Telefon;

            // Several customer rows may share one phone number; the newest one, with the highest
            // musteriid, is used.
            DataTable Müşteri = CodeDB.Veritabanı("select * from tbl_musteri where musteritelefon = @p0 order by musteriid desc limit 1", Telefon);
            if (CodeÖzellik.DataTable_Tek(Müşteri) != "false")
            {
                MüşteriID = CodeÖzellik.Yazı(Müşteri.Rows[0]["musteriid"]);
                textBox_AdSoyad.Text = CodeÖzellik.Yazı(Müşteri.Rows[0]["musteriadsoyad"]);
                textBox_MüşteriNot.Text = CodeÖzellik.Yazı(Müşteri.Rows[0]["musterinot"]);
            }

            CodeDB.Array_ComboBox(comboBox_Şehir, Dizi("select sehirkodu,sehiradi from tbl_sehir order by sira,sehiradi"), "Şehir Seçiniz");
            // This also runs when no customer was found, and MüşteriID is then the empty string.
            CodeDB.Array_ComboBox(comboBox_Adres, Dizi("select musteriadresid,musteriadres from tbl_musteriadres where musteriid = @p0 order by musteriadresid desc", MüşteriID), "Yeni Adres");
            // Index 0 is the "Yeni Adres" entry, so index 1 is the newest saved address because
            // the list is ordered by id descending. Selecting it runs
            // comboBox_Adres_SelectedIndexChanged, which needs the city list filled on the line
            // above.
            if (comboBox_Adres.Items.Count > 1) comboBox_Adres.SelectedIndex = 1;
        }

        private void comboBox_Adres_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataTable Adres = CodeDB.Veritabanı("select * from tbl_musteriadres where musteriadresid = @p0", CodeÖzellik.Value(comboBox_Adres));
            bool Var = CodeÖzellik.DataTable_Tek(Adres) != "false";

            textBox_Adres.Text = Var ? CodeÖzellik.Yazı(Adres.Rows[0]["musteriadres"]) : "";
            textBox_AdresNot.Text = Var ? CodeÖzellik.Yazı(Adres.Rows[0]["musteriadresnot"]) : "";
            // Order matters: setting Şehir refills İlçe through its handler, and setting İlçe
            // refills Semt, so each list holds the right codes before its value is set. With no
            // address row all three fall back to "-1".
            comboBox_Şehir.SelectedValue = Var ? CodeÖzellik.Yazı(Adres.Rows[0]["sehirkodu"]) : "-1";
            comboBox_İlçe.SelectedValue = Var ? CodeÖzellik.Yazı(Adres.Rows[0]["ilcekodu"]) : "-1";
            comboBox_Semt.SelectedValue = Var ? CodeÖzellik.Yazı(Adres.Rows[0]["semtkodu"]) : "-1";
        }

        private void comboBox_Şehir_SelectedIndexChanged(object sender, EventArgs e)
        {
            CodeDB.Array_ComboBox(comboBox_İlçe, Dizi("select ilcekodu,ilceadi from tbl_ilce where sehirkodu = @p0 order by ilceadi", CodeÖzellik.Value(comboBox_Şehir)), "İlçe Seçiniz");
        }

        private void comboBox_İlçe_SelectedIndexChanged(object sender, EventArgs e)
        {
            CodeDB.Array_ComboBox(comboBox_Semt, Dizi("select semtkodu,semtadi from tbl_semt where sehirkodu = @p0 and ilcekodu = @p1 order by semtadi", CodeÖzellik.Value(comboBox_Şehir), CodeÖzellik.Value(comboBox_İlçe)), "Semt Seçiniz");
        }

        private void textBox_AdSoyad_TextChanged(object sender, EventArgs e)
        {
            CodeÖzellik.Çevir(textBox_AdSoyad, true);
        }

        private void button_Kaydet_Click(object sender, EventArgs e)
        {
            string AdresID = CodeÖzellik.Value(comboBox_Adres);
            string Şehir = CodeÖzellik.Value(comboBox_Şehir), İlçe = CodeÖzellik.Value(comboBox_İlçe), Semt = CodeÖzellik.Value(comboBox_Semt);

            if (textBox_AdSoyad.Text == "") CodeTool.Uyarı("Lütfen Müşteri Ad Soyad Yazınız !", "Uyarı", 0);
            else if (textBox_Adres.Text == "") CodeTool.Uyarı("Lütfen Müşteri Adres Yazınız !", "Uyarı", 0);
            else
            {
                // A new customer's id must be known before the address insert below, because that
                // insert stores it.
                if (MüşteriID == "") MüşteriID = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("insert into tbl_musteri (musteritelefon,musteriadsoyad,musterinot) values (@p0,@p1,@p2)", Telefon, textBox_AdSoyad.Text, textBox_MüşteriNot.Text));
                else CodeDB.Veritabanı("update tbl_musteri set musteriadsoyad = @p0,musterinot = @p1 where musteriid = @p2", textBox_AdSoyad.Text, textBox_MüşteriNot.Text, MüşteriID);

                // "-1" means "Yeni Adres" was chosen, so a new address row is inserted instead of
                // updating one.
                if (AdresID == "-1") AdresID = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("insert into tbl_musteriadres (musteriid,sehirkodu,ilcekodu,semtkodu,musteriadres,musteriadresnot) values (@p0,@p1,@p2,@p3,@p4,@p5)", MüşteriID, Şehir, İlçe, Semt, textBox_Adres.Text, textBox_AdresNot.Text));
                else CodeDB.Veritabanı("update tbl_musteriadres set sehirkodu = @p0,ilcekodu = @p1,semtkodu = @p2,musteriadres = @p3,musteriadresnot = @p4 where musteriadresid = @p5", Şehir, İlçe, Semt, textBox_Adres.Text, textBox_AdresNot.Text, AdresID);

                // satisid may be set by the caller. Otherwise it is read from the order row, and
                // nullif on the next line stores an empty value as NULL.
                if (string.IsNullOrEmpty(satisid)) satisid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select satisid from tbl_gelensiparis where gelensiparisid = @p0", gelensiparisid));
                CodeDB.Veritabanı("update tbl_gelensiparis set musteriid = @p0,musteriadresid = @p1,satisid = nullif(@p2,''),gelensiparisdurum = 'KAYDEDİLDİ' where gelensiparisid = @p3", MüşteriID, AdresID, satisid, gelensiparisid);

                CodeTool.Uyarı("Müşteri Bilgileri Kaydedildi.", "Başarılı", 1000);
                Close();
            }
        }

        private void button_Yazdır_Click(object sender, EventArgs e)
        {
            CodeSorgu.Yazdır("Müşteri", "Adisyon", gelensiparisid);
        }
    }
}
