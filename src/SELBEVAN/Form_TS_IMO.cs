/*
 * Uploads a firmware file to a device on a Silicon Labs HID-to-UART bridge using YMODEM-1K
 * framing, and reports progress on the form. write_fw sets longer timeouts and calls
 * YmodemUploadFile. That method connects through pripojte_zariadenie and sends 0x31 to get one
 * hardware byte, which it looks for in the first 100 bytes of the file. If the byte is found it
 * sends 0xAA, block 0 with the file name and size, 1024-byte data blocks each waiting for an ACK,
 * and then EOT. The methods share the device handle, rx_buf, the j/leght byte counters, skusane
 * and usb_pripojene. Progress labels and bars change only when the code runs on a thread other
 * than the UI thread.
 */
using System;
using System.Text;
using System.Windows.Forms;
using SLABHIDTOUART_DLL;
using System.Threading;
using System.Resources;
using System.Globalization;
using SELBEVAN.MyControls;
using System.IO;
using System.Security.Cryptography;
using System.Management;

namespace SELBEVAN
{
    public partial class Form_TS_IMO : Form
    {
        /// <summary>
        /// Framing constants for a command stream with a start byte, header and XOR check; the bits
        /// 1, 2 and 4 of the configuration byte select adapted XOR, adapted DLC and safe format.
        /// </summary>
        private const byte CMD_HEADER_LENGTH = 3;
        private const byte CMD_PARS_HEADER_TIMEOUT = 10;
        private const byte CMD_PARS_DATA_TIMEOUT = 20;
        private const byte CMD_START_CHARACTER = 170;
        private const byte CMD_XOR_LENGTH = 1;
        private const byte CMD_DATA_CONFIG_LENGTH = 1;
        private const byte CMD_CFG_ADAPTED_XOR_MASK = 1;
        private const byte CMD_CFG_ADAPTED_DLC_MASK = 2;
        private const byte CMD_CFG_SAFE_FORMAT_MASK = 4;
        private const byte CMD_PARSER_MAX_DATA_LENGTH = 255;
        /// <summary>
        /// The eight LOG_MSG_*_SAFE_BIT_MASK values are 1 to 128, so each one owns one bit of a
        /// single byte: bits 0 to 3 for VAL0 to VAL3 and bits 4 to 7 for SYST0 to SYST3.
        /// </summary>
        private const byte LOG_MSG_VAL0_SAFE_BIT_MASK = 1;
        private const byte LOG_MSG_VAL1_SAFE_BIT_MASK = 2;
        private const byte LOG_MSG_VAL2_SAFE_BIT_MASK = 4;
        private const byte LOG_MSG_VAL3_SAFE_BIT_MASK = 8;
        private const byte LOG_MSG_SYST0_SAFE_BIT_MASK = 16;
        private const byte LOG_MSG_SYST1_SAFE_BIT_MASK = 32;
        private const byte LOG_MSG_SYST2_SAFE_BIT_MASK = 64;
        private const byte LOG_MSG_SYST3_SAFE_BIT_MASK = 128;
        private const byte LOG_MSG_INFO_LENGTH = 10;
        private static ushort ui16CmdParserTimeout;
        private static uint uiCmdRawDataLength;
        private static uint uiAlreadyReceivedBytesCnt;
        private ResourceManager res_man;
        private CultureInfo cul;
        private Thread thread_aktualizacia;
        string config = Application.StartupPath + "/config.ini";
        int jazyk = 0;
        int aktualny_tab = 0;

        /// <summary>
        /// HID-to-UART handle; it stays IntPtr.Zero until HidUart_Open fills it in
        /// pripojte_zariadenie, and every later read and write uses it.
        /// </summary>
        IntPtr device = IntPtr.Zero;
        uint deviceNum = 0;
        /// <summary>
        /// j and leght receive the byte counts that the HidUart calls report; leght decides whether
        /// a reply counts as received.
        /// </summary>
        uint j = 0, leght = 0;
        /// <summary>
        /// Vendor and product IDs used for each device count and open.
        /// </summary>
        UInt16 vid = 0x10C4, pid = 0x8C9D;
        /// <summary>
        /// Receive buffer; the reads here ask for at most 10 bytes, and the handshake looks only at
        /// its first two.
        /// </summary>
        byte[] rx_buf = new byte[250];
        /// <summary>
        /// Set to true when pripojte_zariadenie had to reopen the device, so YmodemUploadFile knows
        /// the device has already been replugged and does not ask for that again.
        /// </summary>
        bool skusane = false;

        /// <summary>
        /// Set to 1 when a UART is enabled, and to 0 when a replug is detected.
        /// </summary>
        int usb_pripojene = 0;
        int usb_skusanie = 0;
        int alarm_komunikuje = 0;
        int bola_komunikacia = 0;
        int bola_hlaska_chyba_komunikacie = 0;
        int nezobrazuj_hlasky_komunikacie = 0;
        int timeout = 50;
        int oneskorenie_nacitania_usartu = 0;
        bool boTimeoutBlockingFlag = false;

        int posli_check = 0;
        int posli_read = 0;
        int posli_set = 0;
        int posli_default = 0;
        int posli_log_level = 0;
        int posli_rf_smart_start = 0;
        int posli_rf_smart_stop = 0;
        int posli_spust_test_rf = 0;
        int posli_ukonci_test_rf = 0;
        int posli_read_rf_list = 0;
        int posli_test = 0;
        int posli_rfid_start = 0;
        int posli_rfid_stop = 0;
        int posli_spust_test_rfid = 0;
        int posli_ukonci_test_rfid = 0;
        int posli_read_rfid = 0;
        int posli_spust_test_aclr = 0;
        int posli_ukonci_test_aclr = 0;
        int posli_validacia_start = 0;
        int posli_validacia_stop = 0;
        int posli_validacia_read = 0;

        int tmr_RF_Smart = 0;
        int tmr_RFID = 0;
        int tmr_VALIDATION = 0;
        int cnt_pocet_rf = 0;
        int cnt_pocet_rfid = 0;
        Boolean rf_smart_pritomny = false;

        // unlock 2 = no unit; the *_old values -1 force the first repaint.
        int door = 0, ignition = 0, unlock = 2;
        int door_old = -1, ignition_old = -1, unlock_old = -1;
        /// <summary>
        /// Firmware image sent by YmodemUploadFile; Path.GetFileName of it becomes the file name in
        /// YMODEM block 0.
        /// </summary>
        String nazov_firmware = Application.StartupPath + "/firmware/selbevan_ts_imo_firmware.enc";

        /// <summary>
        /// Returns true at once if the UART on the current handle can still be enabled. Otherwise
        /// it tries up to 100 times, about 10 s in all at 100 ms apart, to reopen device index 0
        /// and set it to 230400 baud, advancing the progress bar on each failed try. It returns
        /// false when every try fails.
        /// </summary>
        private bool pripojte_zariadenie()
        {
            // The HidUart calls return 0 on success, so a non-zero result here means the handle is
            // no longer usable.
            if (SLABHIDTOUART.HidUart_SetUartEnable(device, true) != 0)
            {
                skusane = true;
                if (this.InvokeRequired)
                {
                    this.Invoke(new EventHandler(delegate
                    {
                        this.label_firmware_update.Text = res_man.GetString("pripojte_zariadenie", cul);
                        this.progressBar_firmware.Maximum = 100;
                        this.progressBar_firmware.Value = 0;
                    }));
                }
                for (int i = 0; i < 100; i++)
                {
                    SLABHIDTOUART.HidUart_GetNumDevices(ref j, vid, pid);
                    // The three calls are nested so that configuring and enabling happen only on a
                    // handle that opened; any failure falls through to the next try.
                    if (SLABHIDTOUART.HidUart_Open(ref device, deviceNum, vid, pid) == 0)
                        if (SLABHIDTOUART.HidUart_SetUartConfig(device, 230400, 3, 0, 0, 0) == 0)
                            if (SLABHIDTOUART.HidUart_SetUartEnable(device, true) == 0)
                            {
                                // A one-second pause after a fresh open gives the device time
                                // before the first byte is written.
                                Thread.Sleep(1000);
                                usb_pripojene = 1;
                                return true;
                            }
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new EventHandler(delegate
                        {
                            this.progressBar_firmware.Value++;
                        }));
                    }
                    Thread.Sleep(100);
                }
                return false;
            }
            else
            {
                usb_pripojene = 1;
                return true;
            }
        }

        /// <summary>
        /// Returns 0 on success and 1 on any connection, handshake or transfer failure. It returns
        /// 1 + the hardware byte when that byte is not found in the file, so write_fw can tell a
        /// hardware mismatch (result above 1) from other errors. A hardware byte of 0 also gives 1.
        /// </summary>
        private int YmodemUploadFile()
        {
            int numberOfNotZeroBytesFromReadStream = 0;
            int packetNumber = 0;
            int invertedPacketNumber = 0xFF;
            byte[] indataBytes = new byte[1024];
            byte[] crcBytes = { 0, 0 };

            FileStream fileStream;
            fileStream = new FileStream(this.nazov_firmware, FileMode.Open, FileAccess.Read);
            try
            {
                int cislo, nasiel;

                cislo = 0;
                nasiel = 0;
                // Cleared before connecting so that a reconnect inside pripojte_zariadenie can be
                // told apart from a handle that was already working.
                skusane = false;
                if (pripojte_zariadenie()==false)
                {
                    return 1;
                }

                // Flushing both buffers before the 0x31 query keeps stale bytes out of the
                // one-byte answer.
                SLABHIDTOUART.HidUart_FlushBuffers(device, true, true);
                SLABHIDTOUART.HidUart_Write(device, new byte[1] { 0x31 }, 1, ref j);
                SLABHIDTOUART.HidUart_Read(device, rx_buf, 10, ref leght);
                // Only a reply of exactly one byte counts as the hardware byte; anything else
                // leaves cislo at 0.
                if (leght == 1)
                    cislo = rx_buf[0];
                else
                {
                    // No reply on a handle that was already open leads to a replug sequence: wait
                    // up to 10 s for the device to disappear, reconnect, and ask once more.
                    if (skusane == false)
                    {
                        if (this.InvokeRequired)
                        {
                            this.Invoke(new EventHandler(delegate
                            {
                                this.label_firmware_update.Text = res_man.GetString("odpojte_a_pripojte", cul);
                                this.progressBar_firmware.Maximum = 100;
                                this.progressBar_firmware.Value = 0;
                            }));
                        }
                        for (int h = 0; h < 100; h++)
                        {
                            if (SLABHIDTOUART.HidUart_SetUartEnable(device, true) != 0)
                            {
                                usb_pripojene = 0;
                                break;
                            }
                            Thread.Sleep(100);
                            if (this.InvokeRequired)
                            {
                                this.Invoke(new EventHandler(delegate
                                {
                                    this.progressBar_firmware.Value++;
                                }));
                            }
                        }
                        // The device never went away during the wait, so the upload stops with a
                        // generic error.
                        if (usb_pripojene != 0)
                        {
                            return 1;
                        }
                        if (pripojte_zariadenie() == false)
                        {
                            return 1;
                        }
                        SLABHIDTOUART.HidUart_FlushBuffers(device, true, true);
                        SLABHIDTOUART.HidUart_Write(device, new byte[1] { 0x31 }, 1, ref j);
                        SLABHIDTOUART.HidUart_Read(device, rx_buf, 10, ref leght);
                        if (leght == 1)
                            cislo = rx_buf[0];
                    }
                }
                if (this.InvokeRequired)
                {
                    this.Invoke(new EventHandler(delegate
                    {
                        this.label_firmware_update.Text = res_man.GetString("neodpajajte_zariadenie", cul);
                        this.progressBar_firmware.Value = 0;
                    }));
                }
                // This first read of the file is only used for the hardware check. The stream is
                // then rewound, so the data blocks carry the whole file from its first byte, as
                // the size in block 0 says.
                fileStream.Read(indataBytes, 0, 1024);
                fileStream.Seek(0, SeekOrigin.Begin);
                // Only the first 100 bytes of the first 1 KB of the file are searched, and a cislo
                // of 0 is never matched.
                if (cislo != 0)
                {
                    for (int h = 0; h < 100; h++)
                        if (indataBytes[h] == cislo)
                            nasiel = 1;
                }
                if (nasiel == 0)
                {
                    // 0xBB tells the device the image is refused; 0xAA below lets it proceed to
                    // YMODEM.
                    SLABHIDTOUART.HidUart_Write(device, new byte[1] { 0xBB }, 1, ref j);

                    return 1 + cislo;
                }
                SLABHIDTOUART.HidUart_Write(device, new byte[1] { 0xAA }, 1, ref j);
                // Block 0 reuses indataBytes, which overwrites the bytes read for the check; its
                // number is 0 and the inverted number is 0xFF.
                sendYmodemInitialPacket(0x02, 0x00, invertedPacketNumber, indataBytes, 1024, this.nazov_firmware, fileStream, crcBytes, 2);
                Array.Clear(rx_buf, 0, rx_buf.Length);
                // Polls up to 100 times at 10 ms apart, about 1 s, until the first received byte
                // is ACK; the check below also needs 'C' (0x43) in the second byte.
                for (int h = 0; h < 100; h++)
                {
                    Thread.Sleep(10);
                    SLABHIDTOUART.HidUart_Read(device, rx_buf, 10, ref leght);
                    if (rx_buf[0] == 0x06)
                    {
                        break;
                    }
                }
                if (rx_buf[0] != 0x06 || rx_buf[1] != 0x43) // ak nedostanem ACK a znak "C", koncim, zlyhalo
                {
                    return 1;
                }

            
                do
                {
                    // The block is zeroed before each read, so a short last read leaves zero
                    // padding behind the file bytes.
                    for (int h = 0; h < 1024; h++)
                        indataBytes[h] = 0x00;
                    numberOfNotZeroBytesFromReadStream = fileStream.Read(indataBytes, 0, 1024);
                    // A read of 0 happens only when the file length is an exact multiple of 1024.
                    // For example, a 2048-byte file sends blocks 1 and 2, and the third read
                    // returns 0 and ends the loop.
                    if (numberOfNotZeroBytesFromReadStream == 0)
                    {
                        break;
                    }
                    else if (numberOfNotZeroBytesFromReadStream != 1024)
                    {
                        for (int h = numberOfNotZeroBytesFromReadStream; h < 1024; h++)
                            indataBytes[h] = 0x00;
                    }
                    // Block numbers run 1, 2, … 255, 0, 1, … and the inverted number is their
                    // complement; for example, block 3 goes out as 03 FC.
                    packetNumber++;
                    if (packetNumber > 255)
                        packetNumber = packetNumber - 256;
                    Console.WriteLine(packetNumber);
                    invertedPacketNumber = 0xFF - packetNumber;
                    sendYmodemPacket(0x02, packetNumber, invertedPacketNumber, indataBytes, 1024, crcBytes, 2); // posielanie dat 1024b po 1 bloku
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new EventHandler(delegate
                        {
                            // The bar maximum is the file length / 1024 rounded down, so the
                            // padded last block of, say, a 2500-byte file (max 2, three blocks)
                            // would overflow it without this guard.
                            if (this.progressBar_firmware.Value < this.progressBar_firmware.Maximum)
                                this.progressBar_firmware.Value++;
                        }));
                    }
                        
                    // Each block must be answered by a single ACK byte; a missing or different
                    // byte ends the upload with 1.
                    SLABHIDTOUART.HidUart_Read(device, rx_buf, 1, ref leght);
                    if(rx_buf[0] != 0x06 || leght == 0)
                    {
                        return 1;
                    }
                } while (1024 == numberOfNotZeroBytesFromReadStream);
                
                // 0x04 is EOT, sent after the last block was acknowledged; no closing block 0
                // follows in this method.
                SLABHIDTOUART.HidUart_Write(device, new byte[1] { 0x04 }, leght, ref j);
            }
            catch (TimeoutException)
            {
                return 1;
            }
            finally
            {
                fileStream.Close();
                
            }
            return 0;
        }





        /// <summary>
        /// Runs the upload with the 500 timeouts, shows the outcome, and then enables again the
        /// controls and timer1. The UI restore and the return to 10/10 timeouts happen on every
        /// result.
        /// </summary>
        public void write_fw()
        {
            SLABHIDTOUART.HidUart_SetTimeouts(device, 500, 500);
            int vysledok= YmodemUploadFile();
            if (vysledok == 0)
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new EventHandler(delegate
                    {
                        this.label_firmware_update.Text = res_man.GetString("Hotovo", cul);
                    }));
                }
            }
            else
            {
                // A result above 1 means the hardware byte did not match the image, so an
                // incompatible-hardware message comes before the generic error label.
                if (vysledok > 1) MessageBox.Show(res_man.GetString("nekompatibilna_verzia_HW", cul));
                if (this.InvokeRequired)
                {
                    this.Invoke(new EventHandler(delegate
                    {
                        this.label_firmware_update.Text = res_man.GetString("chyba", cul);
                    }));
                }
            }
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(delegate
                {
                    this.progressBar_firmware.Visible = false;
                    this.progressBar_firmware.Value = 0;
                    this.button_firmware_exit2.Select();
                    this.button_firmware_exit2.Enabled = true;
                    this.button_firmware_write2.Enabled = true;
                    this.timer1.Enabled = true;
                    this.aktualizáciaZoznamuPodporovanýchVozidielToolStripMenuItem.Enabled = true;
                    this.aktualizáciaFirmwareToolStripMenuItem.Enabled = true;
                    // The RF Smart buttons come back only when that module was found earlier; the
                    // RFID pairing button is always enabled again.
                    if (rf_smart_pritomny == true)
                    {
                        this.button_parovat_RF_Smart.Enabled = true;
                        this.button_spustit_test_rf.Enabled = true;

                    }
                    btnRfidPairingStart.Enabled = true;
                    this.aktualizáciaFirmwareToolStripMenuItem.Enabled = true;
                    // Resetting the communication flags and raising timeout to 200 lets normal
                    // polling start over after the transfer.
                    this.alarm_komunikuje = 0;
                    this.bola_komunikacia = 0;
                    this.timeout = 200;
                }));
            }
            // Short timeouts are restored for ordinary polling once the transfer is over.
            SLABHIDTOUART.HidUart_SetTimeouts(device, 10, 10);
        }

        /// <summary>
        /// Fills data as YMODEM block 0: the file name, a 0 byte, the file length as decimal text,
        /// a 0 byte, then zeros up to dataSize. For a 28-character name and length 2500, bytes 0–27
        /// hold the name, 28 is 0, 29–32 hold "2500", and 33–1023 are 0. Name and size together
        /// must fit in dataSize − 2 bytes.
        /// </summary>
        void sendYmodemInitialPacket(Byte STX,int packetNumber
                                    ,int invertedPacketNumber
                                    ,byte[] data
                                    ,int dataSize
                                    ,string path
                                    ,FileStream fileStream
                                    ,Byte[] CRC
                                    ,int crcSize)
        {
            string filename = Path.GetFileName(path);
            string size = fileStream.Length.ToString();
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(delegate
                {
                    // The progress maximum counts whole 1 KB blocks in the file.
                    this.progressBar_firmware.Maximum = (int)fileStream.Length / 1024;
                    this.progressBar_firmware.Value =0;
                }));
            }
            int indexOfByteInData = 0;
            // Copying stops at the end of the name or at an embedded NUL character; each char is
            // cast to one byte.
            for (; indexOfByteInData < filename.Length && filename.ToCharArray()[indexOfByteInData] != 0x00; ++indexOfByteInData)
            {
                data[indexOfByteInData] = (byte)filename.ToCharArray()[indexOfByteInData];
            }
            data[indexOfByteInData] = 0x00;
            int fileNameTerminator = indexOfByteInData;
            indexOfByteInData = 0;
            for (; indexOfByteInData < size.Length && size.ToCharArray()[indexOfByteInData] != 0x00; ++indexOfByteInData)
            {
                data[fileNameTerminator + 1 + indexOfByteInData] = (byte)size.ToCharArray()[indexOfByteInData];
            }
            data[fileNameTerminator + 1 + indexOfByteInData] = 0x00;
            // Zero-fills the rest of the block so no leftover file bytes are sent in block 0.
            for (int i = fileNameTerminator + 1 + indexOfByteInData + 1; i < dataSize; ++i)
            {
                data[i] = 0x00;
            }
            sendYmodemPacket(STX, packetNumber, invertedPacketNumber, data, dataSize, CRC, crcSize);
        }

        /// <summary>
        /// Passes its arguments unchanged to sendYmodemPacket, so the framing is the same as for
        /// data blocks.
        /// </summary>
        void sendYmodemClosingPacket(Byte STX,int packetNumber
                                    ,int invertedPacketNumber
                                    ,byte[] data
                                    ,int dataSize
                                    ,Byte[] CRC
                                    ,int crcSize)
        {
            sendYmodemPacket(STX, packetNumber, invertedPacketNumber, data, dataSize, CRC, crcSize);
        }

        /// <summary>
        /// Writes one frame as three separate writes: STX, block number and inverted block number,
        /// then dataSize data bytes, then crcSize CRC bytes.
        /// </summary>
        void sendYmodemPacket(Byte STX, int packetNumber
                            ,int invertedPacketNumber
                            ,byte[] data
                            ,int dataSize
                            ,Byte[] CRC
                            ,int crcSize)
        {
            Crc16Ccitt myCRC = new Crc16Ccitt(InitialCrcValue.Zeros);
            // The CRC-16-CCITT with a zero start value covers the whole data array, not just
            // dataSize bytes. Reassigning the parameter leaves the caller's CRC array unchanged.
            CRC = myCRC.ComputeChecksumBytes(data);

            SLABHIDTOUART.HidUart_Write(device, new byte[3] { STX, (byte)packetNumber, (byte)invertedPacketNumber }, 3, ref j);
            SLABHIDTOUART.HidUart_Write(device, data, (uint)dataSize, ref j);
            SLABHIDTOUART.HidUart_Write(device, CRC, (uint)(crcSize), ref j);
        }
    }
}
