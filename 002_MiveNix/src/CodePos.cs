using System;
using System.Data;
using System.IO;
using System.Net.Sockets;
using System.Text;
using Newtonsoft.Json.Linq;

namespace MiveNix
{
    /// <summary>
    /// The fiscal cash register (registry "Pos", e.g. "HUGİN"), on when "PosDurum" is "true" and
    /// reached at "PosAdres" (host:port). Each request is one JSON line, answered by one.
    /// </summary>
    public class CodePos
    {
        private CodeDB CodeDB = new CodeDB();
        private CodeTool CodeTool = new CodeTool();

        private string Gönder(JObject İstek)
        {
            // PosAdres must be host:port. A missing port makes Adres[1] throw, which callers catch
            // and log.
            string[] Adres = CodeTool.Registry("PosAdres", null, false, "ZalreTixSatıs").Split(':');
            using (TcpClient Bağlantı = new TcpClient())
            {
                // Connecting waits at most 2000 ms, so an absent register fails quickly instead of
                // hanging the sale.
                if (!Bağlantı.ConnectAsync(Adres[0], Convert.ToInt32(Adres[1])).Wait(2000)) throw new IOException("Pos Cevap Vermiyor");
                // Reading the reply gives up after 5000 ms with an IOException.
                Bağlantı.ReceiveTimeout = 5000;
                NetworkStream Akış = Bağlantı.GetStream();
                // With no byte-order mark, the line starts with the JSON's first character.
                StreamWriter Yazıcı = new StreamWriter(Akış, new UTF8Encoding(false));
                // Formatting.None keeps the whole request on one line, matching the one-line reply
                // read below.
                Yazıcı.WriteLine(İstek.ToString(Newtonsoft.Json.Formatting.None));
                Yazıcı.Flush();
                // ReadLine returns null if the register closes without answering.
                return new StreamReader(Akış, Encoding.UTF8).ReadLine();
            }
        }

        public bool Bağlan(bool Uyarı = false)
        {
            bool Durum = false;
            string Pos = CodeTool.Registry("Pos", null, false, "ZalreTixSatıs");

            if (CodeTool.Registry("PosDurum", null, false, "ZalreTixSatıs") == "true")
            {
                try
                {
                    // Only the exact reply "Hazır" counts as ready. Any error leaves Durum false.
                    Durum = CodeTool.JParse(Gönder(new JObject { ["islem"] = "Durum" }), "durum") == "Hazır";
                }
                catch (Exception ex)
                {
                    CodeTool.Log("İşlem : Pos Bağlan - " + ex.Message, CodeTool.ProgramAd);
                }
                if (Uyarı) CodeTool.Uyarı(Durum ? Pos + " Pos Bağlı." : Pos + " Pos'a Bağlanılamıyor !\n\nAdres : " + CodeTool.Registry("PosAdres", null, false, "ZalreTixSatıs"), "Pos", 0);
            }
            else if (Uyarı) CodeTool.Uyarı("Pos Kullanımı Kapalı !", "Pos", 0);

            return Durum;
        }

        /// <summary>
        /// Sends the sale's lines, payment and total as a fiscal receipt and returns the number
        /// the register gives; null when the register is off or unreachable.
        /// </summary>
        public string Fiş(string SatışID)
        {
            if (CodeTool.Registry("PosDurum", null, false, "ZalreTixSatıs") != "true") return null;

            DataTable Satış = CodeDB.Veritabanı("select satisodemead,satisgeneltutar from tbl_satis where satisid = @p0", SatışID);
            if (CodeÖzellik.DataTable_Tek(Satış) == "false") return null;

            JArray Satırlar = new JArray();
            DataTable Detay = CodeDB.Veritabanı("select * from tbl_satisdetay where satisid = @p0", SatışID);
            // With no detail rows the receipt is still sent, with an empty line list.
            if (CodeÖzellik.DataTable_Tek(Detay) != "false")
            {
                foreach (DataRow Satır in Detay.Rows)
                {
                    // iade is true only for the exact value "Y".
                    Satırlar.Add(new JObject
                    {
                        ["dep"] = CodeÖzellik.Yazı(Satır["satisdetaydepidkdv"]),
                        ["ad"] = CodeÖzellik.Yazı(Satır["satisdetayurunad"]),
                        ["adet"] = CodeÖzellik.Double(Satır["satisdetayurunadet"]),
                        ["tutar"] = CodeÖzellik.Double(Satır["satisdetayurungeneltutar"]),
                        ["iade"] = CodeÖzellik.Yazı(Satır["satisdetayiade"]) == "Y"
                    });
                }
            }

            JObject İstek = new JObject
            {
                ["islem"] = "Fiş",
                ["satisid"] = SatışID,
                ["satirlar"] = Satırlar,
                ["odeme"] = CodeÖzellik.Yazı(Satış.Rows[0]["satisodemead"]),
                ["toplam"] = CodeÖzellik.Double(Satış.Rows[0]["satisgeneltutar"])
            };

            try
            {
                string FişNo = CodeTool.JParse(Gönder(İstek), "fisno");
                // An empty fisno is reported as null, the same as an unreachable register.
                return FişNo == "" ? null : FişNo;
            }
            catch (Exception ex)
            {
                // Send failures are logged and become null, so callers see no exception.
                CodeTool.Log("İşlem : Pos Fiş - " + ex.Message, CodeTool.ProgramAd);
                return null;
            }
        }
    }
}
