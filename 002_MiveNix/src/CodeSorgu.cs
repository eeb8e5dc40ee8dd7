/*
 * Sets up and serves a MySQL-backed sales program. It installs and starts the local database
 * service, brings its tables in line with XML column lists embedded in the assembly, seeds them,
 * checks for updates, prices items, builds end-of-day reports and draws receipts and labels with
 * System.Drawing printing. Lists travel as strings framed by a separator, such as ",a,b,": Dizi
 * builds them and Dizi_Array splits them, Rapor emits them, GünSonu stores them and Yazdır_Rapor
 * prints them one entry per line. Printing runs from Yazdır to Yazdır_Biçim, which sets the fonts,
 * widths and the vertical cursor YazıBoşluk for each copy. A PrintPage handler then calls
 * Yazdır_Başlık, Yazdır_Belge and Yazdır_Alt, and all of them move that shared cursor. Settings
 * are read from the registry first and from the tbl_ayarprogram table when the registry has no
 * value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Xml;
using MySql.Data.MySqlClient;
using Newtonsoft.Json.Linq;
using Zen.Barcode;

namespace MiveNix
{
    public class CodeSorgu
    {
        /// <summary>
        /// Every SQL statement in this class goes through CodeDB.Veritabanı. Single values are read
        /// back with CodeÖzellik.DataTable_Tek, and the code treats its string "false" as "no row".
        /// </summary>
        private CodeDB CodeDB = new CodeDB();
        private CodeTool CodeTool = new CodeTool();
        private bool Kasa_Yaz = false;
        private string Yazıcı_ID = string.Empty;

        /// <summary>
        /// Left x position used by the label layouts in Yazdır_Yazı's callers and Yazdır_Belge. The
        /// label branches move it to the right-hand column, and the Satış branch reads it without
        /// resetting it, so it keeps whatever the last label layout left (10 at start).
        /// </summary>
        private int YazıSolBoşluk = 10;
        /// <summary>
        /// Width of the text rectangle in Yazdır_Yazı: 260 for the 80mm format and 190 for 58mm, as
        /// set by Yazdır_Biçim.
        /// </summary>
        private int Kapsayıcı_Boyut = 260;
        /// <summary>
        /// Vertical cursor shared by all drawing helpers. Each one draws at this y and then moves
        /// it down, and Yazdır_Biçim sets it to 10 before every copy, so a page always starts at
        /// the same height.
        /// </summary>
        private int YazıBoşluk = 0;
        /// <summary>
        /// Size step taken from the printer row's yaziboyut column. It is added to font sizes and
        /// shrinks the characters allowed per line in Yazdır_Yazı.
        /// </summary>
        private int YazıBoyut = 0;
        private int YazıUzunluk = 0;
        private int YazıAralık = 0;
        private int YazıOrta = 0;

        private Font Font_Başlık = null;
        private Font Font_Büyük = null;
        private Font Font_Normal = null;
        private Font Font_Rapor = null;
        private Font Font_Detay = null;
        private Font Font_Reklam = null;
        private Font Font_Uyarı = null;
        private Font Font_UyarıInce = null;

        private Pen Çizgi = null;
        private Pen Çizgi_Kesik = null;

        private int Barkod_Boyut = 0;
        /// <summary>
        /// Offset subtracted from almost every position in the label layouts: 0 for 80mm and 5 for
        /// 58mm. YazıBarkodOrta is the x of the label's right-hand price column.
        /// </summary>
        private int YazıBarkod = 0;
        private int YazıBarkodOrta = 0;

        private Font Font_BarkodBaşlık = null;
        private Font Font_BarkodFiyat = null;
        private Font Font_Barkod = null;
        private Font Font_BarkodÇizgi = null;

        /// <summary>
        /// Escapes the value with MySqlHelper.EscapeString so it can sit inside a single-quoted SQL
        /// literal. A null passes through unchanged, and concatenating null yields empty text, so a
        /// null id produces a condition such as = ''.
        /// </summary>
        private static string Güvenli(string Değer)
        {
            if (Değer == null) return null;

            return MySqlHelper.EscapeString(Değer);
        }

        #region Genel

        public void Veritabanı_Kontrol()
        {
            // Status is first read further down, after the start commands have run.
            // ServiceController caches the status from that first read, so it reflects the service
            // state after net start.
            ServiceController sc = new ServiceController(CodeTool.Service);

            // When the MySQL folder under Root is missing, a helper program is started and waited
            // for, so the binaries exist before the install commands below run.
            if (!Directory.Exists(CodeTool.Root + "MySQL"))
            {
                CodeTool.Program_Başlat("ZalreTixSatisGerekli");
                CodeTool.Program_Bekle("ZalreTixSatisGerekli");
            }

            // The order matters: the policy value is set first so the shell commands can run, then
            // the service is installed with its my.ini, started, and only then is the root
            // password set through mysqladmin.
            CodeTool.CMD("REG add HKCU\\Software\\Policies\\Microsoft\\Windows\\System /v DisableCMD /t REG_DWORD /d 0 /f");
            CodeTool.CMD(CodeTool.Root + @"MySQL\bin\mysqld --install " + CodeTool.Service + " --defaults-file=\"" + CodeTool.Root + @"MySQL\my.ini""");
            CodeTool.CMD("net start " + CodeTool.Service);
            CodeTool.CMD("mysqladmin -uroot -hlocalhost password \"" + CodeTool.Password + "\"");

            // The database is created and the firewall rule for the configured port added only
            // when the service reports Running.
            if (sc.Status == ServiceControllerStatus.Running)
            {
                CodeDB.DB_Create(CodeTool.Database);
                CodeTool.Firewall(CodeTool.Service, CodeTool.Port);
            }

            // Schema sync runs only while the registry flag DBKontrol is "true". Güncelle_Kontrol
            // sets it before launching the updater, and the end of this method clears it.
            if (CodeTool.Registry("DBKontrol", null, false, "ZalreTixSatıs") == "true")
            {
                // Each embedded resource under <assembly>.DB_File with the xml extension is named
                // after a table. Its <column> elements must each carry field, type, null, key,
                // default and extra children, because reading InnerText of a missing child throws.
                foreach (string DB_File in CodeTool.Assembly_File(Assembly.GetExecutingAssembly().GetName().Name + ".DB_File", "xml"))
                {
                    XmlDocument document = new XmlDocument();
                    Stream Akış = Assembly.GetExecutingAssembly().GetManifestResourceStream(Assembly.GetExecutingAssembly().GetName().Name + ".DB_File." + DB_File + ".xml");
                    StreamReader dosya = new StreamReader(Akış);
                    document.Load(dosya);

                    XmlNodeList columnList = document.GetElementsByTagName("column");

                    // Collects the names of primary-key columns that are not auto_increment, in
                    // Dizi's framed form, for example ",kod,sira,". It is turned into one
                    // composite key after the loop.
                    string fieldKey = string.Empty;

                    for (int i = 0; i < columnList.Count; i++)
                    {
                        string field = columnList[i]["field"].InnerText;
                        string type = columnList[i]["type"].InnerText;
                        string _null = columnList[i]["null"].InnerText;
                        string key = columnList[i]["key"].InnerText;
                        string _default = columnList[i]["default"].InnerText;
                        string extra = columnList[i]["extra"].InnerText;

                        // Turns XML values into SQL fragments. For example default "0" becomes
                        // DEFAULT '0', null "NO" becomes NOT NULL and "YES" becomes empty so the
                        // column stays nullable; any other null text is passed on as written.
                        if (_default != "")
                            _default = "DEFAULT '" + _default + "'";


                        if (_null == "NO")
                            _null = "NOT NULL";

                        if (_null == "YES")
                            _null = "";

                        // An auto_increment column carries its own PRIMARY KEY clause, which is
                        // used only in the CREATE TABLE statement. Other PRI columns are deferred
                        // to fieldKey and their key text is blanked.
                        if (extra == "auto_increment")
                        {
                            extra = "AUTO_INCREMENT";
                            key = ",PRIMARY KEY(`" + field + "`)";
                        }
                        else
                        {
                            if (key == "PRI")
                            {
                                fieldKey = Dizi(true, fieldKey, field, ',');
                                key = "";
                            }
                        }

                        // Table existence is checked again for every column. On a fresh database
                        // with columns id, ad, fiyat, the table is created with id and the next
                        // two columns go through ADD COLUMN because the table now exists.
                        string DB_Kontrol_Tablo = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("show tables from " + CodeTool.Database + " like '" + DB_File + "'"), false);

                        if (DB_Kontrol_Tablo == "false")
                        {
                            // The table is created only from the first column; later columns are
                            // added by the ALTER branch.
                            if (i == 0)
                                CodeDB.Veritabanı("create table `" + DB_File + "` (`" + field + "` " + type + " " + _null + " " + _default + " " + extra + " " + key + ") ENGINE = innodb DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci;");
                        }
                        else
                        {
                            // A column that already exists is MODIFYed so its type, nullability
                            // and default follow the XML; a missing one is added.
                            string DB_Kontrol_Alan = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("show columns from " + DB_File + " where Field = '" + field + "'"), false);

                            if (DB_Kontrol_Alan == "false")
                                CodeDB.Veritabanı("alter table " + DB_File + " ADD COLUMN `" + field + "` " + type + " " + _null + " " + _default + " " + extra + "");
                            else
                                CodeDB.Veritabanı("alter table " + DB_File + " MODIFY `" + field + "` " + type + " " + _null + " " + _default + " " + extra + "");
                        }
                    }

                    dosya.Close();

                    // Any existing primary key is dropped before the composite one is added.
                    // Substring strips the outer separators, so ",kod,sira," becomes "kod,sira".
                    if (fieldKey != "")
                    {
                        string DB_Check = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("show keys from " + DB_File + " where Key_name = 'PRIMARY'"), false);

                        if (DB_Check != "false")
                            CodeDB.Veritabanı("alter table " + DB_File + " DROP PRIMARY KEY");

                        CodeDB.Veritabanı("alter table " + DB_File + " ADD PRIMARY KEY(" + fieldKey.Substring(1, fieldKey.Length - 2) + ")");
                    }
                }
                CodeDB.Veritabanı("GRANT ALL PRIVILEGES ON " + CodeTool.Database + ".* TO 'root'@'%' IDENTIFIED BY '" + CodeTool.Password + "';");
            }

            // This loop runs on every call. tbl_gunsonu is switched to MyISAM each time, while
            // seeding through DB_Doldur happens only while the flag is still "true".
            foreach (string DB_File in CodeTool.Assembly_File(Assembly.GetExecutingAssembly().GetName().Name + ".DB_File", "xml"))
            {
                if (DB_File == "tbl_gunsonu")
                    CodeDB.Veritabanı("alter table " + DB_File + " ENGINE = MyISAM;");

                if (CodeTool.Registry("DBKontrol", null, false, "ZalreTixSatıs") == "true")
                    DB_Doldur(DB_File);
            }

            // Clearing the flag makes later starts skip schema sync and seeding until
            // Güncelle_Kontrol sets it again.
            CodeTool.Registry("DBKontrol", "false", false, "ZalreTixSatıs");
        }

        /// <summary>
        /// Seeds one table by name; names it does not handle do nothing. Any exception is logged
        /// with the table name, which ends the work for that table only, because Veritabanı_Kontrol
        /// calls this once per table.
        /// </summary>
        public void DB_Doldur(string Tablo)
        {
            try
            {
                // The count(*) guard inserts defaults only into an empty table, so repeated runs
                // do not add duplicate rows.
                if (Tablo == "tbl_ayarprogram")
                {
                    string Kontrol = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select count(*) from tbl_ayarprogram"), false);
                    if (Kontrol == "0")
                        CodeDB.Veritabanı("insert into tbl_ayarprogram (stokkontroluyari) value('true')");
                }

                if (Tablo == "tbl_personel")
                {
                    string Kontrol = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select count(*) from tbl_personel"), false);
                    if (Kontrol == "0")
                        CodeDB.Veritabanı("insert into tbl_personel (personelyetki,personelad,personelsifre) value('Yönetici','SiparişMatik','1234')");
                }

                // Location tables are fetched from the web API on every call and written as
                // upserts. When a unique key covers the codes, a rerun refreshes names instead of
                // adding rows. A null response skips the table, and a body that is not a JSON
                // array throws into the catch.
                if (Tablo == "tbl_sehir")
                {
                    string Sehir = CodeTool.WebClient(CodeTool.ApiURL, "Sistem_Şehir", null, null);

                    if (Sehir != null)
                    {
                        JArray jsonArray = JArray.Parse(Sehir);

                        foreach (JToken token in jsonArray)
                        {
                            JObject dataObj = (JObject)token;

                            string SehirKodu = Güvenli((string)dataObj["SehirKodu"]);
                            string SehirAdi = Güvenli((string)dataObj["SehirAdi"]);
                            string Sira = Güvenli((string)dataObj["sira"]);

                            CodeDB.Veritabanı("INSERT INTO tbl_sehir (sehirkodu,sehiradi) " +
                                              "VALUES ('" + SehirKodu + "','" + SehirAdi + "') ON DUPLICATE KEY UPDATE " +
                                              "sehiradi = '" + SehirAdi + "', sira = '" + Sira + "'");
                        }
                    }
                }

                if (Tablo == "tbl_ilce")
                {
                    string Ilce = CodeTool.WebClient(CodeTool.ApiURL, "Sistem_İlçe", null, null);

                    if (Ilce != null)
                    {
                        JArray jsonArray = JArray.Parse(Ilce);

                        foreach (JToken token in jsonArray)
                        {
                            JObject dataObj = (JObject)token;

                            string SehirKodu = Güvenli((string)dataObj["SehirKodu"]);
                            string IlceKodu = Güvenli((string)dataObj["IlceKodu"]);
                            string IlceAdi = Güvenli((string)dataObj["IlceAdi"]);

                            CodeDB.Veritabanı("INSERT INTO tbl_ilce (sehirkodu,ilcekodu,ilceadi) " +
                                              "VALUES ('" + SehirKodu + "','" + IlceKodu + "','" + IlceAdi + "') ON DUPLICATE KEY UPDATE " +
                                              "ilceadi = '" + IlceAdi + "'");
                        }
                    }
                }

                if (Tablo == "tbl_semt")
                {
                    string Semt = CodeTool.WebClient(CodeTool.ApiURL, "Sistem_Semt", null, null);

                    if (Semt != null)
                    {
                        JArray jsonArray = JArray.Parse(Semt);

                        foreach (JToken token in jsonArray)
                        {
                            JObject dataObj = (JObject)token;

                            string SehirKodu = Güvenli((string)dataObj["SehirKodu"]);
                            string IlceKodu = Güvenli((string)dataObj["IlceKodu"]);
                            string SemtKodu = Güvenli((string)dataObj["SemtKodu"]);
                            string SemtAdi = Güvenli((string)dataObj["SemtAdi"]);

                            CodeDB.Veritabanı("INSERT INTO tbl_semt (sehirkodu,ilcekodu,semtkodu,semtadi) " +
                                              "VALUES ('" + SehirKodu + "','" + IlceKodu + "','" + SemtKodu + "','" + SemtAdi + "') ON DUPLICATE KEY UPDATE " +
                                              "semtadi = '" + SemtAdi + "'");
                        }
                    }
                }

                // Seeds the two default payment types only when the table is empty.
                if (Tablo == "tbl_odemetipi")
                {
                    string Kontrol = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select count(*) from tbl_odemetipi"), false);
                    if (Kontrol == "0")
                    {
                        CodeDB.Veritabanı("insert into tbl_odemetipi (odemead) value('Nakit')");
                        CodeDB.Veritabanı("insert into tbl_odemetipi (odemead) value('KrediKartı')");
                    }
                }
            }
            catch (Exception ex) { CodeTool.Log("İşlem : DB_Doldur - " + Tablo + " " + ex.Message, CodeTool.ProgramAd); }
        }

        /// <summary>
        /// Compares the server version with the registry version as doubles. Uyarı lowers the local
        /// value by 1, which forces a download when the versions are equal: local 3.2 and server
        /// 3.2 gives 3.2 &gt; 2.2. An empty server version skips everything.
        /// </summary>
        public void Güncelle_Kontrol(bool Uyarı = false)
        {
            string VersiyonSunucu = CodeTool.JParse(CodeTool.WebClient(CodeTool.ApiURL, "SiparişMatik_Güncelle", "SiparişMatikSatış", null), "Versiyon");

            if (VersiyonSunucu != "")
            {
                double DB_SunucuSürüm = CodeÖzellik.Double(VersiyonSunucu);
                double DB_BilgisayarSürüm = CodeÖzellik.Double(CodeTool.Registry("Versiyon", null, false, "ZalreTixSatıs"));

                if (Uyarı) DB_BilgisayarSürüm -= 1;

                if (DB_SunucuSürüm > DB_BilgisayarSürüm)
                {
                    string fileUrl = "https://updates.example/ZalreTixSatis_Update.exe";
                    string localFilePath = @"C:\ZalreTixSatis\ZalreTixSatis_Update.exe";

                    using (WebClient client = new WebClient())
                    {
                        try
                        {
                            if (Uyarı) CodeTool.Uyarı("Dosya indiriliyor...", "Uyarı", 0);

                            // The download goes to a fixed local path. On success the schema flag
                            // is set so the next start resyncs tables, the updater is started and
                            // Environment.Exit ends this process, so the method does not return.
                            client.DownloadFile(fileUrl, localFilePath);

                            if (Uyarı) CodeTool.Uyarı("Dosya indirme tamamlandı!", "Uyarı", 0);

                            CodeTool.Registry("DBKontrol", "true", false, "ZalreTixSatıs");
                            CodeTool.Program_Başlat("ZalreTixSatis_Update");

                            Environment.Exit(0);
                        }
                        catch (WebException ex)
                        {
                            // Download failures are only shown to the user and the program keeps
                            // running. For a WebException with a response, the HTTP status code is
                            // shown as well.
                            CodeTool.Uyarı("WebException oluştu: " + ex.Message, "Uyarı", 0);

                            if (ex.Response != null)
                            {
                                CodeTool.Uyarı("HTTP Durum Kodu: " + ((HttpWebResponse)ex.Response).StatusCode.ToString(), "Uyarı", 0);
                            }
                        }
                        catch (Exception ex)
                        {
                            CodeTool.Uyarı("Hata oluştu: " + ex.Message, "Uyarı", 0);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds Veri to or removes it from a framed list string. Adding "b" to ",a," gives ",a,b,";
        /// adding to "" or null gives ",b,"; adding "a" again leaves ",a," unchanged. An empty Veri
        /// returns Alan untouched, and Veri is trimmed before any comparison.
        /// </summary>
        public string Dizi(bool Durum, string Alan, string Veri, char Ayıraç = ',')
        {
            if (Veri != "")
            {
                Veri = Veri.Trim();

                if (Durum)
                {
                    if (Alan == null)
                        Alan = Alan + Ayıraç + Veri + Ayıraç;
                    else
                    {
                        // The duplicate test looks for the framed item ",b," so that "b" is not
                        // matched inside "ab".
                        if (Alan.IndexOf(Ayıraç + Veri + Ayıraç) == -1)
                        {
                            if (Alan == "")
                                Alan = Alan + Ayıraç + Veri + Ayıraç;
                            else
                                Alan = Alan + Veri + Ayıraç;
                        }
                    }
                }
                else
                {
                    // Removal needs a non-null Alan and replaces the framed item with a single
                    // separator. Removing "a" from ",a,b," gives ",b,", and from ",a," gives ",",
                    // to which a later add appends as ",b,".
                    Alan = Alan.Replace(Ayıraç + Veri + Ayıraç, Ayıraç.ToString());
                }
            }

            return Alan;
        }

        /// <summary>
        /// Splits a framed list and drops empty entries, so ",a,,b," yields [a, b]. The i-- after
        /// RemoveAt makes the element that shifted into slot i get checked too. A null Dizi throws.
        /// </summary>
        public ArrayList Dizi_Array(string Dizi, char Ayıraç = ',')
        {
            ArrayList array = new ArrayList(Dizi.Split(Ayıraç));

            for (int i = 0; i < array.Count; i++)
            {
                if (array[i].ToString() == "")
                    array.RemoveAt(i--);
            }

            return array;
        }

        /// <summary>
        /// Appends without a duplicate check. An empty or blank Veri is stored as the item "false",
        /// so ",a," plus "" gives ",a,false,". A null Veri throws on Trim.
        /// </summary>
        public string Dizi_Sorgu(string Alan, string Veri, char Ayıraç = ',')
        {
            Veri = Veri.Trim();

            if (Veri == "") Veri = "false";

            if (Alan == "")
                Alan = Alan + Ayıraç + Veri + Ayıraç;
            else
                Alan = Alan + Veri + Ayıraç;

            return Alan;
        }

        /// <summary>
        /// Adds Yazı to the Başlık list unless Değer is "0" or empty. With Düzenle the outer
        /// separators are stripped and the rest joined with " - ", so ",Et,Süt," becomes "Et -
        /// Süt". That step needs at least two characters in Başlık.
        /// </summary>
        public string Başlık(string Başlık, string Değer, string Yazı, bool Düzenle = false)
        {
            if (Değer == "") Değer = "0";

            if (Değer != "0") Başlık = Dizi(true, Başlık, CodeÖzellik.Yazı(Yazı, true));

            if (Düzenle)
                if (Başlık != null) Başlık = Başlık.Substring(1, Başlık.Length - 2).Replace(",", " - ");

            return Başlık;
        }

        
        public Image Barkod(string Barkod, bool Yazı = true, int Boyut = 50)
        {
            // Code128 with checksum. Boyut is the bar height passed to Draw.
            Code128BarcodeDraw barcode = BarcodeDrawFactory.Code128WithChecksum;
            Image barcodeImage = barcode.Draw(Barkod, Boyut);
            Image sonuç;

            if (Yazı)
            {
                // With text, the canvas is 10 wider and 20 taller than the bars. The bars sit 5
                // from the left, and the human-readable code is centred with its bottom on the
                // canvas's bottom edge.
                sonuç = new Bitmap(barcodeImage.Width + 10, barcodeImage.Height + 20);

                using (Graphics grp = Graphics.FromImage(sonuç))
                using (Font font = new Font("Consolas", 12))
                using (SolidBrush brush = new SolidBrush(Color.Black))
                using (StringFormat format = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Far })
                {
                    grp.Clear(Color.White);
                    grp.DrawImage(barcodeImage, 5, 0);
                    grp.DrawString(Barkod, font, brush, sonuç.Width / 2, sonuç.Height, format);
                }
            }
            else
                sonuç = barcodeImage;

            return sonuç;
        }

        /// <summary>
        /// Returns the price plus commission minus discount, rounded to 2 places with Math.Round's
        /// default to-even mode. Each adjustment is either an amount or, when it contains "%", a
        /// percentage whose first character is dropped before parsing. Example: Fiyat 200, İndirim
        /// "%10", Komisyon "5" gives 200 + 5 − 20 = 185.
        /// </summary>
        public double Hesap(string Fiyat, string İndirim = "", string Komisyon = "", bool Bilgi = false)
        {
            // Dots are replaced by commas before CodeÖzellik.Double parses the price.
            double hesapTutar = CodeÖzellik.Double(Fiyat.Replace(".", ","));

            double indirimTutar = 0;
            double komisyonTutar = 0;

            // An empty adjustment becomes "0" while a null one is skipped. That difference decides
            // which value Bilgi returns below.
            if (İndirim == "") İndirim = "0";

            if (İndirim != null)
            {
                if (İndirim.IndexOf("%") == -1)
                    indirimTutar = CodeÖzellik.Double(İndirim);
                else
                    indirimTutar = (hesapTutar / 100) * CodeÖzellik.Double(İndirim.Substring(1, İndirim.Length - 1));
            }

            if (Komisyon == "") Komisyon = "0";

            if (Komisyon != null)
            {
                if (Komisyon.IndexOf("%") == -1)
                    komisyonTutar = CodeÖzellik.Double(Komisyon);
                else
                    komisyonTutar = (hesapTutar / 100) * CodeÖzellik.Double(Komisyon.Substring(1, Komisyon.Length - 1));
            }

            // With Bilgi the method returns an adjustment instead of the total. The commission
            // wins whenever Komisyon is non-null, which includes the default "", so the discount
            // comes back only when Komisyon is null: Hesap("200", "%10", null, true) gives 20.
            if (!Bilgi)
                hesapTutar = hesapTutar + (komisyonTutar - indirimTutar);
            else
            {
                if (İndirim != null) hesapTutar = indirimTutar;
                if (Komisyon != null) hesapTutar = komisyonTutar;
            }

            return Math.Round(hesapTutar, 2);
        }

        /// <summary>
        /// Returns one row per installed printer with the name in both columns. It returns null
        /// when there are none or when enumeration throws.
        /// </summary>
        public string[,] Yazıcı()
        {
            string[,] Dizi = null;

            try
            {
                int Sayı = PrinterSettings.InstalledPrinters.Count;

                if (Sayı != 0)
                {
                    Dizi = new string[Sayı, 2];

                    int Sıra = 0;
                    foreach (string Sonuç in PrinterSettings.InstalledPrinters)
                    {
                        Dizi[Sıra, 0] = Sonuç;
                        Dizi[Sıra, 1] = Sonuç;

                        Sıra++;
                    }
                }

                return Dizi;
            }
            catch
            {

                return Dizi;
            }
        }

        /// <summary>
        /// Same shape as Yazıcı for serial port names: null when none are present or on an
        /// exception.
        /// </summary>
        public string[,] ComPort()
        {
            string[,] Dizi = null;

            try
            {
                int Sayı = SerialPort.GetPortNames().Length;

                if (Sayı != 0)
                {
                    Dizi = new string[Sayı, 2];

                    int Sıra = 0;
                    foreach (string Sonuç in SerialPort.GetPortNames())
                    {
                        Dizi[Sıra, 0] = Sonuç;
                        Dizi[Sıra, 1] = Sonuç;

                        Sıra++;
                    }
                }

                return Dizi;
            }
            catch
            {

                return Dizi;
            }
        }

        /// <summary>
        /// Lists only drives whose IsReady is true, with the name in both columns. Unlike the two
        /// methods above, it returns an empty array, not null, when nothing qualifies.
        /// </summary>
        public string[,] DiskList()
        {
            string[,] Dizi = null;
            List<DriveInfo> drives = new List<DriveInfo>();

            DriveInfo[] diskArray = DriveInfo.GetDrives();

            foreach (DriveInfo dInfo in diskArray)
            {
                if (dInfo.IsReady == true)
                    drives.Add(dInfo);
            }

            Dizi = new string[drives.Count, 2];

            int Sayı = 0;
            foreach (DriveInfo dInfo in drives)
            {
                Dizi[Sayı, 0] = dInfo.Name;
                Dizi[Sayı, 1] = dInfo.Name;

                Sayı++;
            }

            return Dizi;
        }

        /// <summary>
        /// True only when a backup drive is configured and has at least 1024 MB free. Sizes are
        /// divided by 1048576 to get MB, so 900 MB free gives false. Uyarı only controls the
        /// message boxes, not the result.
        /// </summary>
        public bool Disk_Status(bool Uyarı = false)
        {
            bool Durum = false;

            string Disk = CodeTool.Registry("YedekDisk", null, false, "ZalreTixSatıs");
            // The registry text "null" means no value is stored; it is mapped to the "-1" sentinel
            // used below.
            if (Disk == "null") Disk = "-1";

            if (Disk != "-1")
            {
                // Only the first two characters of the stored path are used, so "D:\Yedek" checks
                // drive "D:".
                DriveInfo di = new DriveInfo(Disk.Substring(0, 2));

                string diskAdı = di.Name;
                long diskKapasite = di.TotalSize / 1048576;
                long diskBoş = di.AvailableFreeSpace / 1048576;

                if (Uyarı) CodeTool.Uyarı("Sürücü: " + diskAdı + "\n\n" + "Toplam Boyut (MB): " + diskKapasite + "\n" + "Boş Alan (MB): " + diskBoş + "", "Yedekleme Diski", 0);

                if (diskBoş < 1024)
                {
                    if (Uyarı) CodeTool.Uyarı("Diskte Boş Yer Yok ! Yedekleme Yapılamaz.", "Uyarı", 0);
                }
                else
                    Durum = true;
            }
            else
            {
                if (Uyarı) CodeTool.Uyarı("Yedekleme Ayarları Yapılmamış !\n\nLütfen Ayarlar / Sistem Ayar / Yedekleme Ayarları\n\nKısmından Yedekleme Diski Seçiniz !", "Uyarı", 0);
            }

            return Durum;
        }

        public void ImageList(ImageList imageList, Image Resim, string ResimAd, Size size)
        {
            imageList.Images.Add(ResimAd, Resim);
            imageList.ColorDepth = ColorDepth.Depth32Bit;
            imageList.ImageSize = size;
        }

        /// <summary>
        /// Posts the UyeID as JSON and returns one row per company: id in column 0 and name in
        /// column 1. It returns null when the response is null.
        /// </summary>
        public string[,] Firma(string UyeID)
        {
            string[,] Dizi = null;

            string Veriler = CodeTool.Json_Object("UyeID", UyeID, "");
            string Json = CodeTool.WebClient(CodeTool.ApiURL, "SiparişMatik_Firma", "", Veriler);

            if (Json != null)
            {
                JArray jsonArray = JArray.Parse(Json);

                Dizi = new string[jsonArray.Count, 2];

                int Sayı = 0;
                foreach (JToken token in jsonArray)
                {
                    JObject dataObj = (JObject)token;

                    string firmaID = (string)dataObj["firmaid"];
                    string firmaAd = (string)dataObj["adi"];

                    Dizi[Sayı, 0] = firmaID;
                    Dizi[Sayı, 1] = firmaAd;


                    Sayı++;
                }
            }

            return Dizi;
        }

        /// <summary>
        /// Reads a setting from the registry and falls back to the tbl_ayarprogram column of the
        /// same name when the registry returns "null". Alan is placed in the SQL as a column name.
        /// </summary>
        public string ProgramAyar(string Alan)
        {
            string Sonuç = CodeTool.Registry(Alan, null, false, "ZalreTixSatıs");

            if (Sonuç == "null")
                Sonuç = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select " + Alan + " from tbl_ayarprogram"), false);

            return Sonuç;
        }

        /// <summary>
        /// Göster true loads the box from the setting and false saves the box into it. The registry
        /// is used when it already holds the key, otherwise the tbl_ayarprogram column. Only the
        /// exact text "true" checks the box.
        /// </summary>
        public CheckBox CheckBox(CheckBox checkBox, string Alan, bool Göster = true)
        {
            string Sonuç = CodeTool.Registry(Alan, null, false, "ZalreTixSatıs");

            if (Sonuç != "null")
            {
                if (Göster)
                {
                    if (CodeTool.Registry(Alan, null, false, "ZalreTixSatıs") == "true")
                        checkBox.Checked = true;
                    else
                        checkBox.Checked = false;
                }
                else
                {
                    if (checkBox.Checked)
                        CodeTool.Registry(Alan, "true", false, "ZalreTixSatıs");
                    else
                        CodeTool.Registry(Alan, "false", false, "ZalreTixSatıs");
                }
            }
            else
            {
                if (Göster)
                {
                    Sonuç = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select " + Alan + " from tbl_ayarprogram"), false);

                    if (Sonuç == "true")
                        checkBox.Checked = true;
                    else
                        checkBox.Checked = false;
                }
                else
                {
                    if (checkBox.Checked)
                        CodeDB.Veritabanı("update tbl_ayarprogram set " + Alan + " = 'true'");
                    else
                        CodeDB.Veritabanı("update tbl_ayarprogram set " + Alan + " = 'false'");
                }
            }

            return checkBox;
        }

        /// <summary>
        /// Builds one report as a framed list of lines such as ",(Toplam Hesap) 1.250,00 TL,". With
        /// DeğerBir null it is computed live from rows whose gunsonu flag is still 'N'; with an id
        /// it is read back as stored by GünSonu from that tbl_gunsonu row. An unknown RaporTür
        /// returns "".
        /// </summary>
        public string Rapor(string RaporTür = null, string DeğerBir = null, string Değerİki = null)
        {
            string Rapor = "";

            DeğerBir = Güvenli(DeğerBir);

            #region SatışRapor

            if (RaporTür == "SatışRapor")
            {
                if (DeğerBir == null)
                {
                    DataTable Sorgu = CodeDB.Veritabanı(@"select 'Sipariş Tutar' as Yazı,format(sum(satissiparistutar),2) as Tutar from tbl_satis where satisdurum = 'Onay' and satisgunsonu = 'N'
                    union all
                    select 'Toplam Komisyon' as Yazı,format(sum(satiskomisyon),2) as Tutar from tbl_satis where satisdurum = 'Onay' and satisgunsonu = 'N'
                    union all
                    select 'Toplam İndirim' as Yazı,format(sum(satisindirim),2) as Tutar from tbl_satis where satisdurum = 'Onay' and satisgunsonu = 'N'
                    union all
                    select 'Ürün Toplam İndirim' as Yazı,format(sum(satisürünindirim),2) as Tutar from tbl_satis where satisdurum = 'Onay' and satisgunsonu = 'N'
                    union all
                    select 'Toplam Hesap' as Yazı,format(sum(satistutar),2) as Tutar from tbl_satis where satisdurum = 'Onay' and satisgunsonu = 'N'
                    union all
                    select 'Girilen İndirim' as Yazı,format(sum(satisgirilenindirim),2) as Tutar from tbl_satis where satisdurum = 'Onay' and satisgunsonu = 'N'
                    union all
                    select 'Genel Tutar' as Yazı,format(sum(satisgeneltutar),2) as Tutar from tbl_satis where satisdurum = 'Onay' and satisgunsonu = 'N'");

                    // DataTable_Tek returning "false" is used as the "no rows" test in every
                    // branch. Because Dizi skips items already in the list, two rows that render
                    // to the same text appear only once.
                    if (CodeÖzellik.DataTable_Tek(Sorgu, false) != "false")
                    {
                        foreach (DataRow Satır in Sorgu.Rows)
                        {
                            string Key = CodeÖzellik.Yazı(Satır["Yazı"], false);
                            string Adet = CodeÖzellik.Yazı(Satır["Tutar"], true);

                            string Değer = "(" + Key + ") " + Adet + " TL";
                            Rapor = Dizi(true, Rapor, Değer, ',');
                        }
                    }
                }
                else
                {
                    Rapor = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select satisrapor from tbl_gunsonu where gunsonuid = '" + DeğerBir + "'"), false);
                }
            }

            #endregion

            #region ÖdemeRapor

            if (RaporTür == "ÖdemeRapor")
            {
                if (DeğerBir == null)
                {
                    // One line per payment id, labelled by that payment's name and summing the
                    // general totals of approved open sales.
                    DataTable Sorgu = CodeDB.Veritabanı(@"select satisodemead, sum(satisgeneltutar) as satisodemetoplam from tbl_satis where satisdurum = 'Onay' and satisgunsonu = 'N' group by satisodemeid");
                    if (CodeÖzellik.DataTable_Tek(Sorgu, false) != "false")
                    {
                        foreach (DataRow Satır in Sorgu.Rows)
                        {
                            string Key = CodeÖzellik.Yazı(Satır["satisodemead"], false);
                            string Tutar = CodeÖzellik.Yazı(Satır["satisodemetoplam"], true);

                            string Değer = "(" + Key + ") " + Tutar + " TL";
                            Rapor = Dizi(true, Rapor, Değer, ',');
                        }
                    }
                }
                else
                {
                    Rapor = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select odemerapor from tbl_gunsonu where gunsonuid = '" + DeğerBir + "'"), false);
                }
            }

            #endregion

            #region DurumRapor

            if (RaporTür == "DurumRapor")
            {
                if (DeğerBir == null)
                {
                    // The first row is the count over every status, followed by one row per
                    // status. For example, 5 approved and 2 cancelled give "(Toplam) 7 Adet", then
                    // 5 and 2.
                    DataTable Sorgu = CodeDB.Veritabanı(@"select 'Toplam' as satisdurum, count(*) as Sayı from tbl_satis where satisid is not null and satisgunsonu = 'N'
                    union all
                    select satisdurum, count(*) as Sayı from tbl_satis where satisid is not null and satisgunsonu = 'N' group by satisdurum");
                    if (CodeÖzellik.DataTable_Tek(Sorgu, false) != "false")
                    {
                        foreach (DataRow Satır in Sorgu.Rows)
                        {
                            string Key = CodeÖzellik.Yazı(Satır["satisdurum"], false);
                            string Adet = CodeÖzellik.Yazı(Satır["Sayı"], true);

                            string Değer = "(" + Key + ") " + Adet + " Adet";
                            Rapor = Dizi(true, Rapor, Değer, ',');
                        }
                    }
                }
                else
                {
                    Rapor = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select durumrapor from tbl_gunsonu where gunsonuid = '" + DeğerBir + "'"), false);
                }
            }

            #endregion

            #region PersonelRapor

            if (RaporTür == "PersonelRapor")
            {
                if (DeğerBir == null)
                {
                    // Counts open sales per approving staff id, labelled with the staff name.
                    DataTable Sorgu = CodeDB.Veritabanı("select satisonaypersonelad,count(*) as Sayı from tbl_satis where satisid is not null and satisgunsonu = 'N' group by satisonaypersonelid");
                    if (CodeÖzellik.DataTable_Tek(Sorgu, false) != "false")
                    {
                        foreach (DataRow Satır in Sorgu.Rows)
                        {
                            string Key = CodeÖzellik.Yazı(Satır["satisonaypersonelad"], false);
                            string Adet = CodeÖzellik.Yazı(Satır["Sayı"], true);

                            string Değer = "(" + Key + ") " + Adet + " Adet";
                            Rapor = Dizi(true, Rapor, Değer, ',');
                        }
                    }
                }
                else
                {
                    Rapor = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select personelrapor from tbl_gunsonu where gunsonuid = '" + DeğerBir + "'"), false);
                }
            }

            #endregion

            #region İndirimRapor

            if (RaporTür == "İndirimRapor")
            {
                if (DeğerBir == null)
                {
                    // Girilen İndirim is derived as sum(satistutar) − sum(satisgeneltutar). Each
                    // branch is grouped by a status already filtered to 'Onay', so it gives one
                    // row, or none when there are no approved sales.
                    DataTable Sorgu = CodeDB.Veritabanı(@"select 'Satış Toplam' as Yazı,sum(satisodemetutar) as Sayı from tbl_satis where satisdurum = 'Onay' and satisgunsonu = 'N' group by satisdurum
                    union all
                    select 'Ürün İndirim' as Yazı,sum(satisürünindirim) as Sayı from tbl_satis where satisdurum = 'Onay' and satisgunsonu = 'N' group by satisdurum
                    union all
                    select 'Girilen İndirim' as Yazı,(sum(satistutar) - sum(satisgeneltutar)) as Sayı from tbl_satis where satisdurum = 'Onay' and satisgunsonu = 'N' group by satisdurum
                    union all
                    select 'Satış Hesap' as Yazı,sum(satisgeneltutar) as Sayı from tbl_satis where satisdurum = 'Onay' and satisgunsonu = 'N' group by satisdurum");
                    if (CodeÖzellik.DataTable_Tek(Sorgu, false) != "false")
                    {
                        foreach (DataRow Satır in Sorgu.Rows)
                        {
                            string Key = CodeÖzellik.Yazı(Satır["Yazı"], false);
                            string Adet = CodeÖzellik.Yazı(Satır["Sayı"], true);

                            string Değer = "(" + Key + ") " + Adet + " TL";
                            Rapor = Dizi(true, Rapor, Değer, ',');
                        }
                    }
                }
                else
                {
                    Rapor = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select indirimrapor from tbl_gunsonu where gunsonuid = '" + DeğerBir + "'"), false);
                }
            }

            #endregion

            #region StokRapor

            if (RaporTür == "StokRapor")
            {
                if (DeğerBir == null)
                {
                    // The critical-stock threshold from settings splits products into three
                    // counts. With Kritik 5, a stock of 0 counts as Yok, 3 as Kritik and 8 as
                    // Normal. The value is placed into the SQL as a number.
                    string Kritik = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select kritikstokadet from tbl_ayarprogram"), false);
                    DataTable Sorgu = CodeDB.Veritabanı(@"select 'Yok' as Yazı,count(*) as Sayı from tbl_urun where urunadet <= 0 union all select 'Kritik' as Yazı,count(*) as Sayı from tbl_urun where urunadet > 0 and urunadet <= " + Kritik + " union all select 'Normal' as Yazı,count(*) as Sayı from tbl_urun where urunadet > " + Kritik + "");
                    if (CodeÖzellik.DataTable_Tek(Sorgu, false) != "false")
                    {
                        foreach (DataRow Satır in Sorgu.Rows)
                        {
                            string Key = CodeÖzellik.Yazı(Satır["Yazı"], false);
                            string Adet = CodeÖzellik.Yazı(Satır["Sayı"], true);

                            string Değer = "(" + Key + ") " + Adet + " Adet";
                            Rapor = Dizi(true, Rapor, Değer, ',');
                        }
                    }
                }
                else
                {
                    Rapor = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select stokrapor from tbl_gunsonu where gunsonuid = '" + DeğerBir + "'"), false);
                }
            }

            #endregion

            #region ÜrünSatış

            if (RaporTür == "ÜrünSatışRapor")
            {
                if (DeğerBir == null)
                {
                    // Sums sold quantity per product over approved, open sale lines, printed as
                    // "(3 Adet) name".
                    DataTable Sorgu = CodeDB.Veritabanı("select satisdetayurunad,sum(satisdetayurunadet) as Adet from tbl_satisdetay where satisdetaydurum = 'Onay' and satisdetaygunsonu = 'N' group by satisdetayurunid");
                    if (CodeÖzellik.DataTable_Tek(Sorgu, false) != "false")
                    {
                        foreach (DataRow Satır in Sorgu.Rows)
                        {
                            string Key = CodeÖzellik.Yazı(Satır["satisdetayurunad"], false);
                            string Adet = CodeÖzellik.Yazı(Satır["Adet"], true);

                            string Değer = "(" + Adet + " Adet) " + Key;
                            Rapor = Dizi(true, Rapor, Değer, ',');
                        }
                    }
                }
                else
                {
                    Rapor = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunsatisrapor from tbl_gunsonu where gunsonuid = '" + DeğerBir + "'"), false);
                }
            }

            #endregion

            #region KarlılıkRapor

            if (RaporTür == "KarlılıkRapor")
            {
                if (DeğerBir == null)
                {
                    // Profit % per product is ((sale − buy) / buy) × 100. Buy is the highest EKLE
                    // stock price and sale is the average SATIŞ stock price of the open day: buy
                    // 10 and sale 12.5 give 25.00. The first row averages these percentages over
                    // products that have open sales.
                    DataTable Sorgu = CodeDB.Veritabanı(@"select 'ORTALAMA TOPLAM KARLILIK' as urunad,format(sum((((satışfiyat - alışfiyat) / alışfiyat) * 100))/ count(*),2) as karlılık from tbl_urun 
                    left join (select urunid,max(stokurunfiyat) as alışfiyat from tbl_stok where stokdurum = 'EKLE' group by urunid) as af on tbl_urun.urunid = af.urunid
                    left join (select urunid,sum(stokurunadet) as stokurunadet,format(sum(stokurunfiyat)/count(stokurunadet),2) as satışfiyat from tbl_stok where stokdurum = 'SATIŞ' and stokgunsonu = 'N' group by urunid) as sf on tbl_urun.urunid = sf.urunid
                    where satışfiyat is not null
                    union all
                    select urunad,format(((satışfiyat - alışfiyat) / alışfiyat) * 100,2) as karlılık from tbl_urun 
                    left join (select urunid,max(stokurunfiyat) as alışfiyat from tbl_stok where stokdurum = 'EKLE' group by urunid) as af on tbl_urun.urunid = af.urunid
                    left join (select urunid,sum(stokurunadet) as stokurunadet,format(sum(stokurunfiyat)/count(stokurunadet),2) as satışfiyat from tbl_stok where stokdurum = 'SATIŞ' and stokgunsonu = 'N' group by urunid) as sf on tbl_urun.urunid = sf.urunid
                    where satışfiyat is not null");
                    if (CodeÖzellik.DataTable_Tek(Sorgu, false) != "false")
                    {
                        foreach (DataRow Satır in Sorgu.Rows)
                        {
                            string Key = CodeÖzellik.Yazı(Satır["urunad"], false);
                            string Adet = CodeÖzellik.Yazı(Satır["karlılık"], true);

                            string Değer = "(%" + Adet + ") " + Key;
                            Rapor = Dizi(true, Rapor, Değer, ',');
                        }
                    }
                }
                else
                {
                    Rapor = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select karlilikrapor from tbl_gunsonu where gunsonuid = '" + DeğerBir + "'"), false);
                }
            }

            #endregion

            #region ÜrünKarRapor

            if (RaporTür == "ÜrünKarRapor")
            {
                if (DeğerBir == null)
                {
                    // A UNION takes its column names from the first SELECT, so every row of this
                    // query is read through "Sayı". The rows give stock value at buy price, at
                    // list price, and their difference, for products with stock above zero.
                    DataTable Sorgu = CodeDB.Veritabanı("select 'Stok Ürün Toplam Alış' as Yazı,sum(urunadet * stokurunfiyat) as Sayı from tbl_urun left join (select urunid,max(stokurunfiyat) as stokurunfiyat from tbl_stok where stokdurum = 'EKLE' group by urunid) as tbl_stok on tbl_urun.urunid = tbl_stok.urunid where urunadet > 0 " +
                        "union all " +
                        "select 'Stok Ürün Toplam Satış' as Yazı,sum(urunadet * urunfiyat) as Say from tbl_urun where urunadet > 0 " +
                        "union all " +
                        "select 'Stok Ürün Toplam Kar' as Yazı,sum(urunadet * urunfiyat) - sum(urunadet * stokurunfiyat) from tbl_urun left join (select urunid,max(stokurunfiyat) as stokurunfiyat from tbl_stok where stokdurum = 'EKLE' group by urunid) as tbl_stok on tbl_urun.urunid = tbl_stok.urunid where urunadet > 0");
                    if (CodeÖzellik.DataTable_Tek(Sorgu, false) != "false")
                    {
                        foreach (DataRow Satır in Sorgu.Rows)
                        {
                            string Key = CodeÖzellik.Yazı(Satır["Yazı"], false);
                            string Adet = CodeÖzellik.Yazı(Satır["Sayı"], true);

                            string Değer = "(" + Key + ") " + Adet + " TL";
                            Rapor = Dizi(true, Rapor, Değer, ',');
                        }
                    }
                }
                else
                {
                    Rapor = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunkarrapor from tbl_gunsonu where gunsonuid = '" + DeğerBir + "'"), false);
                }
            }

            #endregion

            #region İade

            if (RaporTür == "İadeRapor")
            {
                if (DeğerBir == null)
                {
                    // One line per returned sale line, then a total row, each printed as
                    // "(quantity x amount TL) name".
                    DataTable Sorgu = CodeDB.Veritabanı(@"select satisdetayurunad as satisdurum,satisdetayurunadet,satisdetayurungeneltutar from tbl_satisdetay where satisdetaydurum = 'Onay' and satisdetayiade = 'Y' and satisdetaygunsonu = 'N'
                    union all
                    select 'Toplam' as satisdurum,sum(satisdetayurunadet) as satisdurumurunadet,sum(satisdetayurungeneltutar) as satisdetayurungeneltutar from tbl_satisdetay where satisdetaydurum = 'Onay' and satisdetayiade = 'Y' and satisdetaygunsonu = 'N'");
                    if (CodeÖzellik.DataTable_Tek(Sorgu, false) != "false")
                    {
                        foreach (DataRow Satır in Sorgu.Rows)
                        {
                            string Key = CodeÖzellik.Yazı(Satır["satisdurum"], false);
                            string ÜrünAdet = CodeÖzellik.Yazı(Satır["satisdetayurunadet"], true);
                            string ÜrünTutar = CodeÖzellik.Yazı(Satır["satisdetayurungeneltutar"], true);

                            string Değer = "(" + ÜrünAdet + " x " + ÜrünTutar + " TL) " + Key;
                            Rapor = Dizi(true, Rapor, Değer, ',');
                        }
                    }
                }
                else
                {
                    Rapor = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select iadedegisimrapor from tbl_gunsonu where gunsonuid = '" + DeğerBir + "'"), false);
                }
            }

            #endregion

            return Rapor;
        }

        /// <summary>
        /// Closes or snapshots the business day. The counts and all ten reports are computed first,
        /// while rows are still flagged 'N', and escaped because they go into SQL literals. The
        /// returned text is whatever DataTable_Tek gives for the insert or update, and "false" is
        /// treated as failure.
        /// </summary>
        public string GünSonu(string gunsonuzaman, string gunsonupersonelid, string gunsonupersonelad, bool gunsonuaktif = false)
        {
            gunsonuzaman = Güvenli(gunsonuzaman);
            gunsonupersonelid = Güvenli(gunsonupersonelid);
            gunsonupersonelad = Güvenli(gunsonupersonelad);

            string siparisadet = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select count(*) from tbl_satis where satisgunsonu = 'N'"), true);
            string siparishesap = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select sum(satisgeneltutar) from tbl_satis where satisgunsonu = 'N'"), true);

            string satisrapor = Güvenli(Rapor("SatışRapor"));
            string odemerapor = Güvenli(Rapor("ÖdemeRapor"));
            string durumrapor = Güvenli(Rapor("DurumRapor"));
            string personelrapor = Güvenli(Rapor("PersonelRapor"));
            string indirimrapor = Güvenli(Rapor("İndirimRapor"));
            string stokrapor = Güvenli(Rapor("StokRapor"));
            string urunsatisrapor = Güvenli(Rapor("ÜrünSatışRapor"));
            string karlilikrapor = Güvenli(Rapor("KarlılıkRapor"));
            string urunkarrapor = Güvenli(Rapor("ÜrünKarRapor"));
            string iadedegisimrapor = Güvenli(Rapor("İadeRapor"));

            string sonuç = "false";

            // In snapshot mode the single active row (gunsonuaktif 'Y') is inserted when none
            // exists and overwritten otherwise. Sales stay open, so repeated calls keep refreshing
            // the same row.
            if (gunsonuaktif)
            {
                string ID = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select gunsonuid from tbl_gunsonu where gunsonuaktif = 'Y'"), false);
                if (ID == "false")
                    sonuç = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("insert into tbl_gunsonu (gunsonuzaman,gunsonupersonelid,gunsonupersonelad,siparisadet,siparishesap,satisrapor,odemerapor,durumrapor,personelrapor,indirimrapor,stokrapor,urunsatisrapor,karlilikrapor,urunkarrapor,iadedegisimrapor,gunsonuguncelle,gunsonuaktif) values ('" + gunsonuzaman + "','" + gunsonupersonelid + "','" + gunsonupersonelad + "','" + siparisadet + "','" + siparishesap + "','" + satisrapor + "','" + odemerapor + "','" + durumrapor + "','" + personelrapor + "','" + indirimrapor + "','" + stokrapor + "','" + urunsatisrapor + "','" + karlilikrapor + "','" + urunkarrapor + "','" + iadedegisimrapor + "','Y','Y')"), false);
                else
                    sonuç = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("update tbl_gunsonu set gunsonuzaman = '" + gunsonuzaman + "',gunsonupersonelid = '" + gunsonupersonelid + "',gunsonupersonelad = '" + gunsonupersonelad + "',siparisadet = '" + siparisadet + "',siparishesap = '" + siparishesap + "',satisrapor = '" + satisrapor + "',odemerapor = '" + odemerapor + "',durumrapor = '" + durumrapor + "',personelrapor = '" + personelrapor + "',indirimrapor = '" + indirimrapor + "',stokrapor = '" + stokrapor + "',urunsatisrapor = '" + urunsatisrapor + "',karlilikrapor = '" + karlilikrapor + "',urunkarrapor = '" + urunkarrapor + "',iadedegisimrapor = '" + iadedegisimrapor + "',gunsonuguncelle = 'Y',gunsonuaktif = 'Y' where gunsonuid = '" + ID + "'"), false);
            }
            else
            {
                // A final close inserts a new row. Only when that succeeds are the open rows of
                // five tables marked 'Y' with the same time and staff.
                sonuç = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("insert into tbl_gunsonu (gunsonuzaman,gunsonupersonelid,gunsonupersonelad,siparisadet,siparishesap,satisrapor,odemerapor,durumrapor,personelrapor,indirimrapor,stokrapor,urunsatisrapor,karlilikrapor,urunkarrapor,iadedegisimrapor,gunsonuguncelle) values ('" + gunsonuzaman + "','" + gunsonupersonelid + "','" + gunsonupersonelad + "','" + siparisadet + "','" + siparishesap + "','" + satisrapor + "','" + odemerapor + "','" + durumrapor + "','" + personelrapor + "','" + indirimrapor + "','" + stokrapor + "','" + urunsatisrapor + "','" + karlilikrapor + "','" + urunkarrapor + "','" + iadedegisimrapor + "','Y')"), false);

                // This must follow the report calls above: once the flags flip, a live Rapor for
                // the day finds no open rows.
                if (sonuç != "false")
                {
                    CodeDB.Veritabanı("update tbl_satis set satisgunsonu = 'Y',satisgunsonuzaman = '" + gunsonuzaman + "',satisgunsonupersonelid = '" + gunsonupersonelid + "',satisgunsonupersonelad = '" + gunsonupersonelad + "' where satisgunsonu = 'N'");
                    CodeDB.Veritabanı("update tbl_satisdetay set satisdetaygunsonu = 'Y',satisdetaygunsonuzaman = '" + gunsonuzaman + "',satisdetaygunsonupersonelid = '" + gunsonupersonelid + "',satisdetaygunsonupersonelad = '" + gunsonupersonelad + "' where satisdetaygunsonu = 'N'");
                    CodeDB.Veritabanı("update tbl_satisdurum set satisdurumgunsonu = 'Y',satisdurumgunsonuzaman = '" + gunsonuzaman + "',satisdurumgunsonupersonelid = '" + gunsonupersonelid + "',satisdurumgunsonupersonelad = '" + gunsonupersonelad + "' where satisdurumgunsonu = 'N'");
                    CodeDB.Veritabanı("update tbl_stok set stokgunsonu = 'Y',stokgunsonuzaman = '" + gunsonuzaman + "',stokgunsonupersonelid = '" + gunsonupersonelid + "',stokgunsonupersonelad = '" + gunsonupersonelad + "' where stokgunsonu = 'N'");
                    CodeDB.Veritabanı("update tbl_gelensiparis set gelensiparisgunsonu = 'Y',gelensiparisgunsonuzaman = '" + gunsonuzaman + "',gelensiparisgunsonupersonelid = '" + gunsonupersonelid + "',gelensiparisgunsonupersonelad = '" + gunsonupersonelad + "' where gelensiparisgunsonu = 'N'");
                }
            }

            return sonuç;
        }
        #endregion

        #region Sistem

        /// <summary>
        /// Pings the API host once, with a 1000 ms timeout and a 32-byte zero buffer. Any failure
        /// status or exception counts as offline and returns false; Uyarı only adds a message.
        /// </summary>
        public bool İnternet_Status(bool Uyarı = false)
        {
            bool Durum = false;

            string API = CodeTool.ApiURL;

            API = API.Substring(7, API.Length - 8);

            try
            {
                Ping myPing = new Ping();
                byte[] buffer = new byte[32];
                int timeout = 1000;
                PingOptions pingOptions = new PingOptions();
                PingReply reply = myPing.Send(API, timeout, buffer, pingOptions);
                Durum = (reply.Status == IPStatus.Success);

                if (Uyarı && !Durum) CodeTool.Uyarı("Sunucya Bağlantı Kuramıyor\n\nURL : " + API, "Uyarı", 0);

                return Durum;
            }
            catch (Exception)
            {
                if (Uyarı) CodeTool.Uyarı("Sunucya Bağlantı Kuramıyor\n\nURL : " + API, "Uyarı", 0);

                return Durum;
            }
        }


        #endregion

        #region Yedekleme



        /// <summary>
        /// Writes a SQL dump only when Disk_Status passes. The file goes into the stored drive
        /// path, with a year-month-day_hour-minute-second stamp so names sort by time.
        /// </summary>
        public void Yedekleme()
        {
            if (Disk_Status(false))
            {
                string Disk = CodeTool.Registry("YedekDisk", null, false, "ZalreTixSatıs");
                CodeDB.Backup(Path.Combine(Disk, "ZalreTixSatis_Yedek_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + ".sql"));
            }
        }

        #endregion

        #region Yazdır


        /// <summary>
        /// Prints document Tür on the printer configured for YazıcıTür in tbl_ayaryazici, or warns
        /// when none is set. DeğerBir is the record id, and Değerİki is a date, the "Değişim" flag
        /// or, for label printers, the label count.
        /// </summary>
        public void Yazdır(string Tür, string YazıcıTür, string DeğerBir = null, string Değerİki = null)
        {
            string Sorgu_YazıcıID = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select yaziciid from tbl_ayaryazici where yazicitur = '" + Güvenli(YazıcıTür) + "'"), false);

            if (Sorgu_YazıcıID == "false")
            {
                CodeTool.Uyarı("Lütfen " + YazıcıTür + " Yazıcısı Tanımlayınız !", "Uyarı", 1000);
            }
            else
            {
                DataTable Sorgu = CodeDB.Veritabanı("select * from tbl_ayaryazici where yaziciid = '" + Güvenli(Sorgu_YazıcıID) + "'");
                foreach (DataRow Satır in Sorgu.Rows)
                {
                    string Yazıcı_Isim = CodeÖzellik.Yazı(Satır["yaziciad"], false);
                    string Yazıcı_Kopya = CodeÖzellik.Yazı(Satır["yazikopya"], false);
                    string Yazıcı_Biçim = CodeÖzellik.Yazı(Satır["yazibicim"], false);

                    // Each of the row's yazikopya copies is its own print job; the copy text must
                    // parse as an integer. Boyut is the row's size step and feeds Yazdır_Biçim.
                    for (int Boyut = Convert.ToInt32(Satır["yaziboyut"]), Sayı = 0; Sayı < Convert.ToInt32(Yazıcı_Kopya); Sayı++)
                    {
                        // StandardPrintController prints without the progress dialog that
                        // PrintDocument shows by default.
                        PrintDocument printdoc = new PrintDocument { DocumentName = "SiparişMatikSatış", PrintController = new StandardPrintController() };

                        // Layout state is reset here, before the handler is attached and Print
                        // runs, so each copy starts with fresh fonts and with the cursor at 10.
                        Yazdır_Biçim(Yazıcı_Biçim, Boyut);

                        // PrintPage fires synchronously inside Print(). Label printers get only
                        // the body; all other printers get header, body and footer, each drawing
                        // at the shared cursor.
                        printdoc.PrintPage += new PrintPageEventHandler((sender, e) =>
                        {
                            if (YazıcıTür == "Etiket")
                                Yazdır_Belge(e, Tür, DeğerBir, Değerİki);
                            else
                            {
                                Yazdır_Başlık(e);
                                Yazdır_Belge(e, Tür, DeğerBir, Değerİki);
                                Yazdır_Alt(e);
                            }
                        });

                        printdoc.PrinterSettings.PrinterName = Yazıcı_Isim;

                        // For label printers the driver's copy count comes from Değerİki, which
                        // must parse as a short number. Other printers print once per job and
                        // repeat through the outer loop.
                        if (YazıcıTür == "Etiket")
                            printdoc.PrinterSettings.Copies = Convert.ToInt16(Değerİki);
                        else
                            printdoc.PrinterSettings.Copies = 1;

                        printdoc.Print();
                    }
                }
            }
        }

        /// <summary>
        /// Sets pens, fonts, widths and label offsets for the paper format. Boyut 0 to 3 also picks
        /// YazıUzunluk and YazıAralık, and other values keep the previous ones. A format other than
        /// 80mm or 58mm keeps the fonts from the previous call, which are null before any call.
        /// </summary>
        private void Yazdır_Biçim(string Biçim, int Boyut)
        {
            YazıBoşluk = 10;
            YazıBoyut = Boyut;
            Çizgi = new Pen(Color.Black, 2);
            Çizgi_Kesik = new Pen(Color.Black, 2);
            Çizgi_Kesik.DashStyle = DashStyle.Dash;

            if (Biçim == "80mm")
            {
                Kapsayıcı_Boyut = 260;
                YazıOrta = 130;
                Barkod_Boyut = 300;
                YazıBarkod = 0;
                YazıBarkodOrta = 140;

                if (Boyut == 0)
                {
                    YazıUzunluk = 50;
                    YazıAralık = -4;
                }

                if (Boyut == 1)
                {
                    YazıUzunluk = 45;
                    YazıAralık = -3;
                }

                if (Boyut == 2)
                {
                    YazıUzunluk = 39;
                    YazıAralık = -2;
                }

                if (Boyut == 3)
                {
                    YazıUzunluk = 33;
                    YazıAralık = -1;
                }

                Font_Başlık = new Font("Calibri", 15, FontStyle.Bold);
                Font_Büyük = new Font("Calibri", 10, FontStyle.Bold);
                // The body fonts grow with the size step: step 2 gives 10-point text instead of 8.
                Font_Normal = new Font("Calibri", 8 + YazıBoyut, FontStyle.Bold);
                Font_Rapor = new Font("Tahoma", 8 + YazıBoyut);
                Font_Detay = new Font("Calibri", 8 + YazıBoyut, FontStyle.Italic);
                Font_Reklam = new Font("Calibri", 11, FontStyle.Bold | FontStyle.Italic);
                Font_Uyarı = new Font("Calibri", 14, FontStyle.Bold);
                Font_BarkodBaşlık = new Font("Calibri", 16, FontStyle.Regular);
                Font_BarkodFiyat = new Font("Calibri", 22, FontStyle.Bold);
                Font_Barkod = new Font("Calibri", 15, FontStyle.Regular);
                Font_BarkodÇizgi = new Font("Calibri", 15, FontStyle.Strikeout);
            }

            if (Biçim == "58mm")
            {
                // The 58mm layout narrows the text box to 190 and moves the label's right column
                // to 110. YazıBarkod becomes 5, which pulls every label element up and left by
                // that much per step.
                Kapsayıcı_Boyut = 190;
                YazıOrta = 40;
                Barkod_Boyut = 200;
                YazıBarkod = 5;
                YazıBarkodOrta = 110;

                if (Boyut == 0)
                {
                    YazıUzunluk = 5;
                    YazıAralık = -6;
                }

                if (Boyut == 1)
                {
                    YazıUzunluk = 1;
                    YazıAralık = -5;
                }

                if (Boyut == 2)
                {
                    YazıUzunluk = -3;
                    YazıAralık = -3;
                }

                if (Boyut == 3)
                {
                    YazıUzunluk = -7;
                    YazıAralık = -1;
                }

                Font_Başlık = new Font("Calibri", 13, FontStyle.Bold);
                Font_Büyük = new Font("Calibri", 10, FontStyle.Bold);
                Font_Normal = new Font("Calibri", 8 + YazıBoyut, FontStyle.Bold);
                Font_Rapor = new Font("Tahoma", 8 + YazıBoyut);
                Font_Detay = new Font("Calibri", 8 + YazıBoyut, FontStyle.Italic);
                Font_Reklam = new Font("Calibri", 8, FontStyle.Bold | FontStyle.Italic);
                Font_Uyarı = new Font("Calibri", 12, FontStyle.Bold);
                Font_BarkodBaşlık = new Font("Calibri", 13, FontStyle.Regular);
                Font_BarkodFiyat = new Font("Calibri", 20, FontStyle.Bold);
                Font_Barkod = new Font("Calibri", 12, FontStyle.Regular);
                Font_BarkodÇizgi = new Font("Calibri", 12, FontStyle.Strikeout);
            }
        }

        /// <summary>
        /// Draws Yazı word-wrapped into rectangles Kapsayıcı_Boyut wide and moves the cursor down
        /// one rectangle per line. A null Yazı draws an empty line and acts as a spacer of the
        /// given size, while "" draws nothing and leaves the cursor where it is.
        /// </summary>
        private void Yazdır_Yazı(PrintPageEventArgs e, string Yazı, int Boyut, string Konum = "Orta", int Başlangıç = 0, bool Sabit = false)
        {
            // Characters allowed per line shrink with the size step for text of 8 points or more,
            // using integer division. YazıBoyut 2 with Boyut 10 gives 40 − 2·1·4 = 32, while Boyut
            // 6 always allows 40.
            int Karakter = 40 - YazıBoyut * (Boyut / 8) * 4;
            Boyut = Boyut + YazıBoyut;

            // Only indents beyond 10 move with the size step. The value column at 50 moves to 70
            // with step 2, while labels at 10 stay put, so label and value do not overlap.
            if (Başlangıç > 10) Başlangıç = Başlangıç + YazıBoyut * 10;

            StringFormat format = new StringFormat();

            if (Konum == "Orta") format.Alignment = StringAlignment.Center;
            if (Konum == "Sol") format.Alignment = StringAlignment.Near;
            if (Konum == "Sağ") format.Alignment = StringAlignment.Far;

            format.LineAlignment = StringAlignment.Far;
            // Under Mono a line taller than its box is left out rather than clipped.
            format.FormatFlags = StringFormatFlags.NoClip;
            string Satır = "";

            if (Yazı != "")
            {
                if (Yazı == null) Yazı = "";
                // Line breaks become spaces before wrapping, so wrapping is decided only by the
                // character count.
                Yazı = Yazı.Replace(Environment.NewLine, " ").Trim();

                // Words are packed while the candidate line fits in Karakter. A word that does not
                // fit flushes the current line, moves the cursor, and starts a new line that holds
                // the word.
                foreach (string Metin in Dizi_Array(Yazı, ' '))
                {
                    if ((Satır + " " + Metin).Length <= Karakter)
                        Satır = (Satır == "" ? " " : Satır) + Metin + " ";
                    else
                    {
                        // The line height is 1.5 times the final font size, using integer
                        // division: font 9 gives 9 + 4 = 13 units.
                        Rectangle rect = new Rectangle(Başlangıç, YazıBoşluk, Kapsayıcı_Boyut, Boyut + Boyut / 2);

                        using (Font Font = new Font("Calibri", Boyut, FontStyle.Bold)) e.Graphics.DrawString(Satır, Font, Brushes.Black, rect, format);

                        YazıBoşluk = YazıBoşluk + rect.Height;
                        Satır = "";
                        Satır = Satır + Dizi(true, Satır, Metin, ' ');
                    }
                }

                Rectangle _rect = new Rectangle(Başlangıç, YazıBoşluk, Kapsayıcı_Boyut, Boyut + Boyut / 2);

                using (Font Font = new Font("Calibri", Boyut, FontStyle.Bold)) e.Graphics.DrawString(Satır, Font, Brushes.Black, _rect, format);

                // With Sabit the last line is drawn but the cursor stays, so the next call prints
                // on the same row. This is how labels at x 10 pair with values at 50 or on the
                // right. Lines wrapped before the last one still advance.
                if (!Sabit) YazıBoşluk = YazıBoşluk + _rect.Height;
            }
        }

        /// <summary>
        /// The rule always spans x 10 to 260 whatever the paper format. Boyut is the pen width, and
        /// the cursor moves down 5 afterwards.
        /// </summary>
        private void Yazdır_Çizgi(PrintPageEventArgs e, int Boyut, bool Kesik = false)
        {
            Pen çizgi = new Pen(Color.Black, Boyut);

            if (Kesik) çizgi.DashStyle = DashStyle.Dash;
             
            e.Graphics.DrawLine(çizgi, 10, YazıBoşluk, 260, YazıBoşluk);

            YazıBoşluk = YazıBoşluk + 5;
        }

        /// <summary>
        /// An empty report prints nothing. Otherwise it prints a spacer, the title, the column
        /// legend between rules, and then each list entry on its own left-aligned line.
        /// </summary>
        private void Yazdır_Rapor(PrintPageEventArgs e, string Başlık, string Açıklama, string Rapor)
        {
            if (Rapor != "")
            {
                Yazdır_Yazı(e, null, 5, "Orta");
                Yazdır_Yazı(e, Başlık, 10, "Orta");

                Yazdır_Çizgi(e, 1);
                Yazdır_Yazı(e, Açıklama, 8, "Orta");

                Yazdır_Çizgi(e, 1);
                foreach (string Sonuç in Dizi_Array(Rapor, ',')) Yazdır_Yazı(e, Sonuç, 8, "Sol");
                Yazdır_Çizgi(e, 1);
            }
        }

        private void Yazdır_Başlık(PrintPageEventArgs e)
        {
            // Firm name, phone and address are read with three separate single-value queries on
            // the settings table.
            string firmaad = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select firmaad from tbl_ayar"), false);
            string firmatel = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select firmatel from tbl_ayar"), false);
            string firmaadres = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select firmaadres from tbl_ayar"), false);

            Yazdır_Yazı(e, firmaad, 18, "Orta");
            Yazdır_Yazı(e, firmatel, 17, "Orta");
            Yazdır_Yazı(e, firmaadres, 8, "Orta");
        }

        private void Yazdır_Belge(PrintPageEventArgs e, string Tür, string DeğerBir = null, string Değerİki = null)
        {
            // DeğerBir is escaped once here, and every SQL statement in the branches below relies
            // on that.
            DeğerBir = Güvenli(DeğerBir);

            // Shelf label with name, rule, barcode on the left and prices on the right. For 80mm
            // the name sits at y 5, the rule at 40 and the barcode at 45, sized 111×70. The right
            // column then restarts at y 20, x 140: list price at 45, struck price at 70 and final
            // price at 95, or at 45 without a discount.
            if (Tür == "Barkod")
            {
                YazıBoşluk = 0;
                YazıSolBoşluk = 10;

                string urunbarkod = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunbarkod from tbl_urun where urunid = '" + DeğerBir + "'"), false);
                string urunad = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunad from tbl_urun where urunid = '" + DeğerBir + "'"), false);
                string urunfiyat = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunfiyat from tbl_urun where urunid = '" + DeğerBir + "'"), false);
                string urunindirim = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunindirim from tbl_urun where urunid = '" + DeğerBir + "'"), false);

                // A missing product discount becomes "0", which both hides the list-price lines
                // and makes Hesap apply nothing.
                if (urunindirim == "") urunindirim = "0";

                // Product price after its own discount, for example 100 with "%10" giving 90. It
                // is turned into text and parsed again by Hesap in the next step.
                string urunindirimfiyat = CodeÖzellik.Yazı(Hesap(urunfiyat, urunindirim, "", false), false);

                e.Graphics.DrawString(urunad, Font_BarkodBaşlık, Brushes.Black, YazıSolBoşluk, YazıBoşluk = YazıBoşluk + (5 - YazıBarkod));
                e.Graphics.DrawLine(Çizgi, 0, YazıBoşluk = YazıBoşluk + (35 - YazıBarkod), 320, YazıBoşluk);
                YazıBoşluk = YazıBoşluk - (20 - YazıBarkod);
                e.Graphics.DrawImage(Barkod(urunbarkod, true, 50), YazıSolBoşluk - YazıBarkod, YazıBoşluk = YazıBoşluk + (25 - YazıBarkod), 111, 70);
                YazıSolBoşluk = YazıBarkodOrta;
                YazıBoşluk = 20 - YazıBarkod;

                if (urunindirim != "0") e.Graphics.DrawString("Liste Fiyatı", Font_Barkod, Brushes.Black, YazıSolBoşluk + 10, YazıBoşluk = YazıBoşluk + (25 - YazıBarkod));
                if (urunindirim != "0") e.Graphics.DrawString(urunfiyat + " ₺", Font_BarkodÇizgi, Brushes.Black, YazıSolBoşluk + 20, YazıBoşluk = YazıBoşluk + (25 - YazıBarkod));

                // Only the first visible, undeleted payment type by odemesira is applied. With a
                // "%5" commission, the 90 above prints as 94.5 ₺.
                DataTable Sorgu = CodeDB.Veritabanı("select * from tbl_odemetipi where odemegoster = 'Y' and odemesil = 'N' order by odemesira asc limit 1");
                foreach (DataRow Satır in Sorgu.Rows)
                {
                    string odemead = Satır["odemead"].ToString();
                    string odemeindirim = Satır["odemeindirim"].ToString();
                    string odemekomisyon = Satır["odemekomisyon"].ToString();

                    e.Graphics.DrawString(Hesap(urunindirimfiyat, odemeindirim, odemekomisyon, false) + " ₺", Font_BarkodFiyat, Brushes.Black, YazıSolBoşluk + 5, YazıBoşluk = YazıBoşluk + (25 - YazıBarkod));
                }
            }

            // Eight small labels in two rows of four. For 80mm the columns are at x 5, 83, 160 and
            // 235 and the rows at y 0 and 80, with name at +35 and list price at +50. The barcode
            // is drawn at half its width and height.
            if (Tür == "Barkod4lü")
            {
                YazıBoşluk = 0;
                YazıSolBoşluk = 10;

                string urunbarkod = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunbarkod from tbl_urun where urunid = '" + DeğerBir + "'"), false);
                string urunad = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunad from tbl_urun where urunid = '" + DeğerBir + "'"), false);
                // Names are cut to 8 characters so they fit the narrow columns.
                if (urunad.Length > 8) urunad = urunad.Substring(0, 8);
                string urunfiyat = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunfiyat from tbl_urun where urunid = '" + DeğerBir + "'"), false);
                string urunindirim = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunindirim from tbl_urun where urunid = '" + DeğerBir + "'"), false);

                if (urunindirim == "") urunindirim = "0";

                string urunindirimfiyat = CodeÖzellik.Yazı(Hesap(urunfiyat, urunindirim, "", false), false);

                Image img = Barkod(urunbarkod, true, 50);

                int x = 0;
                int y = 0;

                YazıSolBoşluk = 0;

                x = 10 - YazıBarkod - 5;
                e.Graphics.DrawImage(img, x, y, img.Width / 2, img.Height / 2);
                e.Graphics.DrawString(urunad, Font_Normal, Brushes.Black, x, y + 35);
                e.Graphics.DrawString(urunfiyat + " ₺", Font_Detay, Brushes.Black, x, y + 50);

                x = 10 - YazıBarkod + 73;
                e.Graphics.DrawImage(img, x, y, img.Width / 2, img.Height / 2);
                e.Graphics.DrawString(urunad, Font_Normal, Brushes.Black, x, y + 35);
                e.Graphics.DrawString(urunfiyat + " ₺", Font_Detay, Brushes.Black, x, y + 50);

                x = 10 - YazıBarkod + 150;
                e.Graphics.DrawImage(img, x, y, img.Width / 2, img.Height / 2);
                e.Graphics.DrawString(urunad, Font_Normal, Brushes.Black, x, y + 35);
                e.Graphics.DrawString(urunfiyat + " ₺", Font_Detay, Brushes.Black, x, y + 50);

                x = 10 - YazıBarkod + 225;
                e.Graphics.DrawImage(img, x, y, img.Width / 2, img.Height / 2);
                e.Graphics.DrawString(urunad, Font_Normal, Brushes.Black, x, y + 35);
                e.Graphics.DrawString(urunfiyat + " ₺", Font_Detay, Brushes.Black, x, y + 50);

                x = 10 - YazıBarkod - 5;
                y = 80;
                e.Graphics.DrawImage(img, x, y, img.Width / 2, img.Height / 2);
                e.Graphics.DrawString(urunad, Font_Normal, Brushes.Black, x, y + 35);
                e.Graphics.DrawString(urunfiyat + " ₺", Font_Detay, Brushes.Black, x, y + 50);

                x = 10 - YazıBarkod + 73;
                e.Graphics.DrawImage(img, x, y, img.Width / 2, img.Height / 2);
                e.Graphics.DrawString(urunad, Font_Normal, Brushes.Black, x, y + 35);
                e.Graphics.DrawString(urunfiyat + " ₺", Font_Detay, Brushes.Black, x, y + 50);

                x = 10 - YazıBarkod + 150;
                e.Graphics.DrawImage(img, x, y, img.Width / 2, img.Height / 2);
                e.Graphics.DrawString(urunad, Font_Normal, Brushes.Black, x, y + 35);
                e.Graphics.DrawString(urunfiyat + " ₺", Font_Detay, Brushes.Black, x, y + 50);

                x = 10 - YazıBarkod + 225;
                e.Graphics.DrawImage(img, x, y, img.Width / 2, img.Height / 2);
                e.Graphics.DrawString(urunad, Font_Normal, Brushes.Black, x, y + 35);
                e.Graphics.DrawString(urunfiyat + " ₺", Font_Detay, Brushes.Black, x, y + 50);
            }

            // Six small labels in three columns at x 5, 80 and 155 and rows at y 5 and 85, with
            // names cut to 9 characters.
            if (Tür == "Barkod3lü")
            {
                YazıBoşluk = 0;
                YazıSolBoşluk = 10;

                string urunbarkod = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunbarkod from tbl_urun where urunid = '" + DeğerBir + "'"), false);
                string urunad = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunad from tbl_urun where urunid = '" + DeğerBir + "'"), false);
                if (urunad.Length > 9) urunad = urunad.Substring(0, 9);
                string urunfiyat = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunfiyat from tbl_urun where urunid = '" + DeğerBir + "'"), false);
                string urunindirim = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunindirim from tbl_urun where urunid = '" + DeğerBir + "'"), false);

                if (urunindirim == "") urunindirim = "0";

                string urunindirimfiyat = CodeÖzellik.Yazı(Hesap(urunfiyat, urunindirim, "", false), false);

                Image img = Barkod(urunbarkod, true, 50);

                
                int x = 0;
                int y = 5;

                YazıSolBoşluk = 0;

                x = 10 - YazıBarkod - 5;
                e.Graphics.DrawImage(img, x, y, img.Width / 2, img.Height / 2);
                e.Graphics.DrawString(urunad, Font_Normal, Brushes.Black, x, y + 35);
                e.Graphics.DrawString(urunfiyat + " ₺", Font_Detay, Brushes.Black, x, y + 50);

                x = 10 - YazıBarkod + 70;
                e.Graphics.DrawImage(img, x, y, img.Width / 2, img.Height / 2);
                e.Graphics.DrawString(urunad, Font_Normal, Brushes.Black, x, y + 35);
                e.Graphics.DrawString(urunfiyat + " ₺", Font_Detay, Brushes.Black, x, y + 50);

                x = 10 - YazıBarkod + 145;
                e.Graphics.DrawImage(img, x, y, img.Width / 2, img.Height / 2);
                e.Graphics.DrawString(urunad, Font_Normal, Brushes.Black, x, y + 35);
                e.Graphics.DrawString(urunfiyat + " ₺", Font_Detay, Brushes.Black, x, y + 50);

                x = 10 - YazıBarkod - 5;
                y = 85;
                e.Graphics.DrawImage(img, x, y, img.Width / 2, img.Height / 2);
                e.Graphics.DrawString(urunad, Font_Normal, Brushes.Black, x, y + 35);
                e.Graphics.DrawString(urunfiyat + " ₺", Font_Detay, Brushes.Black, x, y + 50);

                x = 10 - YazıBarkod + 70;
                e.Graphics.DrawImage(img, x, y, img.Width / 2, img.Height / 2);
                e.Graphics.DrawString(urunad, Font_Normal, Brushes.Black, x, y + 35);
                e.Graphics.DrawString(urunfiyat + " ₺", Font_Detay, Brushes.Black, x, y + 50);

                x = 10 - YazıBarkod + 145;
                e.Graphics.DrawImage(img, x, y, img.Width / 2, img.Height / 2);
                e.Graphics.DrawString(urunad, Font_Normal, Brushes.Black, x, y + 35);
                e.Graphics.DrawString(urunfiyat + " ₺", Font_Detay, Brushes.Black, x, y + 50);
            }

            // Label for a label printer, with only the first word of the firm name at the top.
            // Yazdır_Yazı moves the cursor below it: font 16 at step 0 adds 24, so the product
            // name lands at y 29 and the rule at 54.
            if (Tür == "Etiket")
            {
                YazıBoşluk = 5;
                YazıSolBoşluk = 10;

                string firmaad = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select firmaad from tbl_ayar"), false);
                int AdUzunluk = firmaad.Length;

                // An empty firm name leaves AdUzunluk at 0, gives an empty string, and Yazdır_Yazı
                // then draws nothing.
                if (!(firmaad.IndexOf(" ") == -1)) AdUzunluk = firmaad.IndexOf(" ");

                firmaad = firmaad.Substring(0, AdUzunluk);

                Yazdır_Yazı(e, firmaad, 16, "Sol");

                string urunbarkod = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunbarkod from tbl_urun where urunid = '" + DeğerBir + "'"), false);
                string urunad = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunad from tbl_urun where urunid = '" + DeğerBir + "'"), false);
                string urunfiyat = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunfiyat from tbl_urun where urunid = '" + DeğerBir + "'"), false);
                string urunindirim = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunindirim from tbl_urun where urunid = '" + DeğerBir + "'"), false);

                if (urunindirim == "") urunindirim = "0";

                string urunindirimfiyat = CodeÖzellik.Yazı(Hesap(urunfiyat, urunindirim, "", false), false);

                e.Graphics.DrawString(urunad, Font_Büyük, Brushes.Black, YazıSolBoşluk, YazıBoşluk - YazıBarkod);
                e.Graphics.DrawLine(Çizgi, 0, YazıBoşluk = YazıBoşluk + (25 - YazıBarkod), 320, YazıBoşluk);
                YazıBoşluk = YazıBoşluk - (20 - YazıBarkod);

                e.Graphics.DrawImage(Barkod(urunbarkod, true, 50), YazıSolBoşluk - YazıBarkod, YazıBoşluk = YazıBoşluk + (25 - YazıBarkod), 111, 70);
                YazıSolBoşluk = YazıBarkodOrta;
                // The price column restarts at y 40 minus the offset, so for 80mm the final price
                // lands at y 65 without a discount and y 105 with one.
                YazıBoşluk = 40 - YazıBarkod;

                if (urunindirim != "0") e.Graphics.DrawString("Liste Fiyatı", Font_Barkod, Brushes.Black, YazıSolBoşluk + 10, YazıBoşluk = YazıBoşluk + (25 - YazıBarkod));
                if (urunindirim != "0") e.Graphics.DrawString(urunfiyat + " ₺", Font_BarkodÇizgi, Brushes.Black, YazıSolBoşluk + 20, YazıBoşluk = YazıBoşluk + (20 - YazıBarkod));

                DataTable Sorgu = CodeDB.Veritabanı("select * from tbl_odemetipi where odemegoster = 'Y' and odemesil = 'N' order by odemesira asc limit 1");
                foreach (DataRow Satır in Sorgu.Rows)
                {
                    string odemead = Satır["odemead"].ToString();
                    string odemeindirim = Satır["odemeindirim"].ToString();
                    string odemekomisyon = Satır["odemekomisyon"].ToString();

                    e.Graphics.DrawString(Hesap(urunindirimfiyat, odemeindirim, odemekomisyon, false) + " ₺", Font_BarkodFiyat, Brushes.Black, YazıSolBoşluk + 5, YazıBoşluk = YazıBoşluk + (20 - YazıBarkod));
                }
            }

            // Label for one weighed or counted sale line, read from tbl_satisdetay by its id, with
            // the unit name taken from the product.
            if (Tür == "EtiketAdet")
            {
                YazıBoşluk = 5;
                YazıSolBoşluk = 10;

                string firmaad = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select firmaad from tbl_ayar"), false);
                int AdUzunluk = firmaad.Length;

                if (!(firmaad.IndexOf(" ") == -1)) AdUzunluk = firmaad.IndexOf(" ");

                firmaad = firmaad.Substring(0, AdUzunluk);

                Yazdır_Yazı(e, firmaad, 16, "Sol");

                string urunbarkod = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select satisdetayurunbarkod from tbl_satisdetay where satisdetayid = '" + DeğerBir + "'"), false);
                string urunad = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select satisdetayurunad from tbl_satisdetay where satisdetayid = '" + DeğerBir + "'"), false);
                string urunid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select satisdetayurunid from tbl_satisdetay where satisdetayid = '" + DeğerBir + "'"), false);
                string urungeneltutar = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select satisdetayurungeneltutar from tbl_satisdetay where satisdetayid = '" + DeğerBir + "'"), false);
                string urunadet = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select satisdetayurunadet from tbl_satisdetay where satisdetayid = '" + DeğerBir + "'"), false);
                string urunfiyat = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select satisdetayurunfiyat from tbl_satisdetay where satisdetayid = '" + DeğerBir + "'"), false);
                string urunbirim = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunbirim from tbl_urun where urunid = '" + Güvenli(urunid) + "'"), false);

                // The quantity must contain a decimal comma, because item 1 of the split is read
                // without a check. "1,25" gives "01" and "250": the whole part is padded left to 2
                // digits and the fraction right to 3. Padding never truncates, so "123" stays
                // "123".
                ArrayList Array = Dizi_Array(urunadet, ',');
                string urunadetyazı = CodeÖzellik.Yazı(Array[0], false).PadLeft(2, '0');
                string urunmiktaryazı = CodeÖzellik.Yazı(Array[1], false).PadRight(3, '0');

                e.Graphics.DrawString("(" + urunfiyat + " ₺) " + urunad, Font_Büyük, Brushes.Black, YazıSolBoşluk, YazıBoşluk - YazıBarkod);
                e.Graphics.DrawLine(Çizgi, 0, YazıBoşluk = YazıBoşluk + (25 - YazıBarkod), 320, YazıBoşluk);
                YazıBoşluk = YazıBoşluk - (20 - YazıBarkod);

                // The barcode content is the product barcode followed by those five digits, for
                // example <barcode>01250, while the printed text keeps "1,25".
                e.Graphics.DrawImage(Barkod(urunbarkod + urunadetyazı + urunmiktaryazı, true, 50), YazıSolBoşluk - YazıBarkod, YazıBoşluk = YazıBoşluk + (25 - YazıBarkod), 111, 80);
                YazıSolBoşluk = YazıBarkodOrta - 20;
                YazıBoşluk = 40 - YazıBarkod;

                e.Graphics.DrawString(urunbirim + " : " + urunadet, Font_Büyük, Brushes.Black, YazıSolBoşluk, YazıBoşluk = YazıBoşluk + (25 - YazıBarkod));
                e.Graphics.DrawString("Fiyat : " + urungeneltutar + " ₺", Font_Büyük, Brushes.Black, YazıSolBoşluk, YazıBoşluk = YazıBoşluk + (20 - YazıBarkod));
            }


            // Sale receipt: a header of label/value pairs, the customer block when an incoming
            // order points at this sale, then the item lines, the totals and the optional
            // barcodes.
            if (Tür == "Satış")
            {
                DataTable sorgu = CodeDB.Veritabanı("select * from tbl_satis where satisid = '" + DeğerBir + "'");
                if (CodeÖzellik.DataTable_Tek(sorgu, false) != "false")
                {
                    foreach (DataRow satır in sorgu.Rows)
                    {
                        string satisid = CodeÖzellik.Yazı(satır["satisid"], false);
                        string satiszaman = CodeÖzellik.Yazı(satır["satiszaman"], false);
                        string satisonaypersonelad = CodeÖzellik.Yazı(satır["satisonaypersonelad"], false);
                        string satisodemead = CodeÖzellik.Yazı(satır["satisodemead"], false);
                        string satistutar = CodeÖzellik.Yazı(satır["satistutar"], false);
                        string satisodemetutar = CodeÖzellik.Yazı(satır["satisodemetutar"], false);
                        string satisürünindirim = CodeÖzellik.Yazı(satır["satisürünindirim"], false);
                        string satisgirilenindirim = CodeÖzellik.Yazı(satır["satisgirilenindirim"], false);
                        string satisiadetutar = CodeÖzellik.Yazı(satır["satisiadetutar"], false);
                        string satisgeneltutar = CodeÖzellik.Yazı(satır["satisgeneltutar"], false);

                        // The printed discount is the product discount plus the entered discount,
                        // and the line is printed only when that sum is not 0.
                        double satisdetayindirim = CodeÖzellik.Double(satisürünindirim) + CodeÖzellik.Double(satisgirilenindirim);

                        Yazdır_Yazı(e, null, 5, "Orta");
                        Yazdır_Yazı(e, "Tarih", 8, "Sol", 10, true); Yazdır_Yazı(e, ": " + CodeÖzellik.Tarih(satiszaman, true), 8, "Sol", 50);
                        Yazdır_Yazı(e, "Saat", 8, "Sol", 10, true); Yazdır_Yazı(e, ": " + CodeÖzellik.Saat(satiszaman, true), 8, "Sol", 50);
                        Yazdır_Yazı(e, "Fiş No", 8, "Sol", 10, true); Yazdır_Yazı(e, ": " + satisid, 8, "Sol", 50);
                        Yazdır_Yazı(e, "Personel", 8, "Sol", 10, true); Yazdır_Yazı(e, ": " + satisonaypersonelad, 8, "Sol", 50);

                        // The customer block prints only when a tbl_gelensiparis row carries this
                        // satisid. The phone number is prefixed with "0", and notes are appended
                        // in brackets.
                        DataTable gelensiparis = CodeDB.Veritabanı("select * from tbl_gelensiparis \r\n                        left join tbl_musteri on tbl_gelensiparis.musteriid = tbl_musteri.musteriid\r\n                        left join tbl_musteriadres on tbl_gelensiparis.musteriadresid = tbl_musteriadres.musteriadresid \r\n                        where satisid = '" + DeğerBir + "'");
                        if (CodeÖzellik.DataTable_Tek(gelensiparis, false) != "false")
                        {
                            foreach (DataRow gelensiparisSatır in gelensiparis.Rows)
                            {
                                string gelensiparisid = CodeÖzellik.Yazı(gelensiparisSatır["gelensiparisid"], false);
                                string gelensiparistarih = CodeÖzellik.Yazı(gelensiparisSatır["gelensiparistarih"], false);
                                string gelentelefon = "0" + CodeÖzellik.Yazı(gelensiparisSatır["gelentelefon"], false);
                                string musteriadsoyad = CodeÖzellik.Yazı(gelensiparisSatır["musteriadsoyad"], false);
                                string musterinot = CodeÖzellik.Yazı(gelensiparisSatır["musterinot"], false);
                                string musteriadres = CodeÖzellik.Yazı(gelensiparisSatır["musteriadres"], false);
                                string musteriadresnot = CodeÖzellik.Yazı(gelensiparisSatır["musteriadresnot"], false);

                                if (musterinot != "") musteriadsoyad = musteriadsoyad + " (" + musterinot + ")";
                                if (musteriadresnot != "") musteriadres = musteriadres + " (" + musteriadresnot + ")";

                                Yazdır_Yazı(e, "Telefon", 8, "Sol", 10, true); Yazdır_Yazı(e, ": " + gelentelefon, 8, "Sol", 50);
                                Yazdır_Yazı(e, "Ad", 8, "Sol", 10, true); Yazdır_Yazı(e, ": " + musteriadsoyad, 8, "Sol", 50);
                                Yazdır_Yazı(e, "Adres", 8, "Sol", 10, true); Yazdır_Yazı(e, ": " + musteriadres, 8, "Sol", 50);
                            }
                        }

                        Yazdır_Yazı(e, null, 5, "Orta");
                        Yazdır_Yazı(e, "Bilgi Fişi", 20, "Orta");

                        Yazdır_Çizgi(e, 1, true);

                        DataTable sorgudetay = CodeDB.Veritabanı("select * from tbl_satisdetay left join tbl_urun on tbl_urun.urunid = tbl_satisdetay.satisdetayurunid where satisid = '" + DeğerBir + "'");

                        if (CodeÖzellik.DataTable_Tek(sorgudetay, false) != "false")
                        {
                            foreach (DataRow satırdetay in sorgudetay.Rows)
                            {
                                string satisdetayurunbarkod = CodeÖzellik.Yazı(satırdetay["satisdetayurunbarkod"], false);
                                string satisdetayurunad = CodeÖzellik.Yazı(satırdetay["satisdetayurunad"], false);
                                string satisdetayurunid = CodeÖzellik.Yazı(satırdetay["satisdetayurunid"], false);
                                string satisdetayurunbirim = CodeÖzellik.Yazı(satırdetay["urunbirim"], false);
                                string satisdetayuruntektutar = CodeÖzellik.Yazı(satırdetay["satisdetayuruntektutar"], false);
                                string satisdetayurunodemetekfiyat = CodeÖzellik.Yazı(satırdetay["satisdetayurunodemetekfiyat"], false);
                                string satisdetayurunindirimyazi = CodeÖzellik.Yazı(satırdetay["satisdetayurunindirimyazi"], false);
                                string satisdetayurunkomisyonyazi = CodeÖzellik.Yazı(satırdetay["satisdetayurunkomisyonyazi"], false);
                                string satisdetayurunadet = CodeÖzellik.Yazı(satırdetay["satisdetayurunadet"], false);
                                string satisdetayuruntutar = CodeÖzellik.Yazı(satırdetay["satisdetayuruntutar"], false);
                                string satisdetayurungirilenindirimyazi = CodeÖzellik.Yazı(satırdetay["satisdetayurungirilenindirimyazi"], false);
                                string satisdetayurungeneltutar = CodeÖzellik.Yazı(satırdetay["satisdetayurungeneltutar"], false);
                                string satisdetayiade = CodeÖzellik.Yazı(satırdetay["satisdetayiade"], false);

                                // Returned lines are prefixed "(İADE) ", and the others show their
                                // unit price, such as "(12,50 TL) ".
                                if (satisdetayiade == "Y") satisdetayiade = "(İADE) "; else satisdetayiade = "(" + satisdetayuruntektutar + " TL) ";

                                Yazdır_Yazı(e, satisdetayiade + satisdetayurunad, 10, "Sol", 10);

                                // For an exchange slip (Değerİki "Değişim") only quantity and unit
                                // are printed; prices and the whole totals block below are left
                                // out.
                                if (Değerİki == "Değişim")
                                    Yazdır_Yazı(e, satisdetayurunadet + " " + satisdetayurunbirim, 6, "Sol", 10);
                                else
                                {
                                    Yazdır_Yazı(e, satisdetayurunadet + " " + satisdetayurunbirim, 6, "Sol", 10, true); Yazdır_Yazı(e, satisdetayuruntutar + " TL", 6, "Sağ");

                                    if (satisdetayurungirilenindirimyazi != "0")
                                    {
                                        Yazdır_Yazı(e, "İndirimli Fiyat", 6, "Sol", 10, true); Yazdır_Yazı(e, satisdetayurungeneltutar + " TL", 6, "Sağ");
                                    }
                                }
                            }
                        }

                        if (Değerİki != "Değişim")
                        {
                            Yazdır_Çizgi(e, 1, true);

                            Yazdır_Yazı(e, "Toplam", 10, "Sol", 10, true); Yazdır_Yazı(e, satisodemetutar + " TL", 10, "Sağ");

                            if (satisiadetutar != "0")
                            {
                                Yazdır_Yazı(e, "İade", 10, "Sol", 10, true); Yazdır_Yazı(e, satisiadetutar + " TL", 10, "Sağ");
                            }

                            if (satisdetayindirim != 0)
                            {
                                Yazdır_Yazı(e, "İndirim", 10, "Sol", 10, true); Yazdır_Yazı(e, satisdetayindirim.ToString() + " TL", 10, "Sağ");
                            }

                            Yazdır_Çizgi(e, 1, true);
                            Yazdır_Yazı(e, satisodemead, 11, "Sol", 10, true); Yazdır_Yazı(e, satisgeneltutar + " TL", 11, "Sağ");

                            // The total is turned into kuruş digits padded to 6: "12,5" becomes
                            // "1250" and then "001250", and "7" becomes "700" and then "000700".
                            // This runs after the total has been printed, so the receipt text
                            // keeps the comma.
                            int virgülSıra = satisgeneltutar.IndexOf(",");

                            if (virgülSıra == -1)
                            {
                                satisgeneltutar += "00";
                            }
                            else
                            {
                                string lira = satisgeneltutar.Substring(0, virgülSıra);
                                string kuruş = satisgeneltutar.Substring(virgülSıra + 1);

                                int hanesay = kuruş.Length;
                                if (hanesay == 1) kuruş += "0";

                                satisgeneltutar = lira + kuruş;
                            }

                            satisgeneltutar = satisgeneltutar.Replace(",", "").PadLeft(6, '0');

                            // Each barcode enabled in settings is placed at YazıSolBoşluk + 20 and
                            // moves the cursor down 80 after it. The fixed prefixes combine with
                            // the 6 amount digits into one code.
                            string iadebarkoducikar = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select iadebarkoducikar from tbl_ayarprogram"), false);
                            if (iadebarkoducikar == "true")
                            {
                                e.Graphics.DrawImage(Barkod("0000000" + satisgeneltutar, false, 50), YazıSolBoşluk + 20, YazıBoşluk = YazıBoşluk + (5 - YazıBarkod), 111, 70);
                                YazıBoşluk = YazıBoşluk + 80;
                            }

                            string marketbarkoducikar = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select marketbarkoducikar from tbl_ayarprogram"), false);
                            if (marketbarkoducikar == "true")
                            {
                                e.Graphics.DrawImage(Barkod("9999999999" + satisgeneltutar, false, 50), YazıSolBoşluk + 20, YazıBoşluk = YazıBoşluk + (5 - YazıBarkod), 111, 70);
                                YazıBoşluk = YazıBoşluk + 80;
                            }

                            // The sale-id barcode is printed for every program type except "S".
                            string programtip = CodeTool.Registry("ProgramTip", null, false, "ZalreTixSatıs");
                            if (programtip != "S")
                            {
                                e.Graphics.DrawImage(Barkod(satisid, false, 50), YazıSolBoşluk + 20, YazıBoşluk = YazıBoşluk + (5 - YazıBarkod), 111, 70);
                                YazıBoşluk = YazıBoşluk + 80;
                            }

                        }
                    }
                }
            }

            // Day-end report. With DeğerBir the date and all report texts come from that stored
            // tbl_gunsonu row; otherwise Değerİki is the date and each report is computed live.
            if (Tür == "Rapor")
            {
                string Tarih = Değerİki;
                if (DeğerBir != null) Tarih = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select gunsonuzaman from tbl_gunsonu where gunsonuid = '" + DeğerBir + "'"), false);

                Yazdır_Yazı(e, "GÜNSONU RAPORU", 10, "Orta");
                Yazdır_Yazı(e, null, 5, "Orta");
                Yazdır_Yazı(e, "Tarih", 8, "Sol", 10, true); Yazdır_Yazı(e, ": " + CodeÖzellik.Tarih(Tarih, true), 8, "Sol", 50);
                Yazdır_Yazı(e, "Saat", 8, "Sol", 10, true); Yazdır_Yazı(e, ": " + CodeÖzellik.Saat(Tarih, true), 8, "Sol", 50);
                Yazdır_Yazı(e, null, 5, "Orta");

                Yazdır_Rapor(e, "***Toplam Satış Rapor***", "[Açıklama] = Tutar Uzantı", Rapor("SatışRapor", DeğerBir));
                Yazdır_Rapor(e, "***Toplam Stok Rapor***", "[Tutar] = Açıklama", Rapor("ÜrünKarRapor", DeğerBir));
                Yazdır_Rapor(e, "***Toplam İade Rapor***", "[Adet x Tutar] = Ürün", Rapor("İadeRapor", DeğerBir));
                Yazdır_Rapor(e, "***Toplam Ödeme Rapor***", "[Ödeme] = Tutar Uzantı", Rapor("ÖdemeRapor", DeğerBir));
                Yazdır_Rapor(e, "***Toplam Durum Rapor***", "[Durum] = Adet Uzantı", Rapor("DurumRapor", DeğerBir));
                Yazdır_Rapor(e, "***Toplam Personel Rapor***", "[Personel] = Adet Uzantı", Rapor("PersonelRapor", DeğerBir));
                Yazdır_Rapor(e, "***Toplam İndirim Rapor***", "[Hesap] = Tutar Uzantı", Rapor("İndirimRapor", DeğerBir));
                Yazdır_Rapor(e, "***Toplam Stok Ürün Rapor***", "[Durum] = Adet Uzantı", Rapor("StokRapor", DeğerBir));
                Yazdır_Rapor(e, "***Toplam ÜrünSatış Rapor***", "[Adet] = Ürün", Rapor("ÜrünSatışRapor", DeğerBir));
                Yazdır_Rapor(e, "***Toplam Karlılık Rapor***", "[Yüzde] = Ürün", Rapor("KarlılıkRapor", DeğerBir));
            }

            // Customer slip for one incoming order, ending with a spacer of size 200 that feeds
            // about 300 units of blank paper at step 0.
            if (Tür == "Müşteri")
            {
                DataTable sorgu = CodeDB.Veritabanı("select * from tbl_gelensiparis \r\n                left join tbl_musteri on tbl_gelensiparis.musteriid = tbl_musteri.musteriid\r\n                left join tbl_musteriadres on tbl_gelensiparis.musteriadresid = tbl_musteriadres.musteriadresid \r\n                where gelensiparisid = '" + DeğerBir + "'");
                if (CodeÖzellik.DataTable_Tek(sorgu, false) != "false")
                {
                    foreach (DataRow satır in sorgu.Rows)
                    {
                        string gelensiparisid = CodeÖzellik.Yazı(satır["gelensiparisid"], false);
                        string gelensiparistarih = CodeÖzellik.Yazı(satır["gelensiparistarih"], false);
                        string gelentelefon = "0" + CodeÖzellik.Yazı(satır["gelentelefon"], false);
                        string musteriadsoyad = CodeÖzellik.Yazı(satır["musteriadsoyad"], false);
                        string musterinot = CodeÖzellik.Yazı(satır["musterinot"], false);
                        string musteriadres = CodeÖzellik.Yazı(satır["musteriadres"], false);
                        string musteriadresnot = CodeÖzellik.Yazı(satır["musteriadresnot"], false);

                        if (musterinot != "") musteriadsoyad = musteriadsoyad + " (" + musterinot + ")";
                        if (musteriadresnot != "") musteriadres = musteriadres + " (" + musteriadresnot + ")";

                        Yazdır_Yazı(e, null, 5, "Orta");
                        Yazdır_Yazı(e, "Zaman", 8, "Sol", 10, true); Yazdır_Yazı(e, ": " + gelensiparistarih, 8, "Sol", 50);
                        Yazdır_Yazı(e, "Fiş No", 8, "Sol", 10, true); Yazdır_Yazı(e, ": " + gelensiparisid, 8, "Sol", 50);
                        Yazdır_Yazı(e, "Telefon", 8, "Sol", 10, true); Yazdır_Yazı(e, ": " + gelentelefon, 8, "Sol", 50);
                        Yazdır_Yazı(e, "Ad", 8, "Sol", 10, true); Yazdır_Yazı(e, ": " + musteriadsoyad, 8, "Sol", 50);
                        Yazdır_Yazı(e, "Adres", 8, "Sol", 10, true); Yazdır_Yazı(e, ": " + musteriadres, 8, "Sol", 50);
                        Yazdır_Yazı(e, null, 5, "Orta");
                        Yazdır_Yazı(e, "Bilgi Fişi", 20, "Orta");

                        Yazdır_Çizgi(e, 1, true);

                        Yazdır_Yazı(e, null, 200, "Orta");
                    }
                }
            }

            // Fixed sample receipt used to check layout and font sizes on a printer.
            if (Tür == "Deneme")
            {
                Yazdır_Yazı(e, "Örnek Lokanta", 20, "Orta");
                Yazdır_Yazı(e, "Örnek Caddesi No:1 Tel:0000000 MERKEZ/ŞEHİR Örnek Caddesi No:1 Tel:0000000 MERKEZ/ŞEHİRÖrnek Caddesi No:1 Tel:0000000 MERKEZ/ŞEHİR", 8, "Orta");

                Yazdır_Yazı(e, null, 8, "Orta");
                Yazdır_Yazı(e, "Tarih", 8, "Sol", 10, true); Yazdır_Yazı(e, ": 15/08/2021", 8, "Sol", 50);
                Yazdır_Yazı(e, "Saat", 8, "Sol", 10, true); Yazdır_Yazı(e, ": 09:15", 8, "Sol", 50);
                Yazdır_Yazı(e, "Fiş No", 8, "Sol", 10, true); Yazdır_Yazı(e, ": 09155654654", 8, "Sol", 50);
                Yazdır_Yazı(e, null, 8, "Orta");
                Yazdır_Yazı(e, "Bilgi Fişi", 20, "Orta");

                Yazdır_Çizgi(e, 1, true);

                Yazdır_Yazı(e, "Yumurta", 8, "Sol", 10); Yazdır_Yazı(e, "10 Adet", 8, "Sol", 10, true); Yazdır_Yazı(e, "25 TL", 8, "Sağ");
                Yazdır_Yazı(e, "Yumurta", 8, "Sol", 10); Yazdır_Yazı(e, "10 Adet", 8, "Sol", 10, true); Yazdır_Yazı(e, "25 TL", 8, "Sağ");
                Yazdır_Yazı(e, "Yumurta", 8, "Sol", 10); Yazdır_Yazı(e, "10 Adet", 8, "Sol", 10, true); Yazdır_Yazı(e, "25 TL", 8, "Sağ");

                Yazdır_Çizgi(e, 1, true);

                Yazdır_Yazı(e, "TOPLAM", 10, "Sol", 10, true); Yazdır_Yazı(e, "125 TL", 10, "Sağ");

                Yazdır_Çizgi(e, 1, true);

                Yazdır_Yazı(e, "NAKİT", 11, "Sol", 10, true); Yazdır_Yazı(e, "125 TL", 11, "Sağ");

                Yazdır_Çizgi(e, 1, true);
                Yazdır_Yazı(e, "* Mali Değeri Yoktur", 8, "Sol", 10);
                Yazdır_Yazı(e, "* Değişim İçin Gereklidir", 8, "Sol", 10);

                Yazdır_Çizgi(e, 1);
                Yazdır_Yazı(e, "İyi Günler. Yine Bekleriz.", 12, "Orta");
            }
        }

        /// <summary>
        /// Footer: the optional paper notes between a dashed rule and the end, then the program
        /// line when kagitreklam is "true".
        /// </summary>
        private void Yazdır_Alt(PrintPageEventArgs e)
        {
            string kagitreklam = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select kagitreklam from tbl_ayarprogram"), false);
            string kagitnot = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select kagitnot from tbl_ayarprogram"), false);

            if (kagitnot != "")
            {
                Yazdır_Çizgi(e, 1, true);

                // Notes are split on '\n'. Any '\r' left from Windows line ends is removed by the
                // Trim inside Yazdır_Yazı, and empty lines print nothing.
                string[] notlar = kagitnot.Split('\n');
                foreach (string not in notlar) Yazdır_Yazı(e, not, 8, "Sol", 10);
            }

            if (kagitreklam == "true")
            {
                Yazdır_Çizgi(e, 1);
                Yazdır_Yazı(e, "SiparişMatik Sipariş Otomasyonu", 8, "Orta");
            }
        }

        #endregion
    }
}
