/*
 * Opens Form_TS_IMO against Unit, an immobiliser that UnitPlayer plays as 10C4:8C9D, and drives
 * the form the way a person would: clicks, field changes, and mouse and key events reached by
 * reflection. Each test then checks the controls, the message boxes recorded in boxes and the
 * frames the unit received. Run builds every test from the unit (or null when connect is false), a
 * fresh BoxCloser and the shown form. When connecting, it waits for the connected state before
 * running the test body and always closes the form. Unit parses the form's bytes under one lock
 * and records every frame. It replies from Replies or from Answer, which builds version, status
 * and config frames from public fields that tests change while the form runs.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static SELBEVAN.Tests.Ui;

namespace SELBEVAN.Tests
{
    /// <summary>
    /// Form_TS_IMO used as a person would, with the immobiliser (10C4:8C9D) played over the bridge stand-in.
    /// </summary>
    public class FormTsImoTests
    {
        // The unit: answers each frame as the protocol says; Replies overrides an answer (null = none).
        private sealed class Unit : IDisposable
        {
            public readonly UnitPlayer Player = new UnitPlayer(0x10C4, 0x8C9D);
            public readonly List<byte[]> Frames = new List<byte[]>();
            public readonly Dictionary<byte, byte[]> Replies = new Dictionary<byte, byte[]>();
            /// <summary>
            /// Status bits sent in every 0x01 answer. The counts 2 and 3 at bits 24 and 28 show as
            /// lblRfKeyCnt 2 and lblRfidCnt 3, and tests reassign the field to change what the form
            /// shows.
            /// </summary>
            public ulong Status = 1UL << 4 | 1UL << 22 | 2UL << 24 | 3UL << 28 | 1UL << 44 | 1UL << 60;
            /// <summary>
            /// Byte sent on entering the bootloader. The test file carries 0x5A at byte 50, so a
            /// unit reporting another value has the file refused.
            /// </summary>
            public byte HwByte = 0x5A;
            /// <summary>
            /// Set by a '1' and cleared by EOT 0x04 or the refusal 0xBB.
            /// </summary>
            public bool Bootloader;
            /// <summary>
            /// Count of 1029-byte blocks taken, block 0 included.
            /// </summary>
            public int Blocks;
            /// <summary>
            /// Bytes not yet parsed. This list is also the lock guarding Frames, which Sent takes
            /// as well.
            /// </summary>
            private readonly List<byte> buf = new List<byte>();

            /// <summary>
            /// Every chunk the player hands over is parsed at once, under the lock.
            /// </summary>
            public Unit() { Player.OnReceive = (p, data) => { lock (buf) { buf.AddRange(data); Parse(); } }; }

            public byte[][] Sent(byte cmd) { lock (buf) return Frames.Where(f => f[1] == cmd).ToArray(); }

            private void Parse()
            {
                while (buf.Count > 0)
                {
                    if (Bootloader)
                    {
                        // In bootloader mode, EOT 0x04 or the refusal 0xBB ends the mode and a
                        // stray 0xAA is skipped. Any other byte begins a 1029-byte block, which
                        // waits until all of it has arrived.
                        if (buf[0] == 0x04 || buf[0] == 0xBB) { Bootloader = false; buf.RemoveAt(0); continue; }
                        if (buf[0] == 0xAA) { buf.RemoveAt(0); continue; }
                        if (buf.Count < 1029) return;
                        buf.RemoveRange(0, 1029);
                        // The first block (block 0) gets ACK plus 'C', and every later one gets
                        // ACK.
                        Player.Send(Blocks++ == 0 ? new byte[] { 0x06, 0x43 } : new byte[] { 0x06 });
                        continue;
                    }
                    // A '1' at a frame boundary enters the bootloader and answers with HwByte.
                    if (buf[0] == 0x31) { buf.RemoveAt(0); Bootloader = true; Player.Send(HwByte); continue; }
                    if (buf[0] != 0xAA) { buf.RemoveAt(0); continue; }
                    // The frame size is the length byte + 4, for marker, command, length and
                    // checksum. The checksum is not checked here.
                    if (buf.Count < 3 || buf.Count < buf[2] + 4) return;
                    byte[] f = buf.Take(buf[2] + 4).ToArray();
                    buf.RemoveRange(0, f.Length);
                    Frames.Add(f);
                    byte[] r;
                    // A Replies entry wins over Answer, and a null entry means no answer at all.
                    if (!Replies.TryGetValue(f[1], out r)) r = Answer(f[1]);
                    if (r != null) Player.Send(r);
                }
            }

            private byte[] Answer(byte cmd)
            {
                switch (cmd)
                {
                    // Version answer: 'A', '1', zeros, then '2', '.', '5' and a zero, which the
                    // form shows as A1 and 2.5.
                    case 0x09: return Safe(0x09, 0x41, 0x31, 0, 0, 0, 0x32, 0x2E, 0x35, 0);
                    // The 8 bytes of Status in BitConverter's machine byte order, then 20 and 30,
                    // which show as actual and maximal acceleration 300 and 450, and 25.
                    case 0x01: return Safe(0x01, BitConverter.GetBytes(Status).Concat(new byte[] { 20, 30, 25 }).ToArray());
                    case 0x02: return Safe(0x02, Config);
                    // Any other command is acknowledged with its empty echo.
                    default: return Empty(cmd);
                }
            }

            public void Dispose() { Player.Dispose(); }
        }

        // PIN 1234, IMO mode 1, IO1 2/pol 1, IO2 3, IO3 4, IO4 5/pol 1, relay 1, siren 2/pol 1, buzzer 1, auth 0x83,
        // starter 1, duration 3, blocking 60, impulse 5, shake 500, tilt raw 35 (30 degrees), alarm 2, switches 1 1 0.
        private static readonly byte[] Config = { 0x04, 0xD2, 1, 0x82, 3, 4, 0x85, 1, 0x82, 1, 0x83, 1, 3, 60, 5, 0x01, 0xF4, 35, 2, 1, 1, 0 };

        /// <summary>
        /// The checksum of an empty frame is 0xAA ^ cmd: A3 for 0x09 and AB for 0x01.
        /// </summary>
        private static byte[] Empty(byte cmd) { return new byte[] { 0xAA, cmd, 0, (byte)(0xAA ^ cmd) }; }

        /// <summary>
        /// Flag 4, each value followed by its flag byte, 0xAA sent as AB 01, and a checksum kept
        /// off 0xAA by flipping bit 0 of the flag.
        /// </summary>
        private static byte[] Safe(byte cmd, params byte[] payload)
        {
            var f = new List<byte> { 0xAA, cmd, (byte)(payload.Length * 2 + 1), 4 };
            foreach (byte b in payload) f.AddRange(b == 0xAA ? new byte[] { 0xAB, 1 } : new byte[] { b, 0 });
            byte x = 0;
            foreach (byte b in f) x ^= b;
            if (x == 0xAA) { f[3] |= 1; x ^= 1; }
            f.Add(x);
            return f.ToArray();
        }

        // Message boxes of the running test: their texts are recorded and each is closed, as a person would press OK.
        private static BoxCloser boxes;

        /// <summary>
        /// Calls the named control's protected OnMouseDoubleClick with a left double-click at (5,
        /// 5). This raises its MouseDoubleClick handlers without a real mouse.
        /// </summary>
        private static void DoubleClick(Form form, string name)
        {
            object o = F<object>(form, name);
            o.GetType().GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(o, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0) });
        }

        private static string Text(Form form, string name) { return F<Control>(form, name).Text; }

        /// <summary>
        /// With connect false the unit is null. using skips Dispose for a null resource, and the
        /// test receives null.
        /// </summary>
        private static void Run(Action<Form_TS_IMO, Unit> test, bool connect = true)
        {
            using (var unit = connect ? new Unit() : null)
            using (boxes = new BoxCloser())
            using (var form = new Form_TS_IMO())
            {
                form.Show();
                try
                {
                    // Both conditions must hold before a connected test starts. The form has then
                    // read the unit's version and shows the IO panel.
                    if (connect)
                        Assert.True(UnitPlayer.WaitFor(() => F<Control>(form, "panel_io").Visible && F<Control>(form, "label_nacitat").Enabled));
                    test(form, unit);
                }
                finally
                {
                    // Closing in finally keeps a failed test from leaving the form open. After
                    // that, the form, boxes and unit are disposed in that order.
                    form.Close();
                }
            }
        }

        [Fact]
        public void SideLabelsSwitchPanels()
        {
            Run((form, unit) =>
            {
                // Without a unit: the status panel, nothing to read, the defaults.
                Assert.True(F<Control>(form, "panel_status").Visible);
                Assert.False(F<Control>(form, "panel_verzie").Visible);
                Assert.False(F<Control>(form, "label_nacitat").Enabled);
                Assert.Equal(0, F<ComboBox>(form, "cmbInOut3").SelectedIndex);
                Assert.Equal("120", Text(form, "txbAuthProcBlockingTime"));
                string[] labels = { "label_status", "label_nastavenia", "label_zapojenie", "label_rf_smart", "label_RFID", "lblShowAclrTab", "lblShowValidTab" };
                string[] panels = { "panel_status", "panel_nastavenia", "panel_zapojenie", "panel_rf_smart", "panel_rfid", "pnlAclrSensor", "pnlValidation" };
                // Clicked from the last label down. Each click must move the view away from the
                // panel the previous click showed, and only the clicked label's panel may be
                // visible.
                for (int i = labels.Length - 1; i >= 0; i--)
                {
                    Click(F<object>(form, labels[i]));
                    for (int k = 0; k < panels.Length; k++)
                        Assert.Equal(k == i, F<Control>(form, panels[k]).Visible);
                }
                // Entering the label highlights it in HotTrack, and leaving puts back Desktop.
                var hover = F<Label>(form, "label_RFID");
                hover.GetType().GetMethod("OnMouseEnter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(hover, new object[] { EventArgs.Empty });
                Assert.Equal(System.Drawing.SystemColors.HotTrack, hover.BackColor);
                hover.GetType().GetMethod("OnMouseLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(hover, new object[] { EventArgs.Empty });
                Assert.Equal(System.Drawing.SystemColors.Desktop, hover.BackColor);
            }, false);
        }

        [Fact]
        public void LanguageItemSavesTheChoiceAndShowsTheFormAgainInIt()
        {
            // config.ini next to the program. The menu item sets its first line to 1, and the
            // other lines must stay as they were.
            string config = Path.Combine(Application.StartupPath, "config.ini");
            CultureInfo before = Thread.CurrentThread.CurrentUICulture;
            try
            {
                File.WriteAllLines(config, new[] { "3", "1", "COM7" });
                Run((form, unit) =>
                {
                    Assert.Equal("Status", Text(form, "label_status"));
                    // The choice opens a second form in the new language and hides this one. This
                    // form is disposed once the new one closes.
                    Click(F<object>(form, "slovenskýToolStripMenuItem1"));
                    Assert.Equal(new[] { "1", "1", "COM7" }, File.ReadAllLines(config));
                    var novy = Application.OpenForms.OfType<Form_TS_IMO>().Single(f => f != form);
                    Assert.True(novy.Visible && !form.Visible);
                    Assert.Equal("Stav", Text(novy, "label_status"));
                    Assert.True(F<ToolStripMenuItem>(novy, "slovenskýToolStripMenuItem1").Checked);
                    novy.Close();
                    Assert.True(form.IsDisposed);
                }, false);
            }
            finally
            {
                File.Delete(config);
                // Restores the thread's UI culture so that later tests read their texts in the
                // culture they started with.
                Thread.CurrentThread.CurrentUICulture = before;
            }
        }

        [Fact]
        public void TrackBarsAndTheirBoxesFollowEachOther()
        {
            Run((form, unit) =>
            {
                Click(F<object>(form, "label_nastavenia"));
                // Each trackbar and its text box update each other, in both directions.
                F<TrackBar>(form, "trbAclrShakeStrength").Value = 700;
                Assert.Equal("700", Text(form, "txbAclrShakeStrength"));
                F<TextBox>(form, "txbAuthProcTimeout").Text = "4";
                Assert.Equal(4, F<TrackBar>(form, "trbAuthProcTimeout").Value);
                var pin = F<TextBox>(form, "textBox_PIN");
                var key = new KeyPressEventArgs('x');
                // A letter typed into the PIN box is marked handled, so it is not entered.
                pin.GetType().GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pin, new object[] { key });
                Assert.True(key.Handled);
            }, false);
        }

        [Fact]
        public void ConnectsShowsStatusAndReconnects()
        {
            Run((form, unit) =>
            {
                // The first frame the form sends is the version query 9, with checksum 0xAA ^ 0x09
                // = 0xA3.
                Assert.True(unit.Frames[0].SequenceEqual(new byte[] { 0xAA, 0x09, 0x00, 0xA3 }));
                Assert.True(UnitPlayer.WaitFor(() => Text(form, "label_firmware_v") == "2.5" && Text(form, "lblRfidCnt") == "3"));
                Assert.Equal("A1", Text(form, "label_hardware_v"));
                Assert.True(F<Control>(form, "panel_verzie").Visible);
                // Status is asked next, with command 1.
                Assert.True(unit.Sent(0x01)[0].SequenceEqual(new byte[] { 0xAA, 0x01, 0x00, 0xAB }));
                Assert.Equal("2", Text(form, "lblRfKeyCnt"));
                Assert.Equal(System.Drawing.Color.YellowGreen, F<Control>(form, "lblIndicatorIn1").BackColor);
                Assert.Equal(System.Drawing.Color.YellowGreen, F<Control>(form, "lblIndicatorOut1").BackColor);
                Assert.Equal(System.Drawing.Color.LightGray, F<Control>(form, "lblIndicatorOut2").BackColor);
                Assert.Equal(System.Drawing.Color.YellowGreen, F<Control>(form, "lblIndicatorAclr2").BackColor);
                Assert.Equal("300", Text(form, "txbAclrActualAclr"));
                Assert.Equal("450", Text(form, "txbAclrMaxAclr"));
                // unlock is 0 while the unit answers and 2 after it is lost.
                Assert.Equal(0, F<int>(form, "unlock"));

                unit.Player.Unplug();
                Assert.True(UnitPlayer.WaitFor(() => boxes.Has(Res("Chyba_komunikacie"))));
                Assert.False(F<Control>(form, "label_nacitat").Enabled);
                Assert.False(F<Control>(form, "panel_verzie").Visible);
                Assert.Equal(2, F<int>(form, "unlock"));
                // A plain 1.5 s wait. The loss must be reported once, not once per failed poll.
                UnitPlayer.WaitFor(() => false, 1500);
                Assert.Equal(1, boxes.Count(Res("Chyba_komunikacie")));

                // Plugging the unit back in brings the restored-communication message and the
                // version panel again.
                unit.Player.Plug();
                Assert.True(UnitPlayer.WaitFor(() => boxes.Has(Res("Komunikacia_bola_obnovena")) && F<Control>(form, "panel_verzie").Visible));
                Assert.True(F<Control>(form, "label_nacitat").Enabled);
            });
        }

        [Fact]
        public void ReadLabelFillsSettingsAndWiring()
        {
            Run((form, unit) =>
            {
                // The read sends command 2 and fills the controls from Config. For example, IO1
                // byte 0x82 gives index 2 with polarity 1, shake 0x01F4 shows 500 and tilt raw 35
                // shows 30.
                Click(F<object>(form, "label_nacitat"));
                Assert.True(UnitPlayer.WaitFor(() => boxes.Has(Res("Aktualne_nastavenie_alarmu_nacitane"))));
                Assert.True(unit.Sent(0x02)[0].SequenceEqual(new byte[] { 0xAA, 0x02, 0x00, 0xA8 }));
                Assert.Equal(1, F<ComboBox>(form, "cmbImoMode").SelectedIndex);
                Assert.Equal(2, F<ComboBox>(form, "cmbInOut1").SelectedIndex);
                Assert.Equal(1, F<ComboBox>(form, "cmbInOutPol1").SelectedIndex);
                Assert.Equal(5, F<ComboBox>(form, "cmbInOut4").SelectedIndex);
                Assert.Equal(2, F<ComboBox>(form, "cmbSirenMode").SelectedIndex);
                Assert.Equal(1, F<ComboBox>(form, "cmbSirenPol").SelectedIndex);
                Assert.True(F<CheckBox>(form, "chbAuthProcModeLogic").Checked);
                Assert.False(F<CheckBox>(form, "chbAuthProcModeValid").Checked);
                Assert.Equal("60", Text(form, "txbAuthProcBlockingTime"));
                Assert.Equal("500", Text(form, "txbAclrShakeStrength"));
                Assert.Equal("30", Text(form, "txbAclrTilt"));
                Assert.Equal(2, F<ComboBox>(form, "cmbAlarmSettings").SelectedIndex);
                Assert.Equal(1, F<MyControls.MySwitch>(form, "mswAntiHijackSwitch").SelectedIndex);
            });
        }

        [Fact]
        public void WriteLabelSendsTheSettingsOrRefusesABadPin()
        {
            Run((form, unit) =>
            {
                Click(F<object>(form, "label_nacitat"));
                Assert.True(UnitPlayer.WaitFor(() => boxes.Texts.Count > 0));
                // A PIN containing a letter is refused with a message, and no write frame follows
                // within 300 ms.
                F<TextBox>(form, "textBox_PIN").Text = "12a";
                Click(F<object>(form, "label_nastavit"));
                Assert.Contains(Res("PIN_musi"), boxes.Texts);
                UnitPlayer.WaitFor(() => false, 300);
                Assert.Empty(unit.Sent(0x03));

                F<TextBox>(form, "textBox_PIN").Text = "1234";
                // 0x2AA = 682 makes the shake bytes 0x02 0xAA, the only 0xAA in the payload.
                F<TrackBar>(form, "trbAclrShakeStrength").Value = 0x2AA;
                Click(F<object>(form, "label_nastavit"));
                Assert.True(UnitPlayer.WaitFor(() => boxes.Has(Res("Konfiguracia_bola_zapisana"))));
                byte[] f = unit.Sent(0x03).Single();
                Assert.Equal(49, f.Length);
                // Undoes the 22 value/flag pairs that follow the 4 header bytes.
                var payload = Enumerable.Range(0, 22).Select(i => (byte)(f[4 + 2 * i] ^ f[5 + 2 * i])).ToArray();
                var expected = (byte[])Config.Clone();
                // Only the shake bytes 15 and 16 differ from what was read.
                expected[15] = 0x02;
                expected[16] = 0xAA;
                Assert.Equal(expected, payload);
                // Payload byte 16 sits at 4 + 2 × 16 = 36 and goes out as AB 01.
                Assert.Equal(new byte[] { 0xAB, 0x01 }, f.Skip(36).Take(2).ToArray());
            });
        }

        [Fact]
        public void DefaultLabelRestoresAndReadsAgain()
        {
            Run((form, unit) =>
            {
                // Restoring sends the empty command 5, then exactly one config read with command
                // 2, whose answer refills the form.
                Click(F<object>(form, "label_povodne"));
                Assert.True(UnitPlayer.WaitFor(() => boxes.Has(Res("Aktualne_nastavenie_alarmu_nacitane"))));
                Assert.True(unit.Sent(0x05)[0].SequenceEqual(new byte[] { 0xAA, 0x05, 0x00, 0xAF }));
                Assert.Single(unit.Sent(0x02));
                Assert.Equal(1, F<ComboBox>(form, "cmbImoMode").SelectedIndex);
            });
        }

        /// <summary>
        /// Each grid row as its cell values joined by commas.
        /// </summary>
        private static string[] Rows(Form form, string grid)
        {
            return F<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Select(r => string.Join(",", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
        }

        [Fact]
        public void RfSmartKeyPairingTestAndList()
        {
            Run((form, unit) =>
            {
                // Two 4-byte keys. The second, 0x0ABBCCDD, shows as lower-case hex with its
                // leading zero dropped: "abbccdd".
                unit.Replies[0x16] = Safe(0x16, 0x12, 0x34, 0x56, 0x78, 0x0A, 0xBB, 0xCC, 0xDD);
                Click(F<object>(form, "label_rf_smart"));
                // The first click starts pairing with 0x14 and relabels the button. The second
                // click stops pairing, reads the list and reports the count 2.
                Click(F<object>(form, "button_parovat_RF_Smart"));
                Assert.True(UnitPlayer.WaitFor(() => Text(form, "button_parovat_RF_Smart") == Res("Ukoncit_parovanie")));
                Assert.True(F<Control>(form, "progressBar_parovat_RF_Smart").Visible);
                Assert.True(unit.Sent(0x14)[0].SequenceEqual(new byte[] { 0xAA, 0x14, 0x00, 0xBE }));
                Click(F<object>(form, "button_parovat_RF_Smart"));
                Assert.True(UnitPlayer.WaitFor(() => Rows(form, "dgvRfSmartList").Length == 2));
                Assert.Equal(new[] { "12345678", "abbccdd" }, Rows(form, "dgvRfSmartList"));
                Assert.Contains(Res("Pocet_RF") + " 2", boxes.Texts);
                Assert.Equal(Res("Parovat_RF"), Text(form, "button_parovat_RF_Smart"));
                Assert.False(F<Control>(form, "progressBar_parovat_RF_Smart").Visible);

                // The progress timer running out stops the pairing by itself.
                Click(F<object>(form, "button_parovat_RF_Smart"));
                // tmr_RF_Smart counts while pairing runs. Setting it to 5 makes it run out soon,
                // and the form must then stop pairing and read the list by itself.
                Assert.True(UnitPlayer.WaitFor(() => F<int>(form, "tmr_RF_Smart") > 0));
                F<DataGridView>(form, "dgvRfSmartList").Rows.Clear();
                Set(form, "tmr_RF_Smart", 5);
                Assert.True(UnitPlayer.WaitFor(() => Rows(form, "dgvRfSmartList").Length == 2));
                // Two stop commands 0x15 in all: one from the button and one from the timer.
                Assert.Equal(2, unit.Sent(0x15).Length);

                // A double-click on the list reads it again, making the third 0x16 read.
                DoubleClick(form, "dgvRfSmartList");
                Assert.True(UnitPlayer.WaitFor(() => unit.Sent(0x16).Length == 3));

                // Starting the test disables its start button and enables stop. Stop sends 0x18
                // and swaps them back.
                Click(F<object>(form, "button_spustit_test_rf"));
                Assert.True(UnitPlayer.WaitFor(() => F<Control>(form, "button_ukoncit_test_rf").Enabled));
                Assert.False(F<Control>(form, "button_spustit_test_rf").Enabled);
                Click(F<object>(form, "button_ukoncit_test_rf"));
                Assert.True(UnitPlayer.WaitFor(() => F<Control>(form, "button_spustit_test_rf").Enabled));
                Assert.True(unit.Sent(0x18)[0].SequenceEqual(new byte[] { 0xAA, 0x18, 0x00, 0xB2 }));
            });
        }

        [Fact]
        public void RfidPairingTestAndList()
        {
            Run((form, unit) =>
            {
                // Two 8-byte cards shown as hex with leading zeros dropped. 00 00 00 00 12 34 56
                // 78 gives "12345678", and 01 02 … 08 gives "102030405060708".
                unit.Replies[0x20] = Safe(0x20, 0, 0, 0, 0, 0x12, 0x34, 0x56, 0x78, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08);
                Click(F<object>(form, "label_RFID"));
                Click(F<object>(form, "btnRfidPairingStart"));
                Assert.True(UnitPlayer.WaitFor(() => Text(form, "btnRfidPairingStart") == Res("Ukoncit_parovanie")));
                Assert.True(F<Control>(form, "progressBar_parovat_RFID").Visible);
                // Here the running-out timer ends the first pairing. The count reported is 3, as
                // in the default Status, even though the list has two rows.
                Set(form, "tmr_RFID", 5);
                Assert.True(UnitPlayer.WaitFor(() => Rows(form, "dgwRfidList").Length == 2));
                Assert.Equal(new[] { "12345678", "102030405060708" }, Rows(form, "dgwRfidList"));
                Assert.Contains(Res("Pocet_RFID") + " 3", boxes.Texts);
                Assert.Equal(Res("Parovat_RFID"), Text(form, "btnRfidPairingStart"));

                // The second pairing ends with the button, so 0x1F is sent twice in all.
                Click(F<object>(form, "btnRfidPairingStart"));
                Assert.True(UnitPlayer.WaitFor(() => F<int>(form, "tmr_RFID") > 0));
                F<DataGridView>(form, "dgwRfidList").Rows.Clear();
                Click(F<object>(form, "btnRfidPairingStart"));
                Assert.True(UnitPlayer.WaitFor(() => Rows(form, "dgwRfidList").Length == 2));
                Assert.Equal(2, unit.Sent(0x1F).Length);
                DoubleClick(form, "dgwRfidList");
                Assert.True(UnitPlayer.WaitFor(() => unit.Sent(0x20).Length == 3));

                Click(F<object>(form, "btnRfidTestStart"));
                Assert.True(UnitPlayer.WaitFor(() => F<Control>(form, "btnRfidTestStop").Enabled));
                Click(F<object>(form, "btnRfidTestStop"));
                Assert.True(UnitPlayer.WaitFor(() => F<Control>(form, "btnRfidTestStart").Enabled && !F<Control>(form, "btnRfidTestStop").Enabled));
                Assert.True(unit.Sent(0x21)[0].SequenceEqual(new byte[] { 0xAA, 0x21, 0x00, 0x8B }));

                // After a list read a unit that is gone is still noticed.
                DoubleClick(form, "dgwRfidList");
                Assert.True(UnitPlayer.WaitFor(() => unit.Sent(0x20).Length == 4));
                unit.Player.Unplug();
                Assert.True(UnitPlayer.WaitFor(() => boxes.Has(Res("Chyba_komunikacie"))));
            });
        }

        [Fact]
        public void AccelerometerTest()
        {
            Run((form, unit) =>
            {
                Click(F<object>(form, "lblShowAclrTab"));
                Assert.False(F<Control>(form, "btnAclrSensorTestStop").Enabled);
                Click(F<object>(form, "btnAclrSensorTestStart"));
                // Starting the test shows an "OK" box and swaps which button is enabled.
                Assert.True(UnitPlayer.WaitFor(() => F<Control>(form, "btnAclrSensorTestStop").Enabled && boxes.Has("OK")));
                Assert.False(F<Control>(form, "btnAclrSensorTestStart").Enabled);
                // With every status bit zero, the accelerations stay 300 and 450 from the bytes
                // after the status bits, and the tilt change shows 18.
                unit.Status = 0;
                Assert.True(UnitPlayer.WaitFor(() => Text(form, "txbAclrActualAclr") == "300"));
                Assert.Equal("450", Text(form, "txbAclrMaxAclr"));
                Assert.Equal("18", Text(form, "txbAclrActualTiltChange"));
                Click(F<object>(form, "btnAclrSensorTestStop"));
                Assert.True(UnitPlayer.WaitFor(() => F<Control>(form, "btnAclrSensorTestStart").Enabled));
                Assert.True(unit.Sent(0x29)[0].SequenceEqual(new byte[] { 0xAA, 0x29, 0x00, 0x83 }));
            });
        }

        [Fact]
        public void ValidationSequenceRecordingAndRead()
        {
            Run((form, unit) =>
            {
                // Each byte is one recorded step, shown as its bits 0 to 3. 0x01 gives 1,0,0,0,
                // 0x0A gives 0,1,0,1 and 0x0F gives 1,1,1,1.
                unit.Replies[0x34] = Safe(0x34, 0x01, 0x0A, 0x0F);
                Click(F<object>(form, "lblShowValidTab"));
                Click(F<object>(form, "btnValidLoadingStart"));
                Assert.True(UnitPlayer.WaitFor(() => Text(form, "btnValidLoadingStart") == Res("Ukoncit_Nahravanie_Validacie")));
                Assert.True(F<Control>(form, "pgbValidationLoading").Visible);
                Click(F<object>(form, "btnValidLoadingStart"));
                Assert.True(UnitPlayer.WaitFor(() => Rows(form, "dgvValidSeq").Length == 3));
                Assert.Equal(new[] { "1,0,0,0", "0,1,0,1", "1,1,1,1" }, Rows(form, "dgvValidSeq"));
                Assert.Equal(Res("Spustit_Nahravanie_Validacie"), Text(form, "btnValidLoadingStart"));
                DoubleClick(form, "dgvValidSeq");
                Assert.True(UnitPlayer.WaitFor(() => unit.Sent(0x34).Length == 2));
                // Setting bit 32 makes the sequence count show 1.
                unit.Status = 1UL << 32;
                Assert.True(UnitPlayer.WaitFor(() => Text(form, "lblValidSeqCnt") == "1"));
                unit.Player.Unplug();
                Assert.True(UnitPlayer.WaitFor(() => boxes.Has(Res("Chyba_komunikacie"))));
            });
        }

        [Fact]
        public void LogLevelAndUnitLog()
        {
            Run((form, unit) =>
            {
                F<NumericUpDown>(form, "nudLogsLevel").Value = 3;
                Assert.True(UnitPlayer.WaitFor(() => unit.Sent(0x07).Length == 1));
                // Its ack clears the request counter, so the next value waits for it.
                UnitPlayer.WaitFor(() => false, 300);
                F<NumericUpDown>(form, "nudLogsLevel").Value = 0;
                Assert.True(UnitPlayer.WaitFor(() => unit.Sent(0x07).Length == 2));
                // For level 3 the XOR gives 0xA9. For level 0 the bytes XOR to 0xAA, so flag bit 0
                // is set (0x05) and the checksum becomes 0xAB.
                Assert.Equal(new byte[] { 0xAA, 0x07, 0x03, 0x04, 0x03, 0x00, 0xA9 }, unit.Sent(0x07)[0]);
                Assert.Equal(new byte[] { 0xAA, 0x07, 0x03, 0x05, 0x00, 0x00, 0xAB }, unit.Sent(0x07)[1]);
                // Two lines back to back: the second waits behind the first and is shown too.
                byte[] head = { 3, 0, 0, 1, 0xE2, 0x40, 0, 0, 0, 42 };
                // The head is level 3, a zero byte, time 0x0001E240 = 123456 and value 42, so each
                // line reads [3][123456][42] followed by its text.
                unit.Player.Send(Safe(0x08, head.Concat(System.Text.Encoding.ASCII.GetBytes("hello")).ToArray())
                    .Concat(Safe(0x08, head.Concat(System.Text.Encoding.ASCII.GetBytes("again")).ToArray())).ToArray());
                Assert.True(UnitPlayer.WaitFor(() => Text(form, "rtbLogs").Contains("[3][123456][42]hello")));
                Assert.True(UnitPlayer.WaitFor(() => Text(form, "rtbLogs").Contains("[3][123456][42]again")));
                // A double-click empties the log box.
                DoubleClick(form, "rtbLogs");
                Assert.Equal("", Text(form, "rtbLogs"));
            });
        }

        [Fact]
        public void FirmwareUpdateThroughTheBootloader()
        {
            string file = Path.Combine(Path.GetTempPath(), "ts_imo_test.enc");
            var data = new byte[3000];
            // Bytes from 100 on follow i × 7, and byte 50 is the hardware byte 0x5A. A unit
            // reporting 0x33 therefore has the file refused.
            for (int i = 100; i < data.Length; i++) data[i] = (byte)(i * 7);
            data[50] = 0x5A;
            File.WriteAllBytes(file, data);
            try
            {
                Run((form, unit) =>
                {
                    Click(F<object>(form, "aktualizáciaFirmwareToolStripMenuItem"));
                    Assert.True(F<Control>(form, "panel_firmware_update").Visible);
                    // With no file chosen, the write button shows the vyberte_firmware message.
                    Click(F<object>(form, "button_firmware_write2"));
                    Assert.Contains(Res("vyberte_firmware"), boxes.Texts);

                    // A file for other hardware is refused with 0xBB.
                    Set(form, "nazov_firmware", file);
                    unit.HwByte = 0x33;
                    Click(F<object>(form, "button_firmware_write2"));
                    Assert.True(UnitPlayer.WaitFor(() => Text(form, "label_firmware_update") == Res("chyba"), 15000));
                    Assert.Contains(Res("nekompatibilna_verzia_HW"), boxes.Texts);
                    // The form's last byte to the unit is the refusal 0xBB, and no block was sent.
                    Assert.Equal(0xBB, unit.Player.Received.Last());
                    Assert.Equal(0, unit.Blocks);
                    Assert.True(UnitPlayer.WaitFor(() => F<Control>(form, "button_firmware_write2").Enabled));

                    unit.HwByte = 0x5A;
                    // Empties the player's record of received bytes, so that the '1' searched for
                    // below belongs to this upload.
                    unit.Player.Clear();
                    Click(F<object>(form, "button_firmware_write2"));
                    Assert.True(F<Control>(form, "progressBar_firmware").Visible);
                    // Closing during the upload is refused: the form stays open and shows the
                    // neodpajajte_zariadenie message.
                    form.Close();
                    Assert.True(form.Visible && boxes.Has(Res("neodpajajte_zariadenie")));
                    Assert.True(UnitPlayer.WaitFor(() => Text(form, "label_firmware_update") == Res("Hotovo"), 15000));
                    Assert.Equal(4, unit.Blocks);
                    Assert.False(unit.Bootloader);
                    Assert.False(F<Control>(form, "progressBar_firmware").Visible);
                    byte[] got = unit.Player.Received;
                    // Block 0 starts two bytes after the '1' with 02 00 FF. The name and its zero
                    // (16 bytes) follow, then "3000" and its zero (5 bytes), 21 in all.
                    int block0 = Array.IndexOf(got, (byte)0x31) + 2;
                    Assert.Equal(new byte[] { 0x02, 0x00, 0xFF }, got.Skip(block0).Take(3).ToArray());
                    Assert.Equal("ts_imo_test.enc\u00003000\u0000", System.Text.Encoding.ASCII.GetString(got, block0 + 3, 21));
                    // Block 1 starts 1029 bytes later with 02 01 FE.
                    Assert.Equal(new byte[] { 0x02, 0x01, 0xFE }, got.Skip(block0 + 1029).Take(3).ToArray());
                    // The first data block carries the file from its first byte, the KB with the hardware byte too.
                    Assert.Equal(data.Take(1024), got.Skip(block0 + 1029 + 3).Take(1024));

                    // The form finds the unit again.
                    int checks = unit.Sent(0x09).Length;
                    Assert.True(UnitPlayer.WaitFor(() => unit.Sent(0x09).Length > checks && F<int>(form, "alarm_komunikuje") == 1));
                });
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void BadChecksumIsIgnoredAndARejectedCommandIsShown()
        {
            Run((form, unit) =>
            {
                byte[] bad = Safe(0x02, Config);
                // Flipping bit 4 of the checksum makes the form drop the answer: no message
                // appears, the IMO mode stays at index 0 and the form stays connected.
                bad[bad.Length - 1] ^= 0x10;
                unit.Replies[0x02] = bad;
                Click(F<object>(form, "label_nacitat"));
                Assert.True(UnitPlayer.WaitFor(() => unit.Sent(0x02).Length == 1));
                UnitPlayer.WaitFor(() => false, 500);
                Assert.Empty(boxes.Texts);
                Assert.Equal(0, F<ComboBox>(form, "cmbImoMode").SelectedIndex);
                Assert.True(F<Control>(form, "panel_io").Visible);

                // A reply with command byte 0xFF is shown as "COMMAND REJECTED" and changes no
                // setting.
                unit.Replies[0x02] = Empty(0xFF);
                Click(F<object>(form, "label_nacitat"));
                Assert.True(UnitPlayer.WaitFor(() => boxes.Has("COMMAND REJECTED")));
                Assert.Equal(0, F<ComboBox>(form, "cmbImoMode").SelectedIndex);
            });
        }
    }
}
