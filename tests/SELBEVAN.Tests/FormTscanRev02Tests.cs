using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace SELBEVAN.Tests
{
    /// <summary>Closes each message box and file dialog the form opens, keeping the message texts.</summary>
    sealed class Rev02Boxes : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        private readonly Timer timer = new Timer { Interval = 30 };

        public Rev02Boxes()
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null) lock (Texts) Texts.Add((string)text.GetValue(f));
                    if (text != null || f.Modal) f.Close();
                }
            };
            timer.Start();
        }

        public bool Has(string text) { lock (Texts) return Texts.Contains(text); }
        public int Count(string text) { lock (Texts) return Texts.Count(t => t == text); }

        public void Dispose() { timer.Dispose(); }
    }

    /// <summary>The CAN alarm unit of Form_TSCAN_rev02: ASCII frames "$...*XX", and its bootloader when Boot is set.</summary>
    sealed class Rev02Unit : IDisposable
    {
        public readonly UnitPlayer Player = new UnitPlayer(0x10C4, 0x89CC);
        public readonly List<string> Commands = new List<string>();
        public Func<string, string> Answer;
        public Func<byte, byte[]> Boot;
        private readonly StringBuilder line = new StringBuilder();

        public Rev02Unit(Func<string, string> answer)
        {
            Answer = answer;
            Player.OnReceive = (p, chunk) =>
            {
                foreach (byte b in chunk)
                {
                    if (Boot != null) { var r = Boot(b); if (r != null) p.Send(r); continue; }
                    if (b == '$') line.Clear();
                    line.Append((char)b);
                    string s = line.ToString();
                    int star = s.IndexOf('*');
                    if (s.StartsWith("$") && star > 0 && s.Length == star + 3)
                    {
                        line.Clear();
                        lock (Commands) Commands.Add(s);
                        string reply = Answer(s);
                        if (reply != null) p.Send(Frame(reply));
                    }
                }
            };
        }

        public static byte[] Frame(string payload)
        {
            int x = 0;
            foreach (char c in payload) x ^= c;
            return Encoding.ASCII.GetBytes("$" + payload + "*" + x.ToString("X2"));
        }

        public bool Got(string command) { lock (Commands) return Commands.Contains(command); }

        public void Dispose() { Player.Dispose(); }
    }

    public class FormTscanRev02Tests
    {
        const string Status = "St,010101";
        static readonly ResourceManager Res = new ResourceManager("SELBEVAN.Resource.Res", typeof(Form_TSCAN_rev02).Assembly);

        static string R(string key) { return Res.GetString(key, CultureInfo.CurrentUICulture); }
        static T F<T>(Form form, string name) { return (T)typeof(Form_TSCAN_rev02).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form); }
        static void Set(Form form, string name, object value) { typeof(Form_TSCAN_rev02).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, value); }
        static T C<T>(Form form, string name) where T : Control { return (T)form.Controls.Find(name, true).Single(); }

        // The program's folder under the test host is the host's: list2.csv and config.ini are taken from the tests' folder.
        static void Here(Form form)
        {
            Set(form, "zoznam", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "list2.csv"));
            Set(form, "config", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.ini"));
        }

        static Form_TSCAN_rev02 Open()
        {
            var form = new Form_TSCAN_rev02();
            Here(form);
            form.Show();
            UnitPlayer.WaitFor(() => form.Visible);
            return form;
        }

        static Form_TSCAN_rev02 Connected(Rev02Unit unit)
        {
            var form = Open();
            Assert.True(UnitPlayer.WaitFor(() => C<Button>(form, "button_Nacitat").Enabled));
            return form;
        }

        [Fact]
        public void OpensFromStartWindowAndComesBack()
        {
            using (var boxes = new Rev02Boxes())
            using (var start = new Form_Switching())
            {
                start.Show();
                ((Button)start.Controls.Find("button_TSCAN_rev02", true).Single()).PerformClick();
                Form form = null;
                Assert.True(UnitPlayer.WaitFor(() => (form = Application.OpenForms.OfType<Form_TSCAN_rev02>().FirstOrDefault()) != null && form.Visible));
                Here(form);
                Assert.False(start.Visible);
                Assert.Equal("4321", C<TextBox>(form, "textBox_PIN").Text);
                form.Close();
                Assert.True(UnitPlayer.WaitFor(() => start.Visible));
                start.Close();
            }
        }

        [Fact]
        public void YearFillsVehicleCode()
        {
            using (var boxes = new Rev02Boxes())
            using (var form = Open())
            {
                Assert.Equal(new[] { "", "Skoda", "Volkswagen", "Ford" }, C<ComboBox>(form, "comboBox_znacka").Items.Cast<string>());
                C<ComboBox>(form, "comboBox_znacka").SelectedItem = "Skoda";
                var model = C<ComboBox>(form, "comboBox_model");
                Assert.Equal(new[] { "Octavia ", "Fabia no radio", "Superb KLE" }, model.Items.Cast<string>());
                model.SelectedItem = "Fabia no radio";
                Assert.Equal(R("vozidlo_bez_originalneho_radia") + "\n", C<TextBox>(form, "textBox_info").Text.Replace("\r", ""));
                model.SelectedItem = "Octavia ";
                C<ComboBox>(form, "comboBox_rok_vyroby").SelectedItem = "2014";
                Assert.Equal("102", C<TextBox>(form, "textBox_TSSID").Text);
                Assert.True(C<Button>(form, "button_pripojny_bod").Enabled);
                form.Close();
            }
        }

        [Fact]
        public void ProfileSavedAndOpenedAgain()
        {
            string file = Path.Combine(Path.GetTempPath(), "rev02_profile.txt");
            File.Delete(file);
            using (var boxes = new Rev02Boxes())
            using (var form = Open())
            {
                var menu = F<ToolStripMenuItem>(form, "uloziťProfilAkoToolStripMenuItem");
                F<SaveFileDialog>(form, "write_config_dialog").FileName = file;
                C<ComboBox>(form, "comboBox_imo_rele").SelectedIndex = 1;
                C<ComboBox>(form, "comboBox_ticha_aktivacia").SelectedIndex = 0;
                menu.PerformClick();
                Assert.True(File.Exists(file));
                C<ComboBox>(form, "comboBox_imo_rele").SelectedIndex = 0;
                C<ComboBox>(form, "comboBox_ticha_aktivacia").SelectedIndex = 1;
                F<OpenFileDialog>(form, "open_config_dialog").FileName = file;
                F<ToolStripMenuItem>(form, "otvoriťProfilToolStripMenuItem").PerformClick();
                Assert.Equal(1, C<ComboBox>(form, "comboBox_imo_rele").SelectedIndex);
                Assert.Equal(0, C<ComboBox>(form, "comboBox_ticha_aktivacia").SelectedIndex);
                form.Close();
            }
        }
    }
}
