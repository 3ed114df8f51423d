/*
 * Drives UsbThread's loop on its own thread against a unit played by UnitPlayer as 10C4:8C9D, then
 * checks the frames the loop sends and the static events it raises. The unit side is Receive. It
 * cuts each 0xAA frame out of the received bytes by its length byte, records the frame in frames,
 * and replies with the table entry for its command byte. Once a '1' starts the bootloader, it
 * hands all bytes to Boot instead. Empty, Ascii and Safe build frames the way the unit sends them,
 * each closed by Xor. The handlers turn every event into a string in events, or into a field that
 * the tests poll with WaitFor. Every test calls Connect first, and Dispose stops the loop and
 * removes the handlers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using SELBEVAN.Tests;
using Xunit;

namespace MiraRix.Tests
{
    /// <summary>
    /// UsbThread runs its loop against a TS IMO unit played over the bridge stand-in. The unit answers
    /// each request from a table, records the frames it gets and, after a '1', plays the bootloader.
    /// </summary>
    public sealed class UsbThreadTests : IDisposable
    {
        // A config block as the unit sends it (indexes 4..25 of the frame).
        private static readonly byte[] unitConfig =
            { 0, 0, 2, 0x83, 0x05, 0x0B, 0x10, 1, 0x81, 1, 0x87, 1, 7, 12, 3, 0, 0, 35, 3, 1, 1, 0 };

        /// <summary>
        /// The bridge IDs the loop looks for. Connect expects it to be reported as device 0.
        /// </summary>
        private readonly UnitPlayer unit = new UnitPlayer(0x10C4, 0x8C9D);
        private readonly UsbThread usb = new UsbThread();
        /// <summary>
        /// Started only by Connect, so Dispose joins it only when its state shows it was started.
        /// </summary>
        private readonly Thread loop;
        /// <summary>
        /// The reply for each command byte. A command with no entry gets no answer, and a test may
        /// replace an entry while the loop runs.
        /// </summary>
        private readonly Dictionary<byte, byte[]> answers = new Dictionary<byte, byte[]>();
        /// <summary>
        /// Bytes received but not yet cut into frames or bootloader bytes. This list is also the
        /// lock that Receive runs under.
        /// </summary>
        private readonly List<byte> pending = new List<byte>();
        /// <summary>
        /// Every frame the loop sent, whole and with its checksum unchecked. It has its own lock
        /// because Sent may copy it while Receive adds to it.
        /// </summary>
        private readonly List<byte[]> frames = new List<byte[]>();
        /// <summary>
        /// Each 1029-byte block of the upload, block 0 first.
        /// </summary>
        private readonly List<byte[]> blocks = new List<byte[]>();
        private readonly List<string> events = new List<string>();
        /// <summary>
        /// bootloader is never cleared once set, so from then on every byte goes to Boot.
        /// </summary>
        private bool bootloader, eot, refused;
        /// <summary>
        /// Written by the event handlers, which may run on another thread than the test, and read
        /// by WaitFor polls.
        /// </summary>
        private volatile TsImoStatus status;
        private volatile TsImoConfig config;
        /// <summary>
        /// Counts status events so that a test can prove exactly one frame got through. It uses
        /// Interlocked because the handler may run off the test thread.
        /// </summary>
        private int statusCount;

        public UsbThreadTests()
        {
            // Answer to the loop's query 9: 'H', '2', three zeros, the firmware text and a closing
            // zero. Connect expects these back as "connected 0 H2 1.02.003".
            answers[9] = Safe(9, new byte[] { (byte)'H', (byte)'2', 0, 0, 0 }.Concat(Encoding.ASCII.GetBytes("1.02.003")).Concat(new byte[] { 0 }).ToArray());
            unit.OnReceive = (u, chunk) => Receive(chunk);
            // UsbThread's events are static. Each handler must be removed in Dispose, or it would
            // keep recording into this instance during later tests.
            UsbThread.ConnectedEvent += OnConnected;
            UsbThread.DisconnectEvent += OnDisconnected;
            UsbThread.WriteConfigEvent += OnWritten;
            UsbThread.ControlEvent += OnControl;
            UsbThread.LogEvent += OnLog;
            UsbThread.UpdateFWEvent += OnUpdateFW;
            UsbThread.StatusEvent += OnStatus;
            UsbThread.ReadConfigEvent += OnConfig;
            // Created but not started, so that a test can fill answers before Connect starts the
            // loop.
            loop = new Thread(usb.Start) { IsBackground = true };
        }

        public void Dispose()
        {
            // Stops the loop first, then waits up to three seconds for it. Join is skipped for a
            // thread that never started, because Join throws on one.
            usb.stopThread();
            if (loop.ThreadState != ThreadState.Unstarted) loop.Join(3000);
            usb.closeConnection();
            UsbThread.ConnectedEvent -= OnConnected;
            UsbThread.DisconnectEvent -= OnDisconnected;
            UsbThread.WriteConfigEvent -= OnWritten;
            UsbThread.ControlEvent -= OnControl;
            UsbThread.LogEvent -= OnLog;
            UsbThread.UpdateFWEvent -= OnUpdateFW;
            UsbThread.StatusEvent -= OnStatus;
            UsbThread.ReadConfigEvent -= OnConfig;
            // The player goes last, once the loop no longer talks to it.
            unit.Dispose();
        }

        [Fact]
        public void Connect_FindsTheUnit_ReportsOtherBridges_AndFindsItAgainAfterLoss()
        {
            Connect();
            // The first frame sent after finding the unit is the empty query 9, AA 09 00 A3.
            Assert.True(HasSent(Empty(9)));

            // The loop must notice the loss within 8 s. After that, each other bridge PID that
            // appears is reported with its own device number and empty hardware and firmware
            // texts, hence the two trailing spaces.
            unit.Unplug();
            Assert.True(UnitPlayer.WaitFor(() => Has("disconnected"), 8000));
            using (new UnitPlayer(0x10C4, 0x89CC))
                Assert.True(UnitPlayer.WaitFor(() => Has("connected 1  ")));
            using (new UnitPlayer(0x10C4, 0x8B91))
                Assert.True(UnitPlayer.WaitFor(() => Has("connected 2  ")));

            // Cleared so that the last check can pass only on a fresh connection event for device
            // 0.
            lock (events) events.Clear();
            unit.Plug();
            Assert.True(UnitPlayer.WaitFor(() => Has("connected 0 H2 1.02.003")));
        }

        [Fact]
        public void Status_RaisesStatusEventWithTheBitsSent()
        {
            // Eight status bytes, then actual acceleration 4, maximal acceleration 9 and
            // temperature 23, all in value/flag form.
            answers[1] = Safe(1, 0x50, 0x11, 0x40, 0x3A, 0x10, 0x10, 0x20, 0x00, 4, 9, 23);
            Connect();
            // The test sends no request. The loop asks for status by itself with the empty command
            // 1, as the next assert checks.
            Assert.True(UnitPlayer.WaitFor(() => status != null));
            Assert.True(HasSent(Empty(1)));
            var s = status;
            Assert.True(s.Out1State && s.Out3State && s.RelayState && s.RfKeyValidated && s.ImoLock && s.StatusFlag && s.In1State && s.IgnStateL);
            Assert.False(s.Out2State || s.SirenState || s.DoorOpened || s.In1StateP || s.IgnState || s.AntiHijack || s.Service);
            Assert.Equal(10u, s.RfCount);
            Assert.Equal(3u, s.RfidCount);
            Assert.Equal(4, (int)s.AclrActualAcceleration);
            Assert.Equal(9, (int)s.AclrMaximalAcceleration);
            Assert.Equal(23, s.Temp);
        }

        [Fact]
        public void ReadConfig_RaisesReadConfigEventWithTheValuesSent()
        {
            // unitConfig comes back in value/flag form. Byte 17, raw 35, must read as Tilt 30.
            answers[2] = Safe(2, unitConfig);
            Connect();
            usb.GetConfig();
            Assert.True(UnitPlayer.WaitFor(() => config != null));
            Assert.True(HasSent(Empty(2)));
            var c = config;
            // Each port byte holds the value in its low bits and the polarity in bit 7. So 0x83
            // reads as InOut1 3 with polarity 1, 0x05 as InOut2 5 with polarity 0, and 0x81 as
            // Siren 1 with polarity 1.
            Assert.Equal(new[] { 2, 3, 1, 5, 0, 11, 0, 16, 0, 1, 1, 1 }, new[] { c.ImoMode, c.InOut1, c.InOut1Polarity,
                c.InOut2, c.InOut2Polarity, c.InOut3, c.InOut3Polarity, c.InOut4, c.InOut4Polarity, c.RelayMode, c.Siren, c.SirenPolarity });
            Assert.True(c.AuthProcModeLogic && c.AuthProcModeRfid && c.AuthProcModeRf && c.AuthProcModeValidation);
            Assert.Equal(new uint[] { 1, 1, 7, 12, 3, 30, 3, 1, 1, 0 }, new uint[] { c.Buzzer, c.AuthProcStarter, c.AuthProcTimeOut,
                c.AuthProcBlockingTime, c.StartStopImpTime, c.Tilt, c.AlarmSettings, c.ActivatedSignaling, c.AntiHijack, c.AntiHijackSound });
        }

        [Fact]
        public void WriteConfig_SendsTheSafeFrame_AndDefault_ReadsTheConfigBack()
        {
            answers[3] = Empty(3);
            Connect();
            usb.SetConfig(new TsImoConfig { ImoMode = 1, InOut1 = 6, InOut1Polarity = 1, InOut2 = 2, InOut3 = 0x0F, InOut4 = 0x0B,
                RelayMode = 1, Siren = 2, SirenPolarity = 1, Buzzer = 1, AuthProcModeRf = true, AuthProcModeValidation = true,
                AuthProcStarter = 1, AuthProcTimeOut = 8, AuthProcBlockingTime = 20, StartStopImpTime = 4, Tilt = 30,
                AlarmSettings = 2, ActivatedSignaling = 1, AntiHijack = 1, AntiHijackSound = 1 });
            Assert.True(UnitPlayer.WaitFor(() => Has("write")));
            var f = Sent().Last(x => x[1] == 3);
            // A 22-byte config in value/flag form takes 4 header bytes, 44 pair bytes and the
            // checksum, 49 in all. The length byte is 2 × 22 + 1 = 0x2D.
            Assert.Equal(49, f.Length);
            Assert.Equal(0x2D, f[2]);
            // The XOR over a finished frame, checksum included, is zero.
            Assert.Equal(0, f.Aggregate(0, (x, b) => x ^ b));
            // Payload undoes the pairs. InOut1 6 with polarity 1 becomes 0x86, Siren 2 with
            // polarity 1 becomes 0x82, and Tilt 30 is sent raw as 35.
            Assert.Equal(new byte[] { 0, 0, 1, 0x86, 2, 0x0F, 0x0B, 1, 0x82, 1, 0x06, 1, 8, 20, 4, 0, 0, 35, 2, 1, 1, 1 }, Payload(f));

            // After the default command 5 is answered, the loop reads the config back with command
            // 2 by itself. config was still null, so the wait proves that read.
            answers[5] = Empty(5);
            answers[2] = Safe(2, unitConfig);
            usb.SetDefaultConfig();
            Assert.True(UnitPlayer.WaitFor(() => config != null));
            Assert.True(HasSent(Empty(5)) && HasSent(Empty(2)));
            Assert.Equal(2, config.ImoMode);
        }

        [Fact]
        public void ControlJobs_SendTheirCommands_AndRaiseStartedStoppedRejected()
        {
            // Each job's start command is its on byte and its stop command is on + 1. Both are
            // answered with empty echoes.
            var jobs = new (Action start, Action stop, byte on)[] {
                (usb.StartRfSmartPairing, usb.StopRfSmartPairing, 20), (usb.StartRfSmarTesting, usb.StopRfSmarTesting, 23),
                (usb.StartRFIDPairing, usb.StopRFIDPairing, 30), (usb.StartRFIDTesting, usb.StopRFIDTesting, 33),
                (usb.AclrStartTest, usb.AclrStoptTest, 40), (usb.StartValidation, usb.StopValidation, 50) };
            foreach (var job in jobs)
            {
                answers[job.on] = Empty(job.on);
                answers[(byte)(job.on + 1)] = Empty((byte)(job.on + 1));
            }
            Connect();
            foreach (var job in jobs)
            {
                // Cleared for each job, so that "control 0" and "control 1" must come from this
                // job's own start and stop.
                lock (events) events.Clear();
                job.start();
                Assert.True(UnitPlayer.WaitFor(() => Has("control 0")));
                job.stop();
                Assert.True(UnitPlayer.WaitFor(() => Has("control 1")));
                Assert.True(HasSent(Empty(job.on)) && HasSent(Empty((byte)(job.on + 1))));
            }
            // An answer carrying command byte 255 instead of the echo must be reported as control
            // 2.
            answers[20] = Empty(255);
            usb.StartRfSmartPairing();
            Assert.True(UnitPlayer.WaitFor(() => Has("control 2")));
        }

        [Fact]
        public void StatusPageCommands_AreSent_AndUnitLogsRaiseLogEvent()
        {
            Connect();
            usb.ClearDTC();
            usb.ReadDTC();
            usb.ResetFW();
            usb.LogsValueChanged(3);
            // Log level 3 goes out as a value/flag frame: marker, 07, length 3, flag 04, pair 03
            // 00 and checksum A9.
            Assert.True(UnitPlayer.WaitFor(() => HasSent(Empty(13)) && HasSent(Empty(12)) && HasSent(Empty(10))
                && HasSent(new byte[] { 0xAA, 0x07, 0x03, 0x04, 0x03, 0x00, 0xA9 })));

            // Level 2, time 0x000001AA (its last byte sent as 0xBA under safe bit 0x10), value 7.
            unit.Send(Ascii(8, new byte[] { 2, 0x10, 0, 0, 1, 0xBA, 0, 0, 0, 7 }.Concat(Encoding.ASCII.GetBytes("hello")).ToArray()));
            // 426 is 0x1AA, so the loop must have turned 0xBA back into 0xAA before building the
            // text.
            Assert.True(UnitPlayer.WaitFor(() => Has("log [2][426][7]hello")));
        }

        [Fact]
        public void FirmwareUpdate_SendsBlockZero_DataBlocksWithCrc_AndEot()
        {
            var path = Path.GetTempFileName();
            // 3000 bytes of i × 7. They fill two full 1024-byte blocks and 952 bytes of a third.
            var file = Enumerable.Range(0, 3000).Select(i => (byte)(i * 7)).ToArray();
            File.WriteAllBytes(path, file);
            try
            {
                Connect();
                usb.UpdateFW();
                // Command 6 goes out first. The upload then runs on the test thread between
                // setPause(true) and setPause(false).
                Assert.True(UnitPlayer.WaitFor(() => HasSent(Empty(6))));
                usb.setPause(true);
                Thread.Sleep(500);
                // 500 ms timeouts for the upload's handshakes, set back to 10 before the loop
                // resumes.
                usb.SetTimeouts(500);
                // A file whose header lacks the unit's hardware byte (7) is refused with 0xBB.
                File.WriteAllBytes(path, new byte[3000]);
                Assert.False(usb.YmodemUploadFile(path));
                Assert.True(UnitPlayer.WaitFor(() => refused));
                Assert.Empty(blocks);
                // bootloader stays set, so the second upload's '1' also reaches Boot and is
                // answered with hardware byte 7 again.
                File.WriteAllBytes(path, file);
                Assert.True(usb.YmodemUploadFile(path));
                usb.SetTimeouts(10);
                usb.setPause(false);
                Assert.True(UnitPlayer.WaitFor(() => eot));

                // Block 0, then the whole file from its first byte.
                Assert.Equal(4, blocks.Count);
                // Block 0 holds the file name, a zero, the size "3000" as text and zeros. Length +
                // 7 covers the name's zero, the four digits and two more zeros.
                Assert.Equal(Path.GetFileName(path) + "\03000\0\0", Encoding.ASCII.GetString(blocks[0], 3, Path.GetFileName(path).Length + 7));
                for (int n = 0; n < 4; n++)
                {
                    // Each block starts with STX 2, its number and 255 minus that number. It ends
                    // with the CRC of its data, high byte at 1027 and low byte at 1028.
                    Assert.Equal(new byte[] { 2, (byte)n, (byte)(255 - n) }, blocks[n].Take(3));
                    Assert.Equal(Crc(blocks[n]), blocks[n][1027] << 8 | blocks[n][1028]);
                    if (n > 0)
                        Assert.Equal(file.Skip(1024 * (n - 1)).Take(1024).Concat(new byte[1024]).Take(1024), blocks[n].Skip(3).Take(1024));
                }
                lock (events) Assert.Equal(new[] { "fw 2", "fw 0", "fw 0", "fw 0" }, events.Where(e => e.StartsWith("fw")));
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void Parser_DropsABadXorAndAFrameCutShort()
        {
            Connect();
            // Eleven payload bytes make a 27-byte frame: 4 header bytes, 22 pair bytes and the
            // checksum.
            var good = Safe(1, 0, 0, 0, 0, 0, 0, 0, 0, 1, 2, 33);
            var bad = (byte[])good.Clone();
            // Flipping bit 4 of the first value byte breaks the XOR, so no status may appear for a
            // second.
            bad[4] ^= 0x10;
            unit.Send(bad);
            Assert.False(UnitPlayer.WaitFor(() => status != null, 1000));

            // The first 10 bytes claim a 27-byte frame and the good frame follows them. Only one
            // status may come out of the pair, as the count checked half a second later shows.
            unit.Send(good.Take(10).ToArray());
            unit.Send(good);
            Assert.True(UnitPlayer.WaitFor(() => status != null));
            Thread.Sleep(500);
            Assert.Equal(1, statusCount);
            Assert.Equal(33, status.Temp);
        }

        private void Connect()
        {
            // Must run once per test, because a thread cannot be started twice.
            loop.Start();
            Assert.True(UnitPlayer.WaitFor(() => Has("connected 0 H2 1.02.003")));
        }

        // The unit: frames are answered from the table; a '1' between frames starts the bootloader.
        private void Receive(byte[] chunk)
        {
            // The whole parse runs under the pending lock, so chunks that arrive close together
            // are handled one after the other.
            lock (pending)
            {
                pending.AddRange(chunk);
                while (pending.Count > 0)
                {
                    // A '1' (0x31) at a frame boundary switches to bootloader mode for good. Boot
                    // returning false means a block is still incomplete, so the loop waits for
                    // more bytes.
                    if (bootloader || pending[0] == 0x31)
                    {
                        bootloader = true;
                        if (!Boot()) break;
                        continue;
                    }
                    // Bytes before a start marker are dropped one by one.
                    if (pending[0] != 0xAA) { pending.RemoveAt(0); continue; }
                    // The frame size is the length byte + 4, for marker, command, length and
                    // checksum. An empty frame, with length 0, takes 4 bytes.
                    if (pending.Count < 3 || pending.Count < 4 + pending[2]) break;
                    var f = Take(4 + pending[2]);
                    lock (frames) frames.Add(f);
                    byte[] answer;
                    // Frames are recorded whatever their checksum, and only the command byte picks
                    // the answer.
                    if (answers.TryGetValue(f[1], out answer)) unit.Send(answer);
                }
            }
        }

        private bool Boot()
        {
            switch (pending[0])
            {
                // Each '1' is answered with hardware byte 7, which the loop compares with the
                // file's header.
                case 0x31: Take(1); unit.Send(0x07); return true;
                // EOT 0x04 ends the upload, and 0xBB is the loop's refusal.
                case 0x04: Take(1); eot = true; return true;
                case 0xBB: Take(1); refused = true; return true;
                case 0x02:
                    // A block is 1029 bytes: STX, number, complement, 1024 data bytes and two CRC
                    // bytes. Until all have arrived, false makes Receive wait.
                    if (pending.Count < 1029) return false;
                    blocks.Add(Take(1029));
                    // Block 0 is answered with ACK and 'C' (0x43), which asks for the data blocks.
                    // Each later block gets ACK only.
                    unit.Send(blocks.Count == 1 ? new byte[] { 0x06, 0x43 } : new byte[] { 0x06 });
                    return true;
                // Any other byte is dropped.
                default: Take(1); return true;
            }
        }

        /// <summary>
        /// Callers check the count first; RemoveRange would throw if fewer than n bytes were
        /// pending.
        /// </summary>
        private byte[] Take(int n)
        {
            var f = pending.Take(n).ToArray();
            pending.RemoveRange(0, n);
            return f;
        }

        /// <summary>
        /// Marker, command, length 0 and checksum, for example AA 09 00 A3 for command 9.
        /// </summary>
        private static byte[] Empty(byte cmd) { return Xor(new List<byte> { 0xAA, cmd, 0 }); }

        /// <summary>
        /// The payload goes as it is, after a zero flag byte, and the length counts that flag byte
        /// too.
        /// </summary>
        private static byte[] Ascii(byte cmd, params byte[] payload)
        {
            return Xor(new List<byte> { 0xAA, cmd, (byte)(payload.Length + 1), 0 }.Concat(payload).ToList());
        }

        // Every payload byte as a value/flag pair (0xAA as AB 01).
        private static byte[] Safe(byte cmd, params byte[] payload)
        {
            // Flag byte 0x04 marks the value/flag form. The length counts the flag byte plus two
            // bytes per payload byte, so 11 payload bytes give 23.
            var f = new List<byte> { 0xAA, cmd, (byte)(payload.Length * 2 + 1), 0x04 };
            foreach (byte b in payload)
                f.AddRange(b == 0xAA ? new byte[] { 0xAB, 1 } : new byte[] { b, 0 });
            return Xor(f);
        }

        private static byte[] Xor(List<byte> f)
        {
            // The checksum is the XOR of every byte before it, which makes the XOR of the whole
            // frame 0.
            byte x = f.Aggregate((byte)0, (a, b) => (byte)(a ^ b));
            // A checksum of 0xAA would look like a start marker. Setting bit 0 of the flag byte
            // flips bit 0 of the XOR, so it becomes 0xAB. For example, AA 07 03 04 00 00 XORs to
            // 0xAA and goes out as AA 07 03 05 00 00 AB.
            if (x == 0xAA) { f[3] |= 1; x ^= 1; }
            f.Add(x);
            return f.ToArray();
        }

        private static byte[] Payload(byte[] safe)
        {
            var p = new List<byte>();
            // Each pair is value XOR flag, so AB 01 gives back 0xAA. The final checksum byte is
            // skipped.
            for (int i = 4; i < safe.Length - 1; i += 2) p.Add((byte)(safe[i] ^ safe[i + 1]));
            return p.ToArray();
        }

        // CRC-16/XMODEM of a block's 1024 data bytes.
        private static int Crc(byte[] block)
        {
            // Polynomial 0x1021, starting at 0, over bytes 3 to 1026. The value is masked to 16
            // bits after every shift.
            int c = 0;
            for (int i = 3; i < 1027; i++)
            {
                c ^= block[i] << 8;
                for (int k = 0; k < 8; k++) c = ((c & 0x8000) != 0 ? (c << 1) ^ 0x1021 : c << 1) & 0xFFFF;
            }
            return c;
        }

        /// <summary>
        /// Returns a copy, so callers can search it while Receive adds frames.
        /// </summary>
        private List<byte[]> Sent() { lock (frames) return frames.ToList(); }
        private bool HasSent(byte[] frame) { return Sent().Any(f => f.SequenceEqual(frame)); }
        private bool Has(string e) { lock (events) return events.Contains(e); }
        private void Note(string e) { lock (events) events.Add(e); }

        private void OnConnected(ushort device, string hw, string fw) { Note("connected " + device + " " + hw + " " + fw); }
        private void OnDisconnected() { Note("disconnected"); }
        private void OnWritten() { Note("write"); }
        private void OnControl(int response) { Note("control " + response); }
        private void OnLog(string log) { Note("log " + log); }
        private void OnUpdateFW(int max) { Note("fw " + max); }
        private void OnStatus(TsImoStatus s) { status = s; Interlocked.Increment(ref statusCount); }
        private void OnConfig(TsImoConfig c) { config = c; }
    }
}
