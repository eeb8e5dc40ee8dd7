// The one shared test helper: runs test code on one Windows Forms thread with a message loop,
// answers the program's message boxes and PIN pad as a user would, and reaches a form's controls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MiveNix;
using Xunit;

namespace Tests
{
    /// <summary>Every test class is in this one collection, whose fixture starts the forms thread and the database before the first test.</summary>
    [CollectionDefinition("Ui")]
    public class UiKoleksiyon : ICollectionFixture<UiKoleksiyon.Hazır>
    {
        public class Hazır { public Hazır() { Ui.Çalıştır(() => { }); } }
    }

    public static class Ui
    {
        /// <summary>Every message box seen, as "caption: text".</summary>
        public static List<string> Mesajlar = new List<string>();
        /// <summary>Answers to question boxes (OK = true) in turn; OK once they run out.</summary>
        public static Queue<bool> Cevaplar = new Queue<bool>();
        /// <summary>PINs typed into the PIN pad (CodeForm.Form_Şifre) in turn.</summary>
        public static Queue<string> Şifreler = new Queue<string>();
        /// <summary>What a test does with any other dialog that opens (by its Name).</summary>
        public static Action<Form> Diyalog;
        /// <summary>While false, message boxes are left to close by themselves.</summary>
        public static bool Otomatik = true;

        static Control Köprü;
        static HashSet<Form> Sırada = new HashSet<Form>();

        static void Başlat()
        {
            var Hazır = new ManualResetEvent(false);
            var UiThread = new Thread(() =>
            {
                Köprü = new Control();
                Köprü.CreateControl();
                var Zamanlayıcı = new System.Windows.Forms.Timer { Interval = 150 };
                Zamanlayıcı.Tick += (s, e) => Cevapla();
                Zamanlayıcı.Start();
                Hazır.Set();
                Application.Run();
            });
            UiThread.SetApartmentState(ApartmentState.STA);
            UiThread.IsBackground = true;
            UiThread.Start();
            Hazır.WaitOne();

            Directory.CreateDirectory(@"C:\ZalreTixSatis\MySQL");
            Çalıştır(() =>
            {
                Çağır(new ZalreTixSatis.Form_Başla(), "Kurulum_Ayar");
                var DB = new CodeDB();
                if (!DB.DB_Connect() || CodeÖzellik.DataTable_Tek(DB.Veritabanı("show tables like 'tbl_urun'")) == "false")
                {
                    new CodeTool().Registry("DBKontrol", "true", false);
                    new CodeSorgu().Veritabanı_Kontrol();
                }
            });
        }

        static void Cevapla()
        {
            foreach (Form Form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
            {
                if (Form.GetType().Name == "MessageBoxForm")
                {
                    if (!Otomatik) continue;
                    var Tür = Form.GetType();
                    Mesajlar.Add(Form.Text + ": " + Tür.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form));
                    var Düğmeler = (MessageBoxButtons)Tür.GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
                    bool Evet = Düğmeler == MessageBoxButtons.OK || Cevaplar.Count == 0 || Cevaplar.Dequeue();
                    Form.DialogResult = Evet ? DialogResult.OK : DialogResult.Cancel;
                }
                // A dialog's own actions may open further boxes, so they run after this tick.
                else if (Form.Name == "Form_Şifre" && Şifreler.Count > 0)
                {
                    string Şifre = Şifreler.Dequeue();
                    Köprü.BeginInvoke(new Action(() =>
                    {
                        Form.Controls.OfType<TextBox>().First().Text = Şifre;
                        ((Button)Form.Controls.Find("Onay", true)[0]).PerformClick();
                    }));
                }
                else if (Form.Modal && Diyalog != null && Sırada.Add(Form))
                    Köprü.BeginInvoke(new Action(() => { Diyalog?.Invoke(Form); Sırada.Remove(Form); }));
            }
        }

        /// <summary>Runs the test code on the forms thread and hands back its exception.</summary>
        public static void Çalıştır(Action İş)
        {
            lock (Mesajlar) if (Köprü == null) Başlat();
            Exception Hata = null;
            Köprü.Invoke(new Action(() => { try { İş(); } catch (Exception ex) { Hata = ex; } }));
            if (Hata != null) throw new Exception(Hata.Message, Hata);
        }

        /// <summary>Lets the message loop run until the condition holds (or the time is up).</summary>
        public static bool Bekle(Func<bool> Koşul, int Saniye = 20)
        {
            DateTime Son = DateTime.Now.AddSeconds(Saniye);
            while (!Koşul() && DateTime.Now < Son) { Application.DoEvents(); Thread.Sleep(20); }
            return Koşul();
        }

        public static T Al<T>(object Nesne, string Ad)
        {
            return (T)Nesne.GetType().GetField(Ad, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).GetValue(Nesne);
        }

        public static object Çağır(object Nesne, string Ad, params object[] Değerler)
        {
            return Nesne.GetType().GetMethod(Ad, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(Nesne, Değerler);
        }

        /// <summary>Clicks a button of a shown form as a user would.</summary>
        public static void Tıkla(Form Form, string Ad)
        {
            Al<Button>(Form, Ad).PerformClick();
        }

        /// <summary>Clicks a button that the screen made at run time, found by its Name.</summary>
        public static void Tıkla(Form Form, string Ad, Control İçinde)
        {
            var Düğme = İçinde.Controls[Ad] ?? throw new Exception("no button " + Ad + " among " + string.Join(",", İçinde.Controls.Cast<Control>().Select(c => c.Name)));
            Çağır(Düğme, "OnClick", EventArgs.Empty);
        }

        /// <summary>The index of the grid row whose column holds the value.</summary>
        public static int Satır(DataGridView Grid, string Alan, string Değer)
        {
            return Grid.Rows.Cast<DataGridViewRow>().First(r => CodeÖzellik.Yazı(r.Cells[Alan].Value) == Değer).Index;
        }

        /// <summary>Clicks a grid cell as the mouse does: the button goes down on the cell (Mono raises CellClick there, before the row is selected), then up (CellContentClick).</summary>
        public static void Hücre(DataGridView Grid, string Başlık, int Satır)
        {
            int Kolon = Grid.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == Başlık).Index;
            var Alan = Grid.GetCellDisplayRectangle(Kolon, Satır, false);
            var Fare = new MouseEventArgs(MouseButtons.Left, 1, Alan.X + Alan.Width / 2, Alan.Y + Alan.Height / 2, 0);
            Çağır(Grid, "OnMouseDown", Fare);
            Çağır(Grid, "OnMouseUp", Fare);
            Çağır(Grid, "OnMouseClick", Fare);
        }

        /// <summary>Clicks the control's corner (a form's is empty), then presses each character of the text and the last key as a keyboard or barcode scanner does.</summary>
        public static void Tuşla(Control Yer, string Metin, string Son = "Return")
        {
            Fare(Yer, 1, 1, "click 1 sleep 0.5 key --delay 40 " + string.Join(" ", Metin.ToCharArray()) + " " + Son);
        }

        /// <summary>Clicks the right arrow of the grid's horizontal scroll bar until its last columns show, as a user does to reach its buttons.</summary>
        public static void Kaydır(DataGridView Grid)
        {
            var Çubuk = Grid.Controls.OfType<HScrollBar>().First(c => c.Visible);
            Fare(Çubuk, Çubuk.Width - 5, Çubuk.Height / 2, "click --repeat 15 --delay 50 1");
        }

        /// <summary>Moves the pointer to a point of the control and runs the rest of the xdotool command there: real input events. (No --sync: it waits 15 s when the pointer is already there.)</summary>
        static void Fare(Control Yer, int X, int Y, string Komut)
        {
            var Nokta = Yer.PointToScreen(new System.Drawing.Point(X, Y));
            var İş = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("xdotool", "mousemove " + Nokta.X + " " + Nokta.Y + " " + Komut) { UseShellExecute = false });
            Bekle(() => İş.HasExited);
        }

        /// <summary>Holds the Ctrl key down (or lets it go) as Mono's X11 keyboard state sees it.</summary>
        public static void Ctrl(bool Basılı)
        {
            var Tür = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11");
            var Klavye = Tür.GetField("Keyboard", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            ((byte[])Klavye.GetType().GetField("key_state_table", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Klavye))[(int)Keys.ControlKey] = (byte)(Basılı ? 0x80 : 0);
        }

        public static Form Açık(string Ad)
        {
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == Ad && f.Visible);
        }

        public static string Tek(string Sql, params object[] Değerler)
        {
            return CodeÖzellik.DataTable_Tek(Değerler.Length == 0 ? new CodeDB().Veritabanı(Sql) : new CodeDB().Veritabanı(Sql, Değerler));
        }
    }
}
