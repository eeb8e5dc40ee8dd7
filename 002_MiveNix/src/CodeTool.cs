/*
 * Shared helper class for a Windows Forms program that shows and logs messages, opens forms,
 * starts, checks and stops processes by name, posts form data over HTTP, reads and writes per-user
 * registry values, and handles JSON, firewall rules, local IPv4 addresses, images as Base64 and
 * single-file zip archives. Its members are independent except for a few links: WebClient failures
 * go to Log, Program_Başlat asks Registry for the "Test" value and calls Program_Durum, and
 * Program_Bekle polls Program_Durum. Log names its file from the Tarih field, which holds the date
 * taken when the instance was created.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using Microsoft.Win32;
using System.Diagnostics;
using MySql.Data;
using System.Net;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WindowsFirewallHelper;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.IO.Compression;

namespace MiveNix
{

    public class CodeTool
    {
        #region Tanımlar
        /// <summary>
        /// Public, mutable settings with defaults; callers may change them on an instance before
        /// using the members that read them.
        /// </summary>
        public string Root = @"C:\ZalreTixSatis\";
        public string Service = "ZalreTixSatisDBServer";
        public string Server = "localhost";
        public ushort Port = 3311;
        public string Database = "db_zalretixsatis";
        public string User = "root";
        public string Password = "DB_PASSWORD_PLACEHOLDER";
        public string ProgramAd = "SiparişMatikSatış";
        public string ApiURL = "http://api.orders.example/";
        public string Fatura_ApiURL = "https://api.teknofatura.com/";
        /// <summary>
        /// Two-column table: column 0 is a one-letter code and column 1 is its display label.
        /// </summary>
        public string[,] ProgramTür = {
                               { "S", "Sunucu" },
                               { "C", "İstemci" }
                                };

        /// <summary>
        /// Process names that Program_Kapat treats as its family when closing every program.
        /// </summary>
        public string[] SiparişMatikProgram = { "SiparişMatikSatış" };
        /// <summary>
        /// These three strings are set once when the instance is constructed and never refreshed,
        /// so a long-lived instance keeps its start date and time.
        /// </summary>
        public string TarihSaat = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        public string Tarih = DateTime.Now.ToString("yyyy-MM-dd");
        public string Saat = DateTime.Now.ToString("HH:mm:ss");
        #endregion

        #region Soru Uyarı Log
        /// <summary>
        /// Returns true only when OK is pressed; Cancel or closing the box gives false.
        /// </summary>
        public bool Soru(string Mesaj, string Başlık = "Soru") //Evet Hayır Seçmeli Çıktı
        {
            DialogResult dialogResult = MessageBox.Show(Mesaj, Başlık, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
            if (dialogResult == DialogResult.OK) return true;
            else return false;
        }
        /// <summary>
        /// Zaman is a delay in milliseconds handed to the auto-closing box's timer; 0 shows an
        /// ordinary box that waits for the user.
        /// </summary>
        public void Uyarı(string Mesaj, string Başlık = "Uyarı", int Zaman = 0) //Belli Süreli Açık Kalacak Mesajdır Bakınız .. .0 yazılırsa devamlı açık kalır
        {
            if (Zaman == 0) MessageBox.Show(Mesaj, Başlık, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else AutoClosingMessageBox.Show(Mesaj, Başlık, Zaman, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, DialogResult.None);
        }
        /// <summary>
        /// Appends one line to Log/Log-&lt;date&gt;.txt, relative to the current working directory,
        /// with the date taken from Tarih rather than from the moment of the call.
        /// </summary>
        public void Log(string Uyarı, string Program)
        {
            // Any failure, such as a locked file or missing rights, is swallowed so that logging
            // never throws to the caller.
            try
            {
                Directory.CreateDirectory("Log");
                StreamWriter logger = new StreamWriter("Log/Log-" + Tarih + ".txt", true);
                logger.WriteLine(Program + " - " + DateTime.Now.ToString() + ": " + Uyarı);
                logger.Flush();
                logger.Close();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Shows a standard message box and starts a one-shot timer that closes it by sending
        /// WM_CLOSE to the window found by its caption.
        /// </summary>
        private class AutoClosingMessageBox
        {
            System.Threading.Timer _timeoutTimer;
            string _caption;
            DialogResult _result;
            DialogResult _timerResult;
            const int WM_CLOSE = 16;
            [DllImport("user32.dll", SetLastError = true)]
            static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
            [DllImport("user32.dll", CharSet = CharSet.Auto)]
            static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);
            /// <summary>
            /// The timer is created before MessageBox.Show because Show blocks this thread until
            /// the box closes, and the timer must be already running by then.
            /// </summary>
            AutoClosingMessageBox(string text, string caption, int timeout, MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.Asterisk, DialogResult timerResult = DialogResult.None)
            {
                _caption = caption;
                // A due time of timeout and a period of Infinite make the callback run once, on a
                // thread-pool thread.
                _timeoutTimer = new System.Threading.Timer(OnTimerElapsed, null, timeout, System.Threading.Timeout.Infinite);
                _timerResult = timerResult;
                _result = MessageBox.Show(text, caption, buttons, icon);
            }
            public static DialogResult Show(string text, string caption, int timeout, MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.Asterisk, DialogResult timerResult = DialogResult.None)
            {
                return new AutoClosingMessageBox(text, caption, timeout, buttons, icon, timerResult)._result;
            }
            void OnTimerElapsed(object state)
            {
                // The lookup goes by caption alone, so another dialog with the same caption could
                // be the one closed.
                IntPtr mbWnd = FindWindow("#32770", _caption); // lpClassName is #32770 for MessageBox
                if (mbWnd != IntPtr.Zero)
                    SendMessage(mbWnd, WM_CLOSE, IntPtr.Zero, IntPtr.Zero);
                _timeoutTimer.Dispose();
                _result = _timerResult;
            }
        }
        #endregion

        #region Form Yönlendirme
        /// <summary>
        /// Matches open forms by Name; if one with the same Name is already open it is brought to
        /// the front, and the instance passed in is not shown.
        /// </summary>
        public void Form_Başlat(Form Form)
        {
            bool Acik = Application.OpenForms.Cast<Form>().Any(form => form.Name == Form.Name);
            if (Acik) Application.OpenForms[Form.Name].Activate();
            else Form.Show();
        }
        #endregion

        #region Programlar
        //Windows Formlar bir birinin içinde çalışmaz .. zaten çalışırken değiştirmeye ihtiyaç yoktur... Bu yüzden program işimizi görünce sonlu işlem yapabilmek için eklendi...
        public void Program_Kapat(bool Tümü = true, string Program = null)
        {
            // With Tümü, every running process whose name is in the family list, except Program,
            // is killed; otherwise only the first process named Program is killed.
            try
            {
                if (Tümü)
                {
                    ArrayList DiziList = new ArrayList();
                    DiziList.AddRange(SiparişMatikProgram);
                    // Removing Program from the copy keeps the caller's own process name out of
                    // the kill list.
                    DiziList.Remove(Program);
                    foreach (string Prg in DiziList)
                    {
                        if (Prg != Program)
                        {
                            foreach (var process in Process.GetProcesses())
                            {
                                // The inner scan already kills every listed process, so later
                                // passes of the outer loop find nothing more to kill.
                                if (DiziList.IndexOf(process.ProcessName) != -1) process.Kill();
                            }
                        }
                    }
                }
                else //Tek
                {
                    // If no process has this name, indexing element 0 throws, and the empty catch
                    // below turns that into no action.
                    Process[] Prosesler = Process.GetProcessesByName(Program);
                    Prosesler[0].Kill();
                }
            }
            catch
            {
            }
        }//Program_Kapat
        /// <summary>
        /// Starts Program.exe from the application's startup folder only when no process of that
        /// name runs and the registry value "Test" is exactly "false"; an absent value reads as
        /// "null", so nothing starts.
        /// </summary>
        public void Program_Başlat(string Program)
        {
            if (!Program_Durum(Program)) //Program Durum Çalışıyor mu Fonksiyonu
            {
                if (Registry("Test") == "false") Process.Start(Application.StartupPath + "\\" + Program + ".exe");
            }
        }//Program_Başlat
        /// <summary>
        /// TekrarKontrol asks whether a second copy runs: one running process gives true normally
        /// but false with TekrarKontrol, and two give true either way.
        /// </summary>
        public bool Program_Durum(string Program, bool TekrarKontrol = false)
        {
            if (TekrarKontrol)
            {
                if (Process.GetProcessesByName(Program).Length <= 1) return false;
            }
            else
            {
                if (Process.GetProcessesByName(Program).Length < 1) return false;
            }
            return true;
        }//Program_Durum
        /// <summary>
        /// Polls with no pause, so the calling thread stays busy until no process with that name
        /// remains.
        /// </summary>
        public void Program_Bekle(string Program)
        {
            while (Program_Durum(Program))
            {
                //Çıkartma Boş bırak !!
            }
        }//Program_Bekle
        /// <summary>
        /// Runs the text through cmd.exe /C with no window and blocks until the command finishes.
        /// </summary>
        public void CMD(string Komut)
        {
            ProcessStartInfo startinfo = new ProcessStartInfo("cmd.exe", "/C " + Komut);
            startinfo.CreateNoWindow = true;
            startinfo.UseShellExecute = false;
            Process cmd = Process.Start(startinfo);
            cmd.WaitForExit();
            cmd.Close();
        }//CMD
        #endregion

        #region Web Alanı
        /// <summary>
        /// Posts the fields islem, FirmaID and Json as a URL-encoded form and decodes the reply as
        /// UTF-8; any failure is logged and returns null.
        /// </summary>
        public string WebClient(string Url, string İşlem, string FirmaID = null, string Json = null)
        {
            try
            {
                // Sets the protocol for the whole process, not just this request, each time the
                // method runs.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                using (System.Net.WebClient wb = new System.Net.WebClient())
                {
                    System.Collections.Specialized.NameValueCollection data = new System.Collections.Specialized.NameValueCollection();
                    data["islem"] = İşlem;
                    data["FirmaID"] = FirmaID;
                    data["Json"] = Json;
                    var response = wb.UploadValues(Url, "POST", data);
                    return Encoding.UTF8.GetString(response);
                }
            }
            catch (Exception ex)
            {
                string Mesaj = "İşlem : WebClient - Sunucuya Ulaşılamıyor ! \n\n" + ex.Message;
                Log(Mesaj, ProgramAd);
                return null;
            }
        }
        #endregion

        #region Registry
        /// <summary>
        /// With Değer null the value Alan is read from HKCU\Dosya and the text "null" is returned
        /// if it is absent; any write returns an empty string.
        /// </summary>
        public string Registry(string Alan, string Değer = null, bool Oluştur = false, string Dosya = "ZalreTixSatıs")
        {//Oluştur True => Dosya veya Alan Yoksa Oluştur  ... False => Eklemeye Zorla 

            string Sonuç = string.Empty;
            if (Değer == null)
            {
                var Kayıt = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Dosya).GetValue(Alan);
                if (Kayıt == null) Sonuç = "null";
                else Sonuç = (string)Kayıt;
            }
            else
            {
                // Oluştur with an empty Alan only ensures the key exists; with a name it writes
                // Değer only when that value is absent, leaving existing data untouched.
                if (Oluştur) //Dosya veya Alan Yoksa Oluşturur
                {
                    if (Alan == "")
                    {
                        if (Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Dosya) == null) Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Dosya);
                    }
                    else
                    {
                        var Kayıt = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Dosya).GetValue(Alan);
                        if (Kayıt == null) Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Dosya).SetValue(Alan, Değer);
                    }
                }
                else Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Dosya).SetValue(Alan, Değer);// Tüm Değerleri Zorluyor !!
            }
            return Sonuç;
        }//Registry
        #endregion

        #region Assembly File
        /// <summary>
        /// Dosya is a format string whose {0} becomes the assembly name; returns the part of each
        /// matching resource name between the prefix and the extension, e.g. "App.Sql.a.sql" with
        /// prefix "App.Sql" and format "sql" gives Substring(8, 13-7-3-2) = "a".
        /// </summary>
        public string[] Assembly_File(string Dosya, string Format)
        {
            var asm = Assembly.GetExecutingAssembly();
            var folderName = string.Format(Dosya, asm.GetName().Name);
            return asm.GetManifestResourceNames()
                .Where(r => r.StartsWith(folderName) && r.EndsWith("." + Format))
                .Select(r => r.Substring(
                    folderName.Length + 1, r.Length - folderName.Length - Format.Length - 2))
                .ToArray();
        } //Assembly_File
        #endregion

        #region Json
        /// <summary>
        /// Adds or overwrites the key Alan with the string Değer, in a new object when Json is
        /// empty or in the parsed input otherwise; invalid JSON throws to the caller.
        /// </summary>
        public string Json_Object(string Alan, string Değer, string Json = "")
        {
            JObject Nesne = null;
            if (Json == "")
            {
                Nesne = new JObject();
            }
            else {
                Nesne = JObject.Parse(Json);
            }
            Nesne[Alan] = Değer;
            return JsonConvert.SerializeObject(Nesne);
        }
        /// <summary>
        /// Returns "" for null or unparsable JSON, and null when the key is missing, since casting
        /// a missing token to string gives null.
        /// </summary>
        public string JParse(string Json, string Alan)
        {
            string Sonuç = "";
            try
            {
                if (Json != null)
                {
                    var veri = JObject.Parse(Json);
                    Sonuç = (string)veri[Alan];
                }
                return Sonuç;
            }
            catch
            {
                //Hata Varsa Geriye Ne Geliyor Tespit Edebilmek İçin..
                return Sonuç;
            }
        }
        #endregion

        #region Windows Firewall
        /// <summary>
        /// The parameters hide the Service and Port fields; a TCP allow rule for all profiles is
        /// added only when no rule already has this name.
        /// </summary>
        public void Firewall(string Service, ushort Port)
        {
            try
            {
                // SingleOrDefault throws when two rules share the name, and the empty catch then
                // leaves the rules unchanged.
                IFirewallRule FirewallRule = FirewallManager.Instance.Rules.SingleOrDefault(r => r.Name == Service);
                if (FirewallRule == null)
                {
                    var PortRule = FirewallManager.Instance.CreatePortRule(
                        FirewallProfiles.Domain | FirewallProfiles.Private | FirewallProfiles.Public, // Set all udpate all profiles for this rule
                        Service,
                        FirewallAction.Allow,
                        Port,
                        FirewallProtocol.TCP);

                    FirewallManager.Instance.Rules.Add(PortRule);
                }
            }
            catch
            {//UnauthorizedAccessException - Run as Administrator
            }
        }
        #endregion

        #region IP
        public string IP(bool Giriş = false)
        {
            string IP = "";
            IPAddress[] Adresler = Array.FindAll(Dns.GetHostEntry(string.Empty).AddressList, a => a.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork);
            foreach (IPAddress Adres in Adresler)
            {
                string[] Ip = CodeÖzellik.Yazı(Adres, false).Split('.');
                if (Ip[0] == "192")
                {
                    if (Giriş) IP = Ip[0] + "." + Ip[1] + "." + Ip[2] + ".";
                    else IP = Ip[0] + "." + Ip[1] + "." + Ip[2] + "." + Ip[3];
                }
            }
            return IP;
        }
        #endregion

        #region ResimID
        public string ImageToBase64(Image image, System.Drawing.Imaging.ImageFormat format)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                image.Save(ms, format);
                return Convert.ToBase64String(ms.ToArray());
            }
        }
        public Image Base64ToImage(string base64String)
        {
            // Invalid Base64 makes FromBase64String throw to the caller.
            byte[] imageBytes = Convert.FromBase64String(base64String);
            // The stream is not disposed here, because a GDI+ image read from a stream needs that
            // stream for as long as the image is used.
            MemoryStream ms = new System.IO.MemoryStream(imageBytes, 0, imageBytes.Length);
            ms.Write(imageBytes, 0, imageBytes.Length);
            Image image = Image.FromStream(ms, true);
            return image;
        }
        #endregion

        #region Compress
        /// <summary>
        /// A ".zip" path is extracted into its own folder; any other file is packed alone into a
        /// zip of the same base name beside it, e.g. C:\a\b.txt gives C:\a\b.zip, which is
        /// returned; a missing file returns the input path unchanged.
        /// </summary>
        public string Zip(string DosyaYolu, bool Sil = true)
        {
            string Sonuç = DosyaYolu;
            if (File.Exists(DosyaYolu))
            {
                string DosyaUzantı = Path.GetExtension(DosyaYolu);
                string DosyaAdı = Path.GetFileNameWithoutExtension(DosyaYolu);
                string DosyaDizin = Path.GetDirectoryName(DosyaYolu);
                string DosyaBirleşim = Path.Combine(DosyaDizin, DosyaAdı);
                if (DosyaUzantı == ".zip") //ZIP AÇ
                {
                    using (ZipArchive Arşiv = ZipFile.OpenRead(DosyaYolu))
                    {
                        // The target folder ends with a separator so the prefix check below cannot
                        // accept a sibling folder whose name merely begins the same way.
                        string HedefDizin = Path.GetFullPath(string.IsNullOrEmpty(DosyaDizin) ? "." : DosyaDizin);
                        if (!HedefDizin.EndsWith(Path.DirectorySeparatorChar.ToString())) HedefDizin += Path.DirectorySeparatorChar;
                        foreach (ZipArchiveEntry Girdi in Arşiv.Entries)
                        {
                            string AçılacakDosyaYolu = Path.Combine(DosyaDizin, Girdi.FullName);
                            // Entries whose resolved path falls outside the target folder are
                            // skipped.
                            if (!Path.GetFullPath(AçılacakDosyaYolu).StartsWith(HedefDizin, StringComparison.OrdinalIgnoreCase)) continue;
                            // A folder entry only makes its folder. Existing files are overwritten.
                            // The path returned is that of the last entry extracted.
                            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(AçılacakDosyaYolu)));
                            if (Girdi.Name == "") continue;
                            Girdi.ExtractToFile(AçılacakDosyaYolu, true);
                            Sonuç = AçılacakDosyaYolu;
                        }
                    }
                }
                else //ZIP Yap
                {
                    // Create mode makes a new file, so opening it throws if that zip already
                    // exists.
                    using (ZipArchive Arşiv = ZipFile.Open(DosyaBirleşim + ".zip", ZipArchiveMode.Create))
                    {
                        Arşiv.CreateEntryFromFile(DosyaYolu, DosyaAdı + DosyaUzantı);
                        Sonuç = DosyaBirleşim + ".zip";
                    }
                }

                // The source is deleted only after the archive work succeeded, because any
                // exception above leaves the method before this line.
                if (Sil) File.Delete(DosyaYolu);
            }

            return Sonuç;
        }
        #endregion
    }//CodeTool
}
