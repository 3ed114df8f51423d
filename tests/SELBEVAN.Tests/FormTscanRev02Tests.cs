/*
 * Tests for Form_TSCAN_rev02 that run it against a simulated alarm unit. Rev02Unit plays the
 * device through a UnitPlayer. It cuts incoming bytes into "$payload*XX" frames, logs each command
 * and answers through a replaceable Answer function. During a firmware update its Boot hook passes
 * raw bytes to Rev02Bootloader instead, which decodes the XOR-keyed blocks and keeps them. The
 * tests open the form, wait until polling enables reading, then press buttons and menu items. They
 * read or set the form's fields with the F and Set helpers and compare shown messages with
 * resource strings through Res and BoxCloser. The firmware tests write Intel HEX lines built by
 * Record to a temporary file and check which blocks reached the bootloader.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static SELBEVAN.Tests.Ui;

namespace SELBEVAN.Tests
{
    /// <summary>The CAN alarm unit of Form_TSCAN_rev02: ASCII frames "$...*XX", and its bootloader when Boot is set.</summary>
    sealed class Rev02Unit : IDisposable
    {
        /// <summary>
        /// The simulated device; Plug and Unplug on it are how the connection loss and recovery
        /// tests are driven.
        /// </summary>
        public readonly UnitPlayer Player = new UnitPlayer(0x10C4, 0x89CC);
        /// <summary>
        /// Every complete frame received, checksum included, in arrival order. Tests clear it and
        /// read it under a lock because it is filled on the player's receive path.
        /// </summary>
        public readonly List<string> Commands = new List<string>();
        /// <summary>
        /// Maps a received frame to a reply payload, or null for no reply. Tests capture a local
        /// variable in it, so they can change the reply mid-test.
        /// </summary>
        public Func<string, string> Answer;
        /// <summary>
        /// When set, every byte goes to this hook instead of the frame parser. A non-null result is
        /// sent back as is, without framing.
        /// </summary>
        public Func<byte, byte[]> Boot;
        /// <summary>
        /// Holds a frame that may span several received chunks until its two checksum characters
        /// arrive.
        /// </summary>
        private readonly StringBuilder line = new StringBuilder();

        public Rev02Unit(Func<string, string> answer)
        {
            Answer = answer;
            Player.OnReceive = (p, chunk) =>
            {
                foreach (byte b in chunk)
                {
                    // Bootloader mode skips framing entirely, so the line buffer keeps whatever it
                    // held before the switch.
                    if (Boot != null) { var r = Boot(b); if (r != null) p.Send(r); continue; }
                    // A '$' starts a new frame and drops any partial one, so stray bytes before it
                    // are discarded.
                    if (b == '$') line.Clear();
                    line.Append((char)b);
                    string s = line.ToString();
                    int star = s.IndexOf('*');
                    // A frame is complete when it starts with '$' and exactly two characters
                    // follow the '*'. The checksum is not checked here; tests compare the whole
                    // string instead, so a wrong checksum fails the test that checks for it.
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

        /// <summary>
        /// Wraps a payload with '$' and "*" plus the XOR of all its characters as two uppercase hex
        /// digits. For "Rs,0" that is 0x52^0x73=0x21, ^0x2C=0x0D, ^0x30=0x3D, giving "$Rs,0*3D",
        /// the poll command the tests answer.
        /// </summary>
        public static byte[] Frame(string payload)
        {
            int x = 0;
            foreach (char c in payload) x ^= c;
            return Encoding.ASCII.GetBytes("$" + payload + "*" + x.ToString("X2"));
        }

        /// <summary>
        /// Exact string match, so a test must expect the checksum too.
        /// </summary>
        public bool Got(string command) { lock (Commands) return Commands.Contains(command); }

        public void Dispose() { Player.Dispose(); }
    }

    /// <summary>The unit's bootloader: answers the probe, then takes blocks [U H L len data sum], all XORed with the key.</summary>
    sealed class Rev02Bootloader
    {
        /// <summary>
        /// Every byte in both directions is XORed with this value; the stored blocks and
        /// comparisons below use the decoded bytes.
        /// </summary>
        const byte Key = 0x5A;
        /// <summary>
        /// Each accepted block as its 24-bit address and data bytes, in arrival order, whether or
        /// not its checksum was correct.
        /// </summary>
        public readonly List<Tuple<int, byte[]>> Blocks = new List<Tuple<int, byte[]>>();
        /// <summary>
        /// Set on the block for 0x4000FF, which is 0x400000 + 255, the last of 256 one-byte EEPROM
        /// blocks. UpdateFirmware uses it to leave bootloader mode.
        /// </summary>
        public bool Done;
        private readonly List<byte> block = new List<byte>();
        private bool probed;

        public byte[] Feed(byte raw)
        {
            byte b = (byte)(raw ^ Key);
            // Until a decoded 0xAA arrives, other bytes are ignored with no reply. After the
            // probe, the reply is 0xAA then 0x01, both encoded.
            if (!probed)
            {
                probed = b == 0xAA;
                return probed ? new[] { (byte)(0xAA ^ Key), (byte)(0x01 ^ Key) } : null;
            }
            block.Add(b);
            // The length is the fourth byte, so a block is complete at 3 address bytes + length
            // byte + data + checksum = 5 + length bytes. With length 1 that is 6 bytes.
            if (block.Count < 4 || block.Count < 5 + block[3]) return null;
            int address = block[0] << 16 | block[1] << 8 | block[2];
            // Correct when all bytes of the block, checksum included, add to a multiple of 256.
            bool ok = (block.Sum(x => x) & 0xFF) == 0;
            lock (Blocks) Blocks.Add(Tuple.Create(address, block.Skip(4).Take(block[3]).ToArray()));
            block.Clear();
            Done = address == 0x4000FF;
            // 'K' acknowledges a block whose sum checks and 'Z' one that does not; either way the
            // buffer is cleared for the next block.
            return new[] { (byte)((ok ? 'K' : 'Z') ^ Key) };
        }
    }

    public class FormTscanRev02Tests
    {
        /// <summary>
        /// The status payload the unit sends in reply to the poll "$Rs,0*3D"; the status test
        /// expects it to give the states 1,1,0,1,0,1.
        /// </summary>
        const string Status = "St,010101";

        // The program's folder under the test host is the host's: list2.csv and config.ini are taken from the tests' folder.
        static void Here(Form form)
        {
            Set(form, "zoznam", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "list2.csv"));
            Set(form, "config", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.ini"));
        }

        /// <summary>
        /// Shows the form and waits until it is visible. Most tests need no connection for this,
        /// though Connected builds on it.
        /// </summary>
        static Form_TSCAN_rev02 Open()
        {
            var form = new Form_TSCAN_rev02();
            Here(form);
            form.Show();
            UnitPlayer.WaitFor(() => form.Visible);
            return form;
        }

        /// <summary>
        /// Waits until button_Nacitat is enabled, which the status test shows only happens while
        /// the unit answers polls. The unit must exist before the call.
        /// </summary>
        static Form_TSCAN_rev02 Connected(Rev02Unit unit)
        {
            var form = Open();
            Assert.True(UnitPlayer.WaitFor(() => F<Button>(form, "button_Nacitat").Enabled));
            return form;
        }

        [Fact]
        public void LanguageIsSavedAndTheFormShownAgainInTheChosenOne()
        {
            // This test uses the real startup folder rather than Here, so the form reads and
            // writes config.ini where it does outside tests. The finally block deletes it again.
            string config = Path.Combine(Application.StartupPath, "config.ini");
            CultureInfo before = System.Threading.Thread.CurrentThread.CurrentUICulture;
            File.Delete(config);
            try
            {
                using (var boxes = new BoxCloser())
                {
                    // A first start without config.ini shows the system's language, ticks it and saves it.
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("sk");
                    var form = new Form_TSCAN_rev02();
                    form.Show();
                    Assert.Equal("Načítať", F<Button>(form, "button_Nacitat").Text);
                    Assert.True(F<ToolStripMenuItem>(form, "slovenskýToolStripMenuItem1").Checked);
                    form.Close();
                    // Closing writes the language number to the first line of config.ini; Slovak
                    // is 1.
                    Assert.Equal("1", File.ReadAllLines(config)[0]);

                    // A language item saves its number and shows a new form in that language.
                    form = new Form_TSCAN_rev02();
                    form.Show();
                    F<ToolStripMenuItem>(form, "englishToolStripMenuItem1").PerformClick();
                    // English is 3, and the file is written at the click, before any form is
                    // closed.
                    Assert.Equal("3", File.ReadAllLines(config)[0]);
                    // The click opens a second instance; Single fails if there is not exactly one
                    // other form.
                    var novy = Application.OpenForms.OfType<Form_TSCAN_rev02>().Single(f => f != form);
                    Assert.True(novy.Visible && !form.Visible);
                    Assert.Equal("Read", F<Button>(novy, "button_Nacitat").Text);
                    Assert.True(F<ToolStripMenuItem>(novy, "englishToolStripMenuItem1").Checked);
                    novy.Close();
                    // The first form is expected to be disposed once the new one is closed, and
                    // closing must not overwrite the choice.
                    Assert.True(form.IsDisposed);
                    Assert.Equal("3", File.ReadAllLines(config)[0]);
                }
            }
            finally
            {
                File.Delete(config);
                System.Threading.Thread.CurrentThread.CurrentUICulture = before;
            }
        }

        [Fact]
        public void YearFillsVehicleCode()
        {
            using (var boxes = new BoxCloser())
            using (var form = Open())
            {
                Assert.Equal("4321", F<TextBox>(form, "textBox_PIN").Text);
                // The brand list, including its leading empty entry, comes from list2.csv in the
                // tests' folder through Here.
                Assert.Equal(new[] { "", "Skoda", "Volkswagen", "Ford", "Hyundai" }, F<ComboBox>(form, "comboBox_znacka").Items.Cast<string>());
                F<ComboBox>(form, "comboBox_znacka").SelectedItem = "Skoda";
                var model = F<ComboBox>(form, "comboBox_model");
                // The trailing space in "Octavia III " is part of the item and must match exactly.
                Assert.Equal(new[] { "Octavia III ", "Fabia II no alarm" }, model.Items.Cast<string>());
                model.SelectedItem = "Fabia II no alarm";
                // A model without a factory alarm shows a resource message in the info box.
                // Carriage returns are removed so the comparison ignores line endings.
                Assert.Equal(Res("vozidlo_bez_originalneho_autoalarmu") + "\n", F<TextBox>(form, "textBox_info").Text.Replace("\r", ""));
                model.SelectedItem = "Octavia III ";
                F<ComboBox>(form, "comboBox_rok_vyroby").SelectedItem = "2017-2020";
                // Brand, model and year together select vehicle code 102, and only then is the
                // connection point button enabled.
                Assert.Equal("102", F<TextBox>(form, "textBox_TSSID").Text);
                Assert.True(F<Button>(form, "button_pripojny_bod").Enabled);
                form.Close();
            }
        }

        [Fact]
        public void ProfileSavedAndOpenedAgain()
        {
            string file = Path.Combine(Path.GetTempPath(), "rev02_profile.txt");
            File.Delete(file);
            using (var boxes = new BoxCloser())
            using (var form = Open())
            {
                var menu = F<ToolStripMenuItem>(form, "uloziťProfilAkoToolStripMenuItem");
                F<SaveFileDialog>(form, "write_config_dialog").FileName = file;
                F<ComboBox>(form, "comboBox_imo_rele").SelectedIndex = 1;
                F<ComboBox>(form, "comboBox_ticha_aktivacia").SelectedIndex = 0;
                // Saves using the FileName set on the dialog field above. Then the two combo boxes
                // are changed so that opening the file must restore 1 and 0.
                menu.PerformClick();
                Assert.True(File.Exists(file));
                F<ComboBox>(form, "comboBox_imo_rele").SelectedIndex = 0;
                F<ComboBox>(form, "comboBox_ticha_aktivacia").SelectedIndex = 1;
                F<OpenFileDialog>(form, "open_config_dialog").FileName = file;
                F<ToolStripMenuItem>(form, "otvoriťProfilToolStripMenuItem").PerformClick();
                Assert.Equal(1, F<ComboBox>(form, "comboBox_imo_rele").SelectedIndex);
                Assert.Equal(0, F<ComboBox>(form, "comboBox_ticha_aktivacia").SelectedIndex);

                // Open and Save As cancelled: the edit stays on the form and out of the file.
                boxes.Dispose();
                // A Windows Forms timer ticks on the UI thread while a modal dialog runs its
                // message loop, so it can press Cancel on a dialog that PerformClick is blocked
                // on.
                using (var cancel = new System.Windows.Forms.Timer { Interval = 20 })
                {
                    cancel.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "DialogForm").ToArray()) All(f).OfType<Button>().First(b => b.Text == "Cancel").PerformClick(); };
                    cancel.Start();
                    F<ComboBox>(form, "comboBox_imo_rele").SelectedIndex = 0;
                    F<ToolStripMenuItem>(form, "otvoriťProfilToolStripMenuItem").PerformClick();
                    Assert.Equal(0, F<ComboBox>(form, "comboBox_imo_rele").SelectedIndex);
                    menu.PerformClick();
                    // The sixth line still holds the 1 from the first save, not the 0 now on the
                    // form, so the cancelled Save As wrote nothing.
                    Assert.Equal("1", File.ReadAllLines(file)[5]);
                }
                form.Close();
            }
        }

        [Fact]
        public void ConnectsShowsStatusAndReconnects()
        {
            string status = Status;
            using (var unit = new Rev02Unit(c => c == "$Rs,0*3D" ? status : null))
            using (var boxes = new BoxCloser())
            using (var form = Connected(unit))
            {
                string[] state = { "unlock", "ignition", "door", "trunk", "hood", "ext" };
                // Waiting on ignition shows the first status frame has been applied before the
                // other states are checked.
                Assert.True(UnitPlayer.WaitFor(() => F<int>(form, "ignition") == 1));
                Assert.Equal(new[] { 1, 1, 0, 1, 0, 1 }, state.Select(n => F<int>(form, n)));
                var picture = F<PictureBox>(form, "pictureBox_car");
                var bitmap = new System.Drawing.Bitmap(picture.Width, picture.Height);
                picture.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, picture.Width, picture.Height));
                // The test expects red at pixel (16,16) of the car picture for this status.
                Assert.Equal(System.Drawing.Color.Red.ToArgb(), bitmap.GetPixel(16, 16).ToArgb());

                // A status frame one character short is ignored.
                status = "St,10101";
                lock (unit.Commands) unit.Commands.Clear();
                // Three more polls after clearing give the short frame time to be received and
                // ignored.
                Assert.True(UnitPlayer.WaitFor(() => { lock (unit.Commands) return unit.Commands.Count >= 3; }));
                Assert.Equal(new[] { 1, 1, 0, 1, 0, 1 }, state.Select(n => F<int>(form, n)));

                unit.Player.Unplug();
                // Losing the unit shows the communication error, disables reading and sets unlock
                // to 2.
                Assert.True(UnitPlayer.WaitFor(() => boxes.Has(Res("Chyba_komunikacie"))));
                Assert.False(F<Button>(form, "button_Nacitat").Enabled);
                Assert.Equal(2, F<int>(form, "unlock"));
                status = Status;
                unit.Player.Plug();
                Assert.True(UnitPlayer.WaitFor(() => boxes.Has(Res("Komunikacia_bola_obnovena")) && F<Button>(form, "button_Nacitat").Enabled));
                // The error message appears once for the whole outage, not on each failed poll.
                Assert.Equal(1, boxes.Count(Res("Chyba_komunikacie")));
                form.Close();
            }
        }

        /// <summary>
        /// Calls the form's non-public nastavenia method by reflection. The tests read the
        /// SelectedIndex of each returned combo box as one digit.
        /// </summary>
        static ComboBox[] Settings(Form form)
        {
            return (ComboBox[])typeof(Form_TSCAN_rev02).GetMethod("nastavenia", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
        }

        /// <summary>
        /// Twenty-nine digits, one selected index per settings combo box.
        /// </summary>
        const string Flags = "10110011100011110000111101011";
        /// <summary>
        /// After the flags come 3 characters of vehicle code, 4 of PIN, 4 of write id, 4 of
        /// firmware version and 10 of alarm history. The test expects "0105" to be shown as v1.05
        /// and "0625" as 625.
        /// </summary>
        static readonly string Conf = "Rconf," + Flags + ",123" + "0071" + "0625" + "0105" + "2345670000";

        [Fact]
        public void ReadsConfiguration()
        {
            using (var unit = new Rev02Unit(c => c == "$Rs,0*3D" ? Status : c == "$Rconf,0*4A" ? Conf : null))
            using (var boxes = new BoxCloser())
            using (var form = Connected(unit))
            {
                F<Button>(form, "button_Nacitat").PerformClick();
                string message = Res("Aktualne_nastavenie_alarmu_nacitane") + " \nFirmware: v1.05";
                Assert.True(UnitPlayer.WaitFor(() => boxes.Has(message)));
                Assert.Equal(Flags, string.Concat(Settings(form).Select(c => c.SelectedIndex)));
                Assert.Equal("123", F<TextBox>(form, "textBox_TSSID").Text);
                Assert.Equal("0071", F<TextBox>(form, "textBox_PIN").Text);
                Assert.Equal("625", F<TextBox>(form, "textBox_zapis_id").Text);
                // The history digits 2 to 7 are expected to give these six alarm lines in order,
                // and the trailing zeros none. Blank lines are filtered out.
                Assert.Equal(new[] { "Poplach_pridavny_snimac", "Poplach_dverovy_vystup", "Poplach_vstup_kapoty", "Poplach_vstup_batozinoveho_priestoru", "Poplach_vstup_zapalovanie", "Poplach_Smart_snimac" }.Select(Res),
                    F<TextBox>(form, "textBox_udalosti").Lines.Where(l => l != ""));
                Assert.True(F<Button>(form, "button_zmazat_historiu").Enabled);
                form.Close();
            }
        }

        [Fact]
        public void WritesConfigurationAndShowsTheUnitsAnswer()
        {
            string answer = "Write_OK";
            using (var unit = new Rev02Unit(c => c == "$Rs,0*3D" ? Status : c.StartsWith("$Wconf,") ? answer : null))
            using (var boxes = new BoxCloser())
            using (var form = Connected(unit))
            {
                F<ComboBox>(form, "comboBox_imo_rele").SelectedIndex = 1;
                F<TextBox>(form, "textBox_TSSID").Text = "42";
                string flags = string.Concat(Settings(form).Select(c => c.SelectedIndex));
                // The expected write frame: the flags, the vehicle code padded to three digits
                // ("42" becomes "042"), the default PIN 4321, then "0600" as the form sends it.
                string sent = Encoding.ASCII.GetString(Rev02Unit.Frame("Wconf," + flags + ",042" + "4321" + "0600"));
                F<Button>(form, "button_Nastavit").PerformClick();
                Assert.True(UnitPlayer.WaitFor(() => boxes.Has(Res("Konfiguracia_bola_zapisana"))));
                Assert.True(unit.Got(sent));

                // The unit refuses the vehicle code: its message, and the write is not repeated.
                answer = "Write_Wrong_TSSID";
                lock (unit.Commands) unit.Commands.Clear();
                F<Button>(form, "button_Nastavit").PerformClick();
                Assert.True(UnitPlayer.WaitFor(() => boxes.Has(Res("Neznamy_kod_vozidla"))));
                // A plain 500 ms wait, so a repeated write would have time to arrive before the
                // count below.
                UnitPlayer.WaitFor(() => false, 500);
                lock (unit.Commands) Assert.Single(unit.Commands.Where(c => c.StartsWith("$Wconf,")));
                form.Close();
            }
        }

        [Fact]
        public void ErasesHistoryAndRestoresDefaults()
        {
            using (var unit = new Rev02Unit(c => c == "$Rs,0*3D" ? Status : c == "$Rconf,0*4A" ? Conf
                : c == "$Delete_H,0*32" ? "History_deleted" : c == "$Reset,0*49" ? "Reset_OK" : null))
            using (var boxes = new BoxCloser())
            using (var form = Connected(unit))
            {
                F<Button>(form, "button_Nacitat").PerformClick();
                // The erase button is only enabled after a configuration read, so the test reads
                // first.
                Assert.True(UnitPlayer.WaitFor(() => F<Button>(form, "button_zmazat_historiu").Enabled));
                F<Button>(form, "button_zmazat_historiu").PerformClick();
                Assert.True(UnitPlayer.WaitFor(() => boxes.Has(Res("historia_zmazana"))));
                Assert.Equal("", F<TextBox>(form, "textBox_udalosti").Text);
                Assert.False(F<Button>(form, "button_zmazat_historiu").Enabled);

                F<Button>(form, "button_Povodne").PerformClick();
                Assert.True(UnitPlayer.WaitFor(() => boxes.Has(Res("vychodzie_nastavenie")) && F<TextBox>(form, "textBox_TSSID").Text == "111"));
                Assert.Equal("4321", F<TextBox>(form, "textBox_PIN").Text);
                // Defaults after "Reset_OK": vehicle code 111, PIN 4321 and this flag pattern.
                Assert.Equal("10000000000000101110000000001", string.Concat(Settings(form).Select(c => c.SelectedIndex)));
                form.Close();
            }
        }

        /// <summary>
        /// Builds an Intel HEX data record (type 00) with a 16-bit address. The checksum is the
        /// negated byte sum, truncated to a byte. Record(0x40, 0x11, 0x22) gives bytes 02 00 40 00
        /// 11 22 with sum 0x75, checksum 0x8B, so ":0200400011228B".
        /// </summary>
        static string Record(int address, params byte[] data)
        {
            var bytes = new List<byte> { (byte)data.Length, (byte)(address >> 8), (byte)address, 0 };
            bytes.AddRange(data);
            bytes.Add((byte)-bytes.Sum(b => b));
            return ":" + string.Concat(bytes.Select(b => b.ToString("X2")));
        }

        static Tuple<Form_TSCAN_rev02, Rev02Bootloader, Rev02Unit> UpdateFirmware(BoxCloser boxes, params string[] hex)
        {
            string file = Path.Combine(Path.GetTempPath(), "rev02_firmware.tss");
            File.WriteAllLines(file, hex);
            var boot = new Rev02Bootloader();
            Rev02Unit unit = null;
            // The variable is declared first so the Answer lambda can refer to the unit it belongs
            // to.
            unit = new Rev02Unit(c =>
            {
                // "$Restart*57" switches the unit into bootloader mode. Once the block for
                // 0x4000FF is stored, Boot is cleared and the unit parses frames again for the
                // resumed polling.
                if (c == "$Restart*57") unit.Boot = b => { var r = boot.Feed(b); if (boot.Done) unit.Boot = null; return r; };
                return c == "$Rs,0*3D" ? Status : null;
            });
            var form = Connected(unit);
            Set(form, "nazov_firmware", file);
            F<ToolStripMenuItem>(form, "aktualizáciaFirmwareToolStripMenuItem").PerformClick();
            Assert.True(F<Panel>(form, "panel_firmware_update").Visible);
            F<Button>(form, "button_firmware_write").PerformClick();
            // Success and failure both end with the OK button shown and the update thread
            // finished; 30 s allows for the 256 EEPROM blocks as well.
            Assert.True(UnitPlayer.WaitFor(() => F<Button>(form, "button_firmware_ok").Visible && !F<System.Threading.Thread>(form, "thread_firmware").IsAlive, 30000));
            return Tuple.Create(form, boot, unit);
        }

        [Fact]
        public void FirmwareUpdateSendsTheFileAndPollingResumes()
        {
            using (var boxes = new BoxCloser())
            {
                byte[] first = Enumerable.Range(0, 16).Select(i => (byte)i).ToArray();
                // The ":0200000400F00A" record sets the upper address to 0x00F0. The two bytes
                // after it are the ones expected at EEPROM address 0x400000 below.
                var run = UpdateFirmware(boxes, Record(0, first), Record(0x40, 0x11, 0x22), ":0200000400F00A", Record(0, 0x12, 0x34), ":00000001FF");
                Form_TSCAN_rev02 form = run.Item1;
                using (Rev02Unit unit = run.Item3)
                {
                    Assert.Equal(Res("Hotovo"), F<Button>(form, "button_firmware_ok").Text);
                    var blocks = run.Item2.Blocks;
                    // Flash blocks arrive in address order: the file's lines at 0 and 0x40, then
                    // the block at 0x7F00.
                    Assert.Equal(new[] { 0, 0x40, 0x7F00 }, blocks.Take(3).Select(b => b.Item1));
                    // The entry jump to the bootloader, then the file's bytes scrambled; its first 8 also above flash.
                    Assert.Equal(new byte[] { 0xA0, 0xEF, 0x3F, 0xF0 }, blocks[0].Item2.Take(4));
                    // Offset 0x38 of the 0x7F00 block, address 0x7F38, holds the file's first
                    // byte, 0x00, XORed with 0x65.
                    Assert.Equal(0x00 ^ 0x65, blocks[2].Item2[0x38]);
                    Assert.Equal(blocks[0].Item2.Skip(4).Take(4), blocks[2].Item2.Skip(0x3C).Take(4));
                    // EEPROM, one byte a block from 0x400000: the file's two bytes, the rest erased.
                    var eeprom = blocks.Where(b => b.Item1 >= 0x400000).ToList();
                    Assert.Equal(Enumerable.Range(0x400000, 256), eeprom.Select(b => b.Item1));
                    Assert.Equal(new byte[] { 0x12, 0x34 }.Concat(Enumerable.Repeat((byte)0xFF, 254)), eeprom.Select(b => b.Item2.Single()));
                    F<Button>(form, "button_firmware_ok").PerformClick();
                    lock (unit.Commands) unit.Commands.Clear();
                    // After OK, polling must resume with the normal status command.
                    Assert.True(UnitPlayer.WaitFor(() => unit.Got("$Rs,0*3D")));
                    form.Close();
                }
            }
        }

        [Fact]
        public void FirmwareLineInTheBootloaderIsRefused()
        {
            using (var boxes = new BoxCloser())
            {
                // A data line at 0x7F80 lies in the bootloader's area. The update must fail
                // without storing a single block, and the polling timer must run again.
                var run = UpdateFirmware(boxes, Record(0, 1, 2), Record(0x7F80, 3, 4), ":00000001FF");
                using (run.Item3)
                {
                    Assert.Equal(Res("chyba"), F<Button>(run.Item1, "button_firmware_ok").Text);
                    Assert.Empty(run.Item2.Blocks);
                    Assert.True(F<System.Windows.Forms.Timer>(run.Item1, "timer1").Enabled);
                    run.Item1.Close();
                }
            }
        }

        [Fact]
        public void FirmwareUpdateAbortedByExitAndNoCloseMeanwhile()
        {
            string file = Path.Combine(Path.GetTempPath(), "rev02_firmware.tss");
            // A single small record; this unit never switches to a bootloader, so the update
            // cannot finish on its own and stays running.
            File.WriteAllLines(file, new[] { Record(0, 1, 2) });
            using (var unit = new Rev02Unit(c => c == "$Rs,0*3D" ? Status : null))
            using (var boxes = new BoxCloser())
            using (var form = Connected(unit))
            {
                Set(form, "nazov_firmware", file);
                F<ToolStripMenuItem>(form, "aktualizáciaFirmwareToolStripMenuItem").PerformClick();
                F<Button>(form, "button_firmware_write").PerformClick();
                Assert.True(UnitPlayer.WaitFor(() => unit.Got("$Restart*57")));
                // Closing while the update runs only shows a warning and leaves the form open.
                form.Close();
                Assert.True(UnitPlayer.WaitFor(() => boxes.Has(Res("neodpajajte_zariadenie"))));
                Assert.True(form.Visible);
                // Exit is the way to end the update: it stops the thread, marks the result as an
                // error, hides the panel and restarts the polling timer.
                F<Button>(form, "button_firmware_exit").PerformClick();
                Assert.True(UnitPlayer.WaitFor(() => !F<System.Threading.Thread>(form, "thread_firmware").IsAlive));
                Assert.Equal(Res("chyba"), F<Button>(form, "button_firmware_ok").Text);
                Assert.False(F<Panel>(form, "panel_firmware_update").Visible);
                Assert.True(F<System.Windows.Forms.Timer>(form, "timer1").Enabled);
                form.Close();
            }
        }
    }
}
