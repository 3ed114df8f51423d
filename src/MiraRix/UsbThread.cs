/*
 * Runs a polling loop that looks for a USB HID-to-UART bridge through the SLABHIDTOUART library,
 * opens and configures it, and then exchanges framed commands with the attached unit. Frames start
 * with 0xAA, carry a command byte, a length byte and a trailing XOR byte, and payloads may be sent
 * in an escaped "safe" form so that 0xAA never appears inside them. Start must run on its own
 * thread: each pass reads at most one frame through a static parser state machine, polls status,
 * watches for silence, and raises the static events that carry parsed results to listeners. The
 * public command methods only build and write frames; replies arrive later through Read,
 * ProcessCommand and the events. Firmware upload takes over the same device handle with a
 * YMODEM-style exchange that uses 1024-byte blocks and a CRC-16.
 */
using System;
using System.Threading;
using System.Runtime;
using System.Text;

using SLABHIDTOUART_DLL;
using static SLABHIDTOUART_DLL.SLABHIDTOUART;
using System.IO;

namespace MiraRix
{
    public class UsbThread
    {

        /// <summary>
        /// Table-driven CRC-16 over the polynomial 4129 (0x1021), processed most-significant bit
        /// first; the YMODEM block sender creates one per block with a zero start value.
        /// </summary>
        public class Crc16Ccitt
        {
            const ushort poly = 4129;
            /// <summary>
            /// Holds the CRC of each possible high byte, so that ComputeChecksum folds in a whole
            /// byte with one lookup instead of eight shift steps.
            /// </summary>
            ushort[] table = new ushort[256];
            ushort initialValue;

            /// <summary>
            /// Builds the 256-entry table once per instance; the start value is only stored here
            /// and is loaded afresh on every ComputeChecksum call, so one instance can checksum
            /// many arrays.
            /// </summary>
            public Crc16Ccitt(InitialCrcValue initialValue)
            {
                this.initialValue = (ushort)initialValue;

                ushort temp, a;
                for (int i = 0; i < table.Length; ++i)
                {
                    temp = 0;
                    // The index is placed in the high byte so that the eight shifts below move
                    // each of its bits through bit 15, where the test against the running value
                    // decides whether the polynomial is XORed in.
                    a = (ushort)(i << 8);
                    for (int j = 0; j < 8; ++j)
                    {
                        if (((temp ^ a) & 0x8000) != 0)
                        {
                            temp = (ushort)((temp << 1) ^ poly);
                        }
                        else
                        {
                            temp <<= 1;
                        }
                        a <<= 1;
                    }
                    table[i] = temp;
                }
            }

            public ushort ComputeChecksum(byte[] bytes)
            {
                ushort crc = initialValue;
                for (int i = 0; i < bytes.Length; ++i)
                {
                    // The top byte of the running CRC, XORed with the next input byte, selects the
                    // table entry, and the remaining low byte moves up by eight bits; the ushort
                    // cast drops what shifts out of the top.
                    crc = (ushort)((crc << 8) ^ table[((crc >> 8) ^ (0xff & bytes[i]))]);
                }

                return crc;
            }

            /// <summary>
            /// Splits the CRC high byte first, which is the order the YMODEM block sender writes it
            /// after the data.
            /// </summary>
            public byte[] ComputeChecksumBytes(byte[] bytes)
            {
                ushort crc = ComputeChecksum(bytes);
                return new byte[] { (byte)(crc >> 8), (byte)(crc & 0xFF) };
            }
        }
        /// <summary>
        /// Start values for the CRC register; the code in this class uses Zeros only.
        /// </summary>
        public enum InitialCrcValue { Zeros = 0x0000, NonZero1 = 0xFFFF, NonZero2 = 0x1D0F }

        public UsbThread()
        {

        }

        /// <summary>
        /// The events are static, so every subscriber receives the results of every UsbThread
        /// instance; several are invoked without a null check, so a handler must be attached before
        /// a reply of that kind can arrive.
        /// </summary>
        public static event connectedDelegat ConnectedEvent;
        public static event statusDelegat StatusEvent;
        public static event readConfigDelegat ReadConfigEvent;
        public static event writeConfigDelegat WriteConfigEvent;
        public static event disconnectDelegat DisconnectEvent;
        public static event logDelegat LogEvent;
        public static event controlDelegat ControlEvent;
        public static event updateFWDelegat UpdateFWEvent;
        /// <summary>
        /// Receives a device kind (IMO, TS_CAN or M_CAN); the two version strings are null for the
        /// two CAN kinds.
        /// </summary>
        public delegate void connectedDelegat(ushort device, String hwVersion, String fwVersion);
        public delegate void statusDelegat(TsImoStatus status);
        public delegate void readConfigDelegat(TsImoConfig config);
        public delegate void writeConfigDelegat();
        public delegate void disconnectDelegat();
        public delegate void logDelegat(String log);
        public delegate void controlDelegat(int response);
        public delegate void updateFWDelegat(int max);

        /// <summary>
        /// Handle of the opened bridge; it stays IntPtr.Zero until HidUart_Open succeeds and is
        /// passed to every library call.
        /// </summary>
        IntPtr device = IntPtr.Zero;

        public bool isConnected()
        {
            return connected;
        }

        /// <summary>
        /// While paused, Start only sleeps 200 ms per pass, so no reads, status polls or timeout
        /// checks happen and the parser state is kept as it is.
        /// </summary>
        public void setPause(bool paused)
        {
            this.paused = paused;
        }

        bool run = true;
        /// <summary>
        /// Start tests this flag once per pass, so the loop ends after the current pass and its
        /// sleep have finished.
        /// </summary>
        public void stopThread()
        {
            run = false;
        }

        /// <summary>
        /// Bridge IDs that Start opens and talks to; the two pairs below are only counted to report
        /// other attached devices.
        /// </summary>
        private const ushort vid = 0x10C4;
        private const ushort pid = 0x8C9D;

        private UInt16 mCanVid = 0x10C4;
        private UInt16 mCanPid = 0x8B91;

        private UInt16 tsCanVid = 0x10C4;
        private UInt16 tsCanPid = 0x89CC;

        /// <summary>
        /// Serial settings applied to the bridge after every successful open: 230400 baud, 8 data
        /// bits, no parity, short stop bit, no flow control.
        /// </summary>
        private const UInt32 BAUD_RATE = 230400;
        private const byte DATA_BITS = HID_UART_EIGHT_DATA_BITS;
        private const byte PARITY = HID_UART_NO_PARITY;
        private const byte STOP_BITS = HID_UART_SHORT_STOP_BIT;
        private const byte FLOW_CONTROL = HID_UART_NO_FLOW_CONTROL;

        /// <summary>
        /// Device kinds passed as the first ConnectedEvent argument.
        /// </summary>
        private const ushort IMO = 0;
        private const ushort TS_CAN = 1;
        private const ushort M_CAN = 2;

        /// <summary>
        /// Applied with HidUart_SetTimeouts after opening; SetTimeouts can replace both of them
        /// later.
        /// </summary>
        private const UInt32 READ_TIMEOUT = 10;
        private const UInt32 WRITE_TIMEOUT = 10;

        private UInt32 deviceCount;
        /// <summary>
        /// Never assigned in this class, so HidUart_Open always opens the first enumerated device.
        /// </summary>
        private UInt32 deviceNumber;
        private UInt32 numBytesWritten = 0;

        

        /// <summary>
        /// Becomes true only when a version reply is parsed in ProcessCommand, and false again on
        /// close or when re-enabling the UART fails.
        /// </summary>
        private bool connected = false;
        private bool paused = false;


        /// <summary>
        /// Receive buffer used only by the firmware upload; the command parser keeps its own static
        /// buffer.
        /// </summary>
        private byte[] rx_buf = new byte[250];

        /// <summary>
        /// How SendData frames a buffer: EMPTY frames are header plus XOR, ASCII frames adjust the
        /// length and XOR bytes in place, and SAFE frames double every payload byte into a
        /// value-and-marker pair.
        /// </summary>
        public enum DataFormat
        {
            CMD_DATA_FORMAT_EMPTY,
            CMD_DATA_FORMAT_ASCII,
            CMD_DATA_FORMAT_SAFE
        }


        /// <summary>
        /// Counters of Start passes while connected: lastMsgTimer is cleared by each valid incoming
        /// frame, and statusTimer paces the status requests.
        /// </summary>
        private int lastMsgTimer = 0;
        private int statusTimer = 0;
        /// <summary>
        /// Blocking loop for a dedicated thread; it waits 200 ms per pass while paused or connected
        /// and 500 ms while searching, and returns only after stopThread.
        /// </summary>
        public void Start()
        {
            while (run)
            {
                if (paused)
                {
                    Thread.Sleep(200);
                    continue;
                }

                // Each connected pass reads at most one frame, because Read returns as soon as the
                // serial input runs dry.
                if (connected)
                {
                    Read();

                    // With statusTimer starting at 0 the values run 0, 1, 2, 3, so a status
                    // request goes out on every fourth pass, about every 800 ms.
                    if (statusTimer > 2)
                    {
                        GetStatus();
                        statusTimer = 0;
                    } else
                    {
                        statusTimer++;
                    }
                    // Without a valid frame the counter reaches 11 on the twelfth pass, about 2.4
                    // s, since ProcessCommand resets it on every frame that passes the XOR check;
                    // the regular status polls keep it low while the unit answers.
                    if (lastMsgTimer > 10)
                    {
                        Log("TIMEOUT");
                        lastMsgTimer = 0;
                        // A timeout alone does not disconnect: the UART is enabled again, and only
                        // a failed enable closes the handle and reports the loss.
                        var timeoutUartState = HidUart_SetUartEnable(device, true);
                        if (timeoutUartState != HID_UART_SUCCESS) {
                            HidUart_Close(device);
                            connected = false;
                            Log("DISCONNECTED");
                            DisconnectEvent();
                        }
                    } else
                    {
                        lastMsgTimer++;
                    }

                    Thread.Sleep(200);
                }
                else
                {
                    // Search order: the main bridge first, and only when none is found the TS CAN
                    // IDs and then the M CAN IDs.
                    HidUart_GetNumDevices(ref deviceCount, vid, pid);
                    Log(" DEVICES " + deviceCount);
                    if (deviceCount > 0x0)
                    {
                        // connected stays false until the version reply is parsed, so while no
                        // reply comes back every 500 ms pass enumerates, opens and configures
                        // again.
                        var openState = HidUart_Open(ref device, deviceNumber, vid, pid);
                        if (openState == HID_UART_SUCCESS)
                        {
                            var uartConfigState = HidUart_SetUartConfig(
                            device,
                            BAUD_RATE,
                            DATA_BITS,
                            PARITY,
                            STOP_BITS,
                            FLOW_CONTROL);

                            var uartEnableState = HidUart_SetUartEnable(
                                device,
                                true);

                            if (uartConfigState == HID_UART_SUCCESS &&
                                uartEnableState == HID_UART_SUCCESS)
                            {
                                // The version request starts the handshake; the single Read after
                                // a 5 ms wait may catch only part of the reply, and the parser
                                // keeps the rest of its state for later passes.
                                HidUart_SetTimeouts(device, READ_TIMEOUT, WRITE_TIMEOUT);
                                GetVersions();
                                Thread.Sleep(5);
                                Read();
                            }
                        }
                        else
                        {
                            // A failed open still sends the version request and reads, using
                            // whatever handle device holds at that moment.
                            GetVersions();
                            Thread.Sleep(5);
                            Read();
                        }

                    } else
                    {
                        HidUart_GetNumDevices(ref deviceCount, tsCanVid, tsCanPid);
                        Log(" TS CAN DEVICES " + deviceCount);
                        if (deviceCount > 0x0)
                        {
                            // A CAN device only raises the event; connected is not set, so the
                            // event repeats on every search pass while that device stays attached.
                            ConnectedEvent(TS_CAN, null, null);
                        } else
                        {
                            HidUart_GetNumDevices(ref deviceCount, mCanVid, mCanPid );
                            Log(" M CAN DEVICES " + deviceCount);
                            if (deviceCount > 0x0)
                            {
                                ConnectedEvent(M_CAN, null, null);
                            }
                        }
                    }

                    Thread.Sleep(500);
                }
            }
            
        }

        /// <summary>
        /// Closes the handle and reports the disconnect; the static parser state is left as it is,
        /// so a part-read frame carries over to the next connection.
        /// </summary>
        public void closeConnection()
        {
            HidUart_Close(device);
            connected = false;
            Log("DISCONNECTED");
            DisconnectEvent?.Invoke();
        }
        /// <summary>
        /// Each request without parameters is four bytes: 0xAA, the command, a length of 0, and the
        /// XOR of the first three, which SendData fills in; for CMD_HW_FW_VERSION (9) the XOR is
        /// 0xAA ^ 0x09 ^ 0x00 = 0xA3.
        /// </summary>
        public void GetVersions()
        {
            Log("SENDING GET VERSION");
            byte[] tx_buf = new byte[4];
            tx_buf[0] = CMD_START_CHARACTER;
            tx_buf[1] = (Byte)T_Commands.CMD_HW_FW_VERSION;
            tx_buf[2] = 0;
            SendData(tx_buf, DataFormat.CMD_DATA_FORMAT_EMPTY);
            Log(BitConverter.ToString(tx_buf));
        }

        /// <summary>
        /// Called only from the Start loop; the reply is handled in ProcessCommand and raises
        /// StatusEvent.
        /// </summary>
        private void GetStatus()
        {
            Log("SENDING GET STATUS");
            byte[] tx_buf = new byte[4];
            tx_buf[0] = CMD_START_CHARACTER;
            tx_buf[1] = (Byte)T_Commands.CMD_STATUS;
            tx_buf[2] = 0;
            SendData(tx_buf, DataFormat.CMD_DATA_FORMAT_EMPTY);
          }

        /// <summary>
        /// The reply comes back as CMD_READ_CONFIG and raises ReadConfigEvent; the reply to
        /// SetDefaultConfig also ends up here.
        /// </summary>
        public void GetConfig()
        {
            Log("SENDING GET CONFIG");
            byte[] tx_buf = new byte[4];
            tx_buf[0] = CMD_START_CHARACTER;
            tx_buf[1] = (Byte)T_Commands.CMD_READ_CONFIG;
            tx_buf[2] = 0;
            SendData(tx_buf, DataFormat.CMD_DATA_FORMAT_EMPTY);
        }

        /// <summary>
        /// ProcessCommand reacts to the reply by calling GetConfig, so listeners receive the
        /// restored values through ReadConfigEvent.
        /// </summary>
        public void SetDefaultConfig()
        {
            Log("SENDING SET DEFAULT CONFIG");
            byte[] tx_buf = new byte[4];
            tx_buf[0] = CMD_START_CHARACTER;
            tx_buf[1] = (Byte)T_Commands.CMD_SET_DEFAULT;
            tx_buf[2] = 0;
            SendData(tx_buf, DataFormat.CMD_DATA_FORMAT_EMPTY);
        }

        /// <summary>
        /// Sent like the other parameterless requests; ProcessCommand has no case for the reply
        /// code of the DTC commands, so any reply is dropped after its XOR check.
        /// </summary>
        public void ClearDTC()
        {
            byte[] tx_buf = new byte[4];
            tx_buf[0] = CMD_START_CHARACTER;
            tx_buf[1] = (Byte)T_Commands.CMD_DTC_CLEAR;
            tx_buf[2] = 0;
            SendData(tx_buf, DataFormat.CMD_DATA_FORMAT_EMPTY);
        }

        public void ReadDTC()
        {
            byte[] tx_buf = new byte[4];
            tx_buf[0] = CMD_START_CHARACTER;
            tx_buf[1] = (Byte)T_Commands.CMD_DTC_READ;
            tx_buf[2] = 0;
            SendData(tx_buf, DataFormat.CMD_DATA_FORMAT_EMPTY);
        }

        /// <summary>
        /// Uses the same four-byte frame; no reply to this command is handled in ProcessCommand.
        /// </summary>
        public void ResetFW()
        {
            byte[] tx_buf = new byte[4];
            tx_buf[0] = CMD_START_CHARACTER;
            tx_buf[1] = (Byte)T_Commands.CMD_FW_RESTART;
            tx_buf[2] = 0;
            SendData(tx_buf, DataFormat.CMD_DATA_FORMAT_EMPTY);
        }

        /// <summary>
        /// Only sends the request frame; the data transfer itself is done by YmodemUploadFile.
        /// </summary>
        public void UpdateFW()
        {
            byte[] tx_buf = new byte[4];
            tx_buf[0] = CMD_START_CHARACTER;
            tx_buf[1] = (Byte)T_Commands.CMD_FW_UPDATE_REQ;
            tx_buf[2] = 0;
            SendData(tx_buf, DataFormat.CMD_DATA_FORMAT_EMPTY);
        }

        /// <summary>
        /// Six bytes: header, length, config byte, one payload byte and the XOR slot; SendData in
        /// SAFE mode builds its own frame from them, so the length and config values set here are
        /// not copied.
        /// </summary>
        public void LogsValueChanged(int logLevel)
        {
            byte[] tx_buf = new byte[6];
            tx_buf[0] = CMD_START_CHARACTER;
            tx_buf[1] = (Byte)T_Commands.CMD_LOG_LEVEL;
            tx_buf[2] = 2;
            tx_buf[3] = CMD_CFG_SAFE_FORMAT_MASK;
            // Only the low byte of logLevel is sent; 300, for example, becomes 44.
            tx_buf[4] = (byte)logLevel;

            SendData(tx_buf, DataFormat.CMD_DATA_FORMAT_SAFE);
        }

        /// <summary>
        /// Replaces both the read and write timeouts of the open handle, in the unit used by
        /// HidUart_SetTimeouts.
        /// </summary>
        public void SetTimeouts(uint timeout)
        {
            HidUart_SetTimeouts(device, timeout, timeout);
        }

        /// <summary>
        /// Lays out the configuration at the byte positions of T_ConfigDataPosition in a 27-byte
        /// buffer whose last byte, index 26, is the XOR slot; SAFE framing doubles the 22 payload
        /// bytes at indices 4 to 25 into 44.
        /// </summary>
        public void SetConfig(TsImoConfig config)
        {
            // The PIN bytes are always sent as zero; ACLR_ACLR_THR_MSB and ACLR_ACLR_THR_LSB, at
            // positions 19 and 20, are never written and also go out as zero.
            int pin = 0;
            byte[] tx_buf = new byte[27];
            tx_buf[0] = CMD_START_CHARACTER;
            tx_buf[1] = (Byte)T_Commands.CMD_CONFIG_DATA;
            tx_buf[2] = 23;
            tx_buf[3] = CMD_CFG_SAFE_FORMAT_MASK;
            tx_buf[(ushort)T_ConfigDataPosition.PIN_MSB] = (byte)((pin >> 8) & 0xFF);
            tx_buf[(ushort)T_ConfigDataPosition.PIN_LSB] = (byte)(pin & 0xFF);
            tx_buf[(ushort)T_ConfigDataPosition.IMO_MODE] = Convert.ToByte(config.ImoMode);
            // Each input/output byte carries the mode in bits 0 to 6 and the polarity in bit 7,
            // the same split that ProcessCommand undoes with & 0x7F and >> 7 when it reads the
            // configuration.
            tx_buf[(ushort)T_ConfigDataPosition.IN_OUT1_MODE] = (byte)(Convert.ToByte(config.InOut1) | Convert.ToByte(config.InOut1Polarity) << 7);
            tx_buf[(ushort)T_ConfigDataPosition.IN_OUT2_MODE] = (byte)(Convert.ToByte(config.InOut2) | Convert.ToByte(config.InOut2Polarity) << 7);
            tx_buf[(ushort)T_ConfigDataPosition.IN_OUT3_MODE] = (byte)(Convert.ToByte(config.InOut3) | Convert.ToByte(config.InOut3Polarity) << 7);
            tx_buf[(ushort)T_ConfigDataPosition.IN_OUT4_MODE] = (byte)(Convert.ToByte(config.InOut4) | Convert.ToByte(config.InOut4Polarity) << 7);
            tx_buf[(ushort)T_ConfigDataPosition.IMO_RELAY_MODE] = Convert.ToByte(config.RelayMode);
            tx_buf[(ushort)T_ConfigDataPosition.SIREN_SWITCH] = (byte)(Convert.ToByte(config.Siren) | Convert.ToByte(config.SirenPolarity) << 7);
            tx_buf[(ushort)T_ConfigDataPosition.BUZZER_SWITCH] = Convert.ToByte(config.Buzzer);
            // Method flags: bit 0 RFID, bit 1 RF key, bit 2 validation; bit 7 holds the logic
            // flag.
            tx_buf[(ushort)T_ConfigDataPosition.AUTH_PROC_MODE] = (byte)(Convert.ToByte(config.AuthProcModeRfid)
                | Convert.ToByte(config.AuthProcModeRf) << 1
                | Convert.ToByte(config.AuthProcModeValidation) << 2
                | Convert.ToByte(config.AuthProcModeLogic) << 7);
            // When no method bit is set, the byte becomes AUTH_PROC_MODE_RFID (1), and this also
            // clears bit 7, so 0x80 turns into 0x01 and not 0x81.
            if (tx_buf[(ushort)T_ConfigDataPosition.AUTH_PROC_MODE] == 0 || tx_buf[(ushort)T_ConfigDataPosition.AUTH_PROC_MODE] == 0x80)
            {
                tx_buf[(ushort)T_ConfigDataPosition.AUTH_PROC_MODE] = (byte)T_AuthProcMode.AUTH_PROC_MODE_RFID;
            }
            tx_buf[(ushort)T_ConfigDataPosition.AUTH_PROC_INITIATOR] = Convert.ToByte(config.AuthProcStarter);
            // These settings are cast straight to byte, so only their low 8 bits are sent.
            tx_buf[(ushort)T_ConfigDataPosition.AUTH_PROC_DURATION] = (byte)config.AuthProcTimeOut;
            tx_buf[(ushort)T_ConfigDataPosition.AUTH_PROC_BLOCKING_TIME] = (byte)config.AuthProcBlockingTime;
            tx_buf[(ushort)T_ConfigDataPosition.START_STOP_IMPULSE_WIDTH] = (byte)config.StartStopImpTime;
            // Tilt in degrees is turned into radians, passed to asin and scaled by 64, and the
            // cast drops the fraction; for 30, asin(0.5236) is about 0.551, times 64 is 35.3, so
            // 35 is stored. Tilt up to about 57 keeps the asin argument within 1.
            tx_buf[(ushort)T_ConfigDataPosition.ACLR_TILT_CAHNGE_THR] = (byte)(64 * Math.Asin((float)config.Tilt * Math.PI / 180));
            tx_buf[(ushort)T_ConfigDataPosition.ALARM_INITIATOR] = Convert.ToByte(config.AlarmSettings);
            tx_buf[(ushort)T_ConfigDataPosition.IMO_ACTIVATED_SIG_SWITCH] = Convert.ToByte(config.ActivatedSignaling);
            tx_buf[(ushort)T_ConfigDataPosition.ANTI_HIJACK_SWITCH] = Convert.ToByte(config.AntiHijack);
            tx_buf[(ushort)T_ConfigDataPosition.ANTI_HIJACK_SIG_SWITCH] = Convert.ToByte(config.AntiHijackSound);

            // Log has an empty body, so these lines, including the string building, have no
            // output.
            Log("SENDING SET CONFIG");
            Log(config.ToString());
            Log("RAW BYTES " + BitConverter.ToString(tx_buf));
            SendData(tx_buf, DataFormat.CMD_DATA_FORMAT_SAFE);
        }

        /// <summary>
        /// The RF, RFID, validation and accelerometer start and stop requests below are four-byte
        /// frames; replies with the same command codes raise ControlEvent with 0 for the start ones
        /// and 1 for the stop ones.
        /// </summary>
        public void StartRfSmartPairing()
        {
            byte[] tx_buf = new byte[4];
            tx_buf[0] = CMD_START_CHARACTER;
            tx_buf[1] = (Byte)T_Commands.CMD_RF_PAIRING_ON;
            tx_buf[2] = 0;
            SendData(tx_buf, DataFormat.CMD_DATA_FORMAT_EMPTY);
        }

        public void StopRfSmartPairing()
        {
            byte[] tx_buf = new byte[4];
            tx_buf[0] = CMD_START_CHARACTER;
            tx_buf[1] = (Byte)T_Commands.CMD_RF_PAIRING_OFF;
            tx_buf[2] = 0;
            SendData(tx_buf, DataFormat.CMD_DATA_FORMAT_EMPTY);
        }

        public void StartRfSmarTesting()
        {
            byte[] tx_buf = new byte[4];
            tx_buf[0] = CMD_START_CHARACTER;
            tx_buf[1] = (Byte)T_Commands.CMD_RF_TEST_ON;
            tx_buf[2] = 0;
            SendData(tx_buf, DataFormat.CMD_DATA_FORMAT_EMPTY);
        }

        public void StopRfSmarTesting()
        {
            byte[] tx_buf = new byte[4];
            tx_buf[0] = CMD_START_CHARACTER;
            tx_buf[1] = (Byte)T_Commands.CMD_RF_TEST_OFF;
            tx_buf[2] = 0;
            SendData(tx_buf, DataFormat.CMD_DATA_FORMAT_EMPTY);
        }

        public void StartRFIDPairing()
        {
            byte[] tx_buf = new byte[4];
            tx_buf[0] = CMD_START_CHARACTER;
            tx_buf[1] = (Byte)T_Commands.CMD_RFID_PAIRING_ON;
            tx_buf[2] = 0;
            SendData(tx_buf, DataFormat.CMD_DATA_FORMAT_EMPTY);
        }

        public void StopRFIDPairing()
        {
            byte[] tx_buf = new byte[4];
            tx_buf[0] = CMD_START_CHARACTER;
            tx_buf[1] = (Byte)T_Commands.CMD_RFID_PAIRING_OFF;
            tx_buf[2] = 0;
            SendData(tx_buf, DataFormat.CMD_DATA_FORMAT_EMPTY);
        }

        public void StartRFIDTesting()
        {
            byte[] tx_buf = new byte[4];
            tx_buf[0] = CMD_START_CHARACTER;
            tx_buf[1] = (Byte)T_Commands.CMD_RFID_TEST_ON;
            tx_buf[2] = 0;
            SendData(tx_buf, DataFormat.CMD_DATA_FORMAT_EMPTY);
        }

        public void StopRFIDTesting()
        {
            byte[] tx_buf = new byte[4];
            tx_buf[0] = CMD_START_CHARACTER;
            tx_buf[1] = (Byte)T_Commands.CMD_RFID_TEST_OFF;
            tx_buf[2] = 0;
            SendData(tx_buf, DataFormat.CMD_DATA_FORMAT_EMPTY);
        }

        public void StartValidation()
        {
            byte[] tx_buf = new byte[4];
            tx_buf[0] = CMD_START_CHARACTER;
            tx_buf[1] = (Byte)T_Commands.CMD_VALID_REC_RUN;
            tx_buf[2] = 0;
            SendData(tx_buf, DataFormat.CMD_DATA_FORMAT_EMPTY);
        }

        public void StopValidation()
        {
            byte[] tx_buf = new byte[4];
            tx_buf[0] = CMD_START_CHARACTER;
            tx_buf[1] = (Byte)T_Commands.CMD_VALID_REC_STOP;
            tx_buf[2] = 0;
            SendData(tx_buf, DataFormat.CMD_DATA_FORMAT_EMPTY);
        }

        public void AclrStartTest()
        {
            byte[] tx_buf = new byte[4];
            tx_buf[0] = CMD_START_CHARACTER;
            tx_buf[1] = (Byte)T_Commands.CMD_ACLR_TEST_ON;
            tx_buf[2] = 0;
            SendData(tx_buf, DataFormat.CMD_DATA_FORMAT_EMPTY);
        }

        public void AclrStoptTest()
        {
            byte[] tx_buf = new byte[4];
            tx_buf[0] = CMD_START_CHARACTER;
            tx_buf[1] = (Byte)T_Commands.CMD_ACLR_TEST_OFF;
            tx_buf[2] = 0;
            SendData(tx_buf, DataFormat.CMD_DATA_FORMAT_EMPTY);
        }


        /// <summary>
        /// The header is start byte, command and length; the length byte counts the config byte and
        /// the payload but not the XOR byte, so a frame is 3 + length + 1 bytes long.
        /// </summary>
        const byte CMD_HEADER_LENGTH = 3;
        const byte CMD_PARS_HEADER_TIMEOUT = 10;
        const byte CMD_PARS_DATA_TIMEOUT = 20;
        const byte CMD_START_CHARACTER = 0xAA;

        const byte CMD_XOR_LENGTH = 1;
        const byte CMD_DATA_CONFIG_LENGTH = 1;
        /// <summary>
        /// Config byte flags: ADAPTED_XOR and ADAPTED_DLC mark an XOR or length byte that was
        /// changed to avoid 0xAA, and SAFE_FORMAT marks a payload sent as value-and-marker pairs.
        /// </summary>
        const byte CMD_CFG_ADAPTED_XOR_MASK = 0x01;
        const byte CMD_CFG_ADAPTED_DLC_MASK = 0x02;
        const byte CMD_CFG_SAFE_FORMAT_MASK = 0x04;
        const byte CMD_PARSER_MAX_DATA_LENGTH = 255;
        /// <summary>
        /// Log message payloads hold 10 bytes before the text: level, safe bits, four timestamp
        /// bytes and four value bytes.
        /// </summary>
        const byte LOG_MSG_INFO_LENGTH = 10;
        /// <summary>
        /// Each mask picks one bit of the safe-bits byte of a log message, one per timestamp byte
        /// and one per value byte.
        /// </summary>
        const byte LOG_MSG_VAL0_SAFE_BIT_MASK = 0x01;
        const byte LOG_MSG_VAL1_SAFE_BIT_MASK = 0x02;
        const byte LOG_MSG_VAL2_SAFE_BIT_MASK = 0x04;
        const byte LOG_MSG_VAL3_SAFE_BIT_MASK = 0x08;
        const byte LOG_MSG_SYST0_SAFE_BIT_MASK = 0x10;
        const byte LOG_MSG_SYST1_SAFE_BIT_MASK = 0x20;
        const byte LOG_MSG_SYST2_SAFE_BIT_MASK = 0x40;
        const byte LOG_MSG_SYST3_SAFE_BIT_MASK = 0x80;

        /// <summary>
        /// States of the frame parser kept in the static fields below, so a frame can be received
        /// over several Read calls.
        /// </summary>
        private enum T_CmdParserState
        {
            CMD_PARS_IDLE = 0,
            CMD_PARS_HEADER_WAIT,
            CMD_PARS_DATA_WAT,
            CMD_PARS_CMD_PROCESSING
        };

        /// <summary>
        /// Byte offsets within a received frame; the data starts at index 4, after the config byte.
        /// </summary>
        private enum T_CmdParserBytes
        {
            CMD_HEADER_START_B_INDEX = 0,
            CMD_HEADER_CMD_B_INDEX = 1,
            CMD_HEADER_DLC_B_INDEX = 2,
            CMD_DATA_CONFIG_B_INDEX = 3,
            CMD_DATA_BEGIN_B_INDEX = 4
        };

        /// <summary>
        /// Command codes are sent in byte 1 and are echoed in replies; CMD_REQUEST_REJECTED marks a
        /// refused request.
        /// </summary>
        private enum T_Commands
        {
            CMD_STATUS = 1,
            CMD_READ_CONFIG = 2,
            CMD_CONFIG_DATA = 3,
            CMD_SET_DEFAULT = 5,
            CMD_FW_UPDATE_REQ = 6,
            CMD_LOG_LEVEL = 7,
            CMD_LOG_MSG = 8,
            CMD_HW_FW_VERSION = 9,
            CMD_FW_RESTART = 10,
            CMD_DTC_READ = 12,
            CMD_DTC_CLEAR = 13,
            CMD_RF_PAIRING_ON = 20,
            CMD_RF_PAIRING_OFF = 21,
            CMD_RF_READ_LIST = 22,
            CMD_RF_TEST_ON = 23,
            CMD_RF_TEST_OFF = 24,
            CMD_RFID_PAIRING_ON = 30,
            CMD_RFID_PAIRING_OFF = 31,
            CMD_RFID_READ_LIST = 32,
            CMD_RFID_TEST_ON = 33,
            CMD_RFID_TEST_OFF = 34,
            CMD_ACLR_TEST_ON = 40,
            CMD_ACLR_TEST_OFF = 41,
            CMD_VALID_REC_RUN = 50,
            CMD_VALID_REC_STOP = 51,
            CMD_VALID_REC_READ = 52,
            CMD_REQUEST_REJECTED = 255

        };


        /// <summary>
        /// Byte offsets within a decoded log message frame; the four timestamp and four value bytes
        /// are in most-significant-first order.
        /// </summary>
        private enum T_LogMsgInfoBytes
        {
            LOG_MSG_LEVEL_INDEX = 4,
            LOG_MSG_SAFEBITS_INDEX = 5,
            LOG_MSG_SYSTIC_INDEX = 6,
            LOG_MSG_VALUE_INDEX = 10,
            LOG_MSG_TEXT_INDEX = 14
        };

        /// <summary>
        /// Byte offsets of the configuration fields, used both to build SetConfig frames and to
        /// read decoded CMD_READ_CONFIG replies.
        /// </summary>
        private enum T_ConfigDataPosition
        {
            PIN_MSB = 4,
            PIN_LSB = 5,
            IMO_MODE = 6,
            IN_OUT1_MODE = 7,
            IN_OUT2_MODE = 8,
            IN_OUT3_MODE = 9,
            IN_OUT4_MODE = 10,
            IMO_RELAY_MODE = 11,
            SIREN_SWITCH = 12,
            BUZZER_SWITCH = 13,
            AUTH_PROC_MODE = 14,
            AUTH_PROC_INITIATOR = 15,
            AUTH_PROC_DURATION = 16,
            AUTH_PROC_BLOCKING_TIME = 17,
            START_STOP_IMPULSE_WIDTH = 18,
            ACLR_ACLR_THR_MSB = 19,
            ACLR_ACLR_THR_LSB = 20,
            ACLR_TILT_CAHNGE_THR = 21,
            ALARM_INITIATOR = 22,
            IMO_ACTIVATED_SIG_SWITCH = 23,
            ANTI_HIJACK_SWITCH = 24,
            ANTI_HIJACK_SIG_SWITCH = 25,
            CONFIG_DATA_POSITION_END = 26
        }

        /// <summary>
        /// Bit numbers within the 64-bit status word that ProcessCommand builds from bytes 4 to 11,
        /// not byte offsets; bits 0 to 3 have no entry.
        /// </summary>
        private enum T_StatusDataBitIndex
        {
            OUT1_STATE = 4,
            OUT2_STATE = 5,
            OUT3_STATE = 6,
            OUT4_STATE = 7,
            RELAY_STATE = 8,
            SIREN_STATE = 9,
            BUZZER_STATE = 10,
            RESERVED_11 = 11,
            RF_KEY_VALIDATED = 12,
            RF_KEY_VALIDATED_P = 13,
            RF_KEY_LOW_BAT = 14,
            RFID_VALIDATED = 15,
            RFID_VALIDATED_P = 16,
            VALIDATION_STATE = 17,
            VALIDATION_STATE_P = 18,
            ACLR_THRESHOLD = 19,
            ACLR2_THRESHOLD = 20,
            SERVICE = 21,
            IMO_LOCK = 22,
            DOOR_OPENED = 23,
            /// <summary>
            /// Start bits of two 4-bit counters, bits 24 to 27 and 28 to 31.
            /// </summary>
            RF_KEY_CNT_POSITION = 24,

            RFID_CARD_CNT_POSITION = 28,
            VALID_SEQ_LOADED_FLAG = 32,
            IMO_AUTH_STATE = 33,
            IMO_MOVEMENT_STATE = 34,
            ALARM_ACTIVATION_FLAG = 35,
            STATUS_FLAG = 36,
            ANTI_HIJACK = 37,
            RESERVED_38 = 38,
            RESERVED_39 = 39,
            RESERVED_40 = 40,
            RESERVED_41 = 41,
            RESERVED_42 = 42,
            RESERVED_43 = 43,

            IN1_STATE = 44,
            IN1_STATE_P = 45,
            IN2_STATE = 46,
            IN2_STATE_P = 47,
            IN3_STATE = 48,
            IN3_STATE_P = 49,
            IN4_STATE = 50,
            IN4_STATE_P = 51,

            IGN_STATE = 52,
            IGN_STATE_L = 53,
            RF_INT_STATE = 54,
            RF_INT_STATE_P = 55,
            RFID_DATA_STATE = 56,
            RFID_DATA_STATE_P = 57,
            ACLR_INT_STATE = 58,
            ACLR_INT_STATE_P = 59,
            ACLR_INT2_STATE = 60,
            ACLR_INT2_STATE_P = 61,
            RESERVED_62 = 62,
            STATUS_DATA_BIT_INDEX_END = 63
        }

        /// <summary>
        /// Values are combinations of the method flags, bit 0 RFID, bit 1 RF key, bit 2 validation,
        /// and are used as masks when the configuration is read back.
        /// </summary>
        private enum T_AuthProcMode
        {
            AUTH_PROC_MODE_RFID = 1,
            AUTH_PROC_MODE_RFKEY = 2,
            AUTH_PROC_MODE_RFID_RFKEY = 3,
            AUTH_PROC_MODE_VALID = 4,
            AUTH_PROC_MODE_RFID_VALID = 5,
            AUTH_PROC_MODE_RFKEY_VALID = 6,
            AUTH_PROC_MODE_RFID_RFKEY_VALID = 7
        }


        /// <summary>
        /// Parser state is static and so is shared by every instance; two instances reading at once
        /// would mix their bytes in one buffer.
        /// </summary>
        private static T_CmdParserState tCmdParserState = T_CmdParserState.CMD_PARS_IDLE;
        /// <summary>
        /// Holds the frame being received, with the start byte at index 0; ProcessCommand decodes
        /// the payload inside this same array.
        /// </summary>
        private static byte[] ui8CmdRawData = new byte[CMD_PARSER_MAX_DATA_LENGTH];
        private static UInt16 ui16CmdParserTimeout = 0;
        private static uint uiCmdRawDataLength = 0;
        private static uint uiAlreadyReceivedBytesCnt = 0;

        /// <summary>
        /// Writes one frame; in EMPTY and ASCII modes the caller's array is changed in place and
        /// written at its own length, while SAFE mode builds a new, longer array.
        /// </summary>
        private void SendData(byte[] tx_buf, DataFormat dataFormat)
        {
            switch (dataFormat)
            {
                // The last element is the XOR slot, so EMPTY frames need no other changes.
                case DataFormat.CMD_DATA_FORMAT_EMPTY:
                    CalculateXor(ref tx_buf);
                    HidUart_Write(device, tx_buf, (UInt32)tx_buf.Length, ref numBytesWritten);
                    break;
                // The length byte must not equal 0xAA, so a length of 0xAA is sent as 0xA9 with
                // ADAPTED_DLC set, and ProcessCommand adds the 1 back.
                case DataFormat.CMD_DATA_FORMAT_ASCII:
                    tx_buf[3] = 0;
                    if (tx_buf[2] == CMD_START_CHARACTER)
                    {
                        tx_buf[3] |= CMD_CFG_ADAPTED_DLC_MASK;
                        tx_buf[2]--;
                    }
                    CalculateXor(ref tx_buf);
                    // An XOR equal to 0xAA is sent with bit 0 flipped and ADAPTED_XOR set in the
                    // config byte.
                    if (tx_buf[tx_buf.Length - 1] == CMD_START_CHARACTER)
                    {
                        tx_buf[3] |= CMD_CFG_ADAPTED_XOR_MASK;
                        tx_buf[tx_buf.Length - 1] = (byte)(tx_buf[tx_buf.Length - 1] ^ 0x01);
                    }
                    HidUart_Write(device, tx_buf, (UInt32)tx_buf.Length, ref numBytesWritten);
                    break;
                case DataFormat.CMD_DATA_FORMAT_SAFE:

                    // Each payload byte becomes two, around the same header, config and XOR; for
                    // SetConfig the 27-byte input gives 22 * 2 + 5 = 49 bytes.
                    byte[] txBufSafeFormat = new byte[((tx_buf.Length - CMD_HEADER_LENGTH - CMD_XOR_LENGTH - CMD_DATA_CONFIG_LENGTH) * 2) + CMD_HEADER_LENGTH + CMD_DATA_CONFIG_LENGTH + CMD_XOR_LENGTH];

                    txBufSafeFormat[0] = tx_buf[0];
                    txBufSafeFormat[1] = tx_buf[1];
                    // The length byte counts the config byte plus the doubled payload, 2n + 1; for
                    // SetConfig that is 45 and for LogsValueChanged 3.
                    txBufSafeFormat[2] = (byte)(((byte)(tx_buf.Length - CMD_HEADER_LENGTH - CMD_XOR_LENGTH - CMD_DATA_CONFIG_LENGTH) * 2) + 1);
                    txBufSafeFormat[3] = CMD_CFG_SAFE_FORMAT_MASK;

                    // A payload 0xAA is sent as 0xAB followed by 0x01 and any other byte as itself
                    // followed by 0x00, so 0xAA never appears in the payload and ProcessCommand
                    // recovers every byte by XORing each pair.
                    for (ushort i = 0; i < (byte)(tx_buf.Length - CMD_HEADER_LENGTH - CMD_XOR_LENGTH - CMD_DATA_CONFIG_LENGTH); i++)
                    {
                        if (tx_buf[CMD_HEADER_LENGTH + CMD_DATA_CONFIG_LENGTH + i] == CMD_START_CHARACTER)
                        {
                            txBufSafeFormat[CMD_HEADER_LENGTH + CMD_DATA_CONFIG_LENGTH + (2 * i)] = CMD_START_CHARACTER + 1;
                            txBufSafeFormat[CMD_HEADER_LENGTH + CMD_DATA_CONFIG_LENGTH + (2 * i) + 1] = 0x01;
                        }
                        else
                        {
                            txBufSafeFormat[CMD_HEADER_LENGTH + CMD_DATA_CONFIG_LENGTH + (2 * i)] = tx_buf[CMD_HEADER_LENGTH + CMD_DATA_CONFIG_LENGTH + i];
                            txBufSafeFormat[CMD_HEADER_LENGTH + CMD_DATA_CONFIG_LENGTH + (2 * i) + 1] = 0x00;
                        }
                    }

                    // The same length rule as in ASCII mode; ProcessCommand undoes the decrement
                    // when ADAPTED_DLC is set.
                    if (txBufSafeFormat[CMD_HEADER_LENGTH - 1] == CMD_START_CHARACTER)
                    {
                        txBufSafeFormat[(ushort)T_CmdParserBytes.CMD_DATA_CONFIG_B_INDEX] |= CMD_CFG_ADAPTED_DLC_MASK;
                        txBufSafeFormat[2] = (byte)(txBufSafeFormat[CMD_HEADER_LENGTH - 1] - 1);
                    }

                    // Covers the header, config byte and payload, txBufSafeFormat[2] + 3 bytes in
                    // all, so the checksum covers the flags set above.
                    byte rawXor = 0;
                    for (ushort i = 0; i < txBufSafeFormat[2] + CMD_HEADER_LENGTH; i++)
                    {
                        rawXor = (byte)(rawXor ^ txBufSafeFormat[i]);
                    }
                    // Setting ADAPTED_XOR turns bit 0 of the config byte from 0 to 1 after the sum
                    // was taken, so flipping bit 0 of the sum as well keeps it equal to the XOR of
                    // the bytes actually sent: 0xAA is sent as 0xAB, never as the start character.
                    if (rawXor == CMD_START_CHARACTER)
                    {
                        txBufSafeFormat[(ushort)T_CmdParserBytes.CMD_DATA_CONFIG_B_INDEX] |= CMD_CFG_ADAPTED_XOR_MASK;
                        rawXor = (byte)(rawXor ^ 0x01);
                    }

                    // The XOR goes right after the payload, at index 3 + length, which is the last
                    // element.
                    txBufSafeFormat[txBufSafeFormat[2] + CMD_HEADER_LENGTH] = rawXor;

                    HidUart_Write(device, txBufSafeFormat, (UInt32)(txBufSafeFormat[2] + CMD_HEADER_LENGTH + CMD_XOR_LENGTH), ref numBytesWritten);
                    break;
                default:
                    break;
            }     
        }

        /// <summary>
        /// Fills the last element with the XOR of all the elements before it; a buffer of length 1
        /// gets 0.
        /// </summary>
        private void CalculateXor(ref byte[] tx_buf)
        {
            byte xor = 0;
            for (int i = 0; i < tx_buf.Length - 1; i++)
            {
                xor = (byte)(xor ^ tx_buf[i]);
            }

            tx_buf[tx_buf.Length - 1] = xor;
        }

        /// <summary>
        /// Has an empty body, so every Log call in this class has no effect.
        /// </summary>
        void Log(String msg)
        {
        }

        /// <summary>
        /// Advances the frame parser as far as the available bytes allow, one byte per
        /// HidUart_Read, and returns whenever the input runs dry; it continues on the next call
        /// from the stored state.
        /// </summary>
        private void Read()
        {
            UInt32 numBytesRead = 0;
            byte dlc;
            byte[] ch_buf = new byte[1];
            byte ch_xor = 0;

            // In the idle state one byte is read into index 0; any byte other than 0xAA is
            // dropped, so stray bytes are skipped at one per call.
            if (tCmdParserState == T_CmdParserState.CMD_PARS_IDLE)
            {
                HidUart_Read(device, ui8CmdRawData, 1, ref numBytesRead);
                if (numBytesRead > 0)
                {
                    if (ui8CmdRawData[0] == CMD_START_CHARACTER)
                    {
                        tCmdParserState = T_CmdParserState.CMD_PARS_HEADER_WAIT;
                        ui16CmdParserTimeout = CMD_PARS_HEADER_TIMEOUT;
                        uiCmdRawDataLength = 1;
                        uiAlreadyReceivedBytesCnt = 0;
                    }
                    else
                    {
                        uiCmdRawDataLength = 0;
                        return;
                    }
                }
                else
                {
                    Log("Nothing to read");
                    return;
                }
            }

            // The timeout counters are only tested for zero in this method, and each state sets
            // them to a non-zero value on entry.
            if (tCmdParserState == T_CmdParserState.CMD_PARS_HEADER_WAIT)
            {
                if (ui16CmdParserTimeout == 0)
                {
                    uiCmdRawDataLength = 0;
                    tCmdParserState = T_CmdParserState.CMD_PARS_IDLE;
                    Log("PARSER|TIMEOUT");
                    return;
                }

                // Collects start, command, length and config bytes, four in all; for a frame with
                // a length of 0 the fourth byte is the XOR.
                while (uiCmdRawDataLength < CMD_HEADER_LENGTH + CMD_DATA_CONFIG_LENGTH)
                {
                    HidUart_Read(device, ch_buf, 1, ref numBytesRead);
                    if (numBytesRead == 0)
                    {
                        break;
                    }
                    // A start byte in the middle of a frame restarts collection at length 1; index
                    // 0 already holds 0xAA from the idle step, so the new frame is complete once
                    // its remaining bytes arrive.
                    if (ch_buf[0] == CMD_START_CHARACTER)
                    {
                        uiCmdRawDataLength = 1;
                        tCmdParserState = T_CmdParserState.CMD_PARS_HEADER_WAIT;
                        ui16CmdParserTimeout = CMD_PARS_HEADER_TIMEOUT;
                        break;
                    }
                    ui8CmdRawData[uiCmdRawDataLength] = ch_buf[0];
                    uiCmdRawDataLength++;
                }

                // Not yet four bytes: keep the state and finish on a later call.
                if (uiCmdRawDataLength < CMD_HEADER_LENGTH + CMD_DATA_CONFIG_LENGTH)
                {
                    return;
                }
                tCmdParserState = T_CmdParserState.CMD_PARS_DATA_WAT;
                ui16CmdParserTimeout = CMD_PARS_DATA_TIMEOUT;
            }

            if (tCmdParserState == T_CmdParserState.CMD_PARS_DATA_WAT)
            {
                if (ui16CmdParserTimeout == 0)
                {
                    uiCmdRawDataLength = 0;
                    tCmdParserState = T_CmdParserState.CMD_PARS_IDLE;
                    Log("PARSER|TIMEOUT");
                    return;
                }
                dlc = ui8CmdRawData[(ushort)T_CmdParserBytes.CMD_HEADER_DLC_B_INDEX];

                // With a length of 0 the four header bytes are already the whole frame, start,
                // command, 0 and XOR.
                if (dlc == 0)
                {
                    tCmdParserState = T_CmdParserState.CMD_PARS_CMD_PROCESSING;
                }
                else
                {
                    // Reads until 3 + length + 1 bytes are held, so a SetConfig-sized frame with
                    // length 45 needs 49.
                    while (uiCmdRawDataLength < (CMD_HEADER_LENGTH + dlc + CMD_XOR_LENGTH))
                    {
                        HidUart_Read(device, ch_buf, 1, ref numBytesRead);
                        if (numBytesRead == 0)
                        {
                            break;
                        }
                        // As in the header step, 0xAA inside the data restarts a new frame, which
                        // is why senders escape 0xAA in payloads.
                        if (ch_buf[0] == CMD_START_CHARACTER)
                        {
                            uiCmdRawDataLength = 1;
                            tCmdParserState = T_CmdParserState.CMD_PARS_HEADER_WAIT;
                            ui16CmdParserTimeout = CMD_PARS_HEADER_TIMEOUT;
                            break;
                        }
                        ui8CmdRawData[uiCmdRawDataLength] = ch_buf[0];
                        uiCmdRawDataLength++;
                    }

                    if (uiCmdRawDataLength < (CMD_HEADER_LENGTH + dlc + CMD_XOR_LENGTH))
                    {
                        return;
                    }
                    tCmdParserState = T_CmdParserState.CMD_PARS_CMD_PROCESSING;
                }
            }

            // A frame is accepted only when the XOR of all bytes but the last equals the last
            // byte; a frame that fails is dropped without any notice, and either way the parser
            // goes back to idle.
            if (tCmdParserState == T_CmdParserState.CMD_PARS_CMD_PROCESSING)
            {
                ui16CmdParserTimeout = 0;
                for (ushort ui16Index = 0; ui16Index < uiCmdRawDataLength - CMD_XOR_LENGTH; ui16Index++)
                {
                    ch_xor = (byte)(ch_xor ^ ui8CmdRawData[ui16Index]);
                }
                if (ch_xor == ui8CmdRawData[uiCmdRawDataLength - 1])
                {
                    ProcessCommand(ui8CmdRawData);
                }

                tCmdParserState = T_CmdParserState.CMD_PARS_IDLE;
            }
        }

        /// <summary>
        /// Decodes the payload of a checked frame in place and dispatches on the command byte; it
        /// always starts by clearing lastMsgTimer, so any valid frame, even of an unknown command,
        /// counts as traffic for the timeout in Start.
        /// </summary>
        private void ProcessCommand(byte[] ui8Command)
        {
            lastMsgTimer = 0;
            // A frame with a length of 0 has the XOR in byte 3, so the config flags are only read
            // when a payload is present.
            if (ui8Command[2] > 0)
            {
                if ((ui8Command[3] & CMD_CFG_ADAPTED_DLC_MASK) > 0)
                {
                    ui8Command[2] = (byte)(ui8Command[2] + 1);
                }
                // The length 2n + 1 becomes n + 1; for 45 that is 23, which counts the config byte
                // and 22 decoded bytes.
                if ((ui8Command[3] & CMD_CFG_SAFE_FORMAT_MASK) > 0)
                {
                    ui8Command[2] = (byte)(((ui8Command[2] - 1) / 2) + 1);
                    // Pair i at 4 + 2i and 5 + 2i is XORed into 4 + i; writing never overtakes
                    // reading because 4 + i is at most 4 + 2i, so pairs not yet decoded are not
                    // overwritten.
                    for (ushort i = 0; i < ui8Command[2] - 1; i++)
                    {
                        ui8Command[4 + i] = (byte)(ui8Command[4 + (i * 2)] ^ ui8Command[4 + (i * 2) + 1]);
                    }
                }
            }

            switch (ui8Command[1])
            {
                case (byte)T_Commands.CMD_STATUS:
                    // Bytes 4 to 11 are packed little-endian, byte 4 lowest, so status bit k is
                    // bit k % 8 of byte 4 + k / 8; bit 24, for example, is bit 0 of byte 7.
                    UInt64 statusRaw = 0;
                    statusRaw = statusRaw | (UInt64)ui8Command[11] << 56;
                    statusRaw = statusRaw | (UInt64)ui8Command[10] << 48;
                    statusRaw = statusRaw | (UInt64)ui8Command[9] << 40;
                    statusRaw = statusRaw | (UInt64)ui8Command[8] << 32;
                    statusRaw = statusRaw | (UInt64)ui8Command[7] << 24;
                    statusRaw = statusRaw | (UInt64)ui8Command[6] << 16;
                    statusRaw = statusRaw | (UInt64)ui8Command[5] << 8;
                    statusRaw = statusRaw | ui8Command[4];

                    // Flags are taken at the bit numbers of T_StatusDataBitIndex, and the two
                    // counters keep 4 bits each; bytes 14, 12 and 13 are passed on as raw values
                    // in that order.
                    TsImoStatus status = new TsImoStatus(
                            ((statusRaw >> (byte)T_StatusDataBitIndex.RF_KEY_VALIDATED) & 0x01) == 0x01 ? true : false,
                            ((statusRaw >> (byte)T_StatusDataBitIndex.RF_KEY_LOW_BAT) & 0x01) == 0x01 ? true : false,
                            ((statusRaw >> (byte)T_StatusDataBitIndex.RFID_VALIDATED) & 0x01) == 0x01 ? true : false,
                            ((statusRaw >> (byte)T_StatusDataBitIndex.ACLR_THRESHOLD) & 0x01) == 0x01 ? true : false,
                            ((statusRaw >> (byte)T_StatusDataBitIndex.SERVICE) & 0x01) == 0x01 ? true : false,
                            ((statusRaw >> (byte)T_StatusDataBitIndex.IMO_LOCK) & 0x01) == 0x01 ? true : false,
                            ((statusRaw >> (byte)T_StatusDataBitIndex.DOOR_OPENED) & 0x01) == 0x01 ? true : false,

                            ((statusRaw >> (byte)T_StatusDataBitIndex.IN1_STATE) & 0x01) == 0x01 ? true : false,
                            ((statusRaw >> (byte)T_StatusDataBitIndex.IN1_STATE_P) & 0x01) == 0x01 ? true : false,
                            ((statusRaw >> (byte)T_StatusDataBitIndex.IN2_STATE) & 0x01) == 0x01 ? true : false,
                            ((statusRaw >> (byte)T_StatusDataBitIndex.IN2_STATE_P) & 0x01) == 0x01 ? true : false,
                            ((statusRaw >> (byte)T_StatusDataBitIndex.IN3_STATE) & 0x01) == 0x01 ? true : false,
                            ((statusRaw >> (byte)T_StatusDataBitIndex.IN3_STATE_P) & 0x01) == 0x01 ? true : false,
                            ((statusRaw >> (byte)T_StatusDataBitIndex.IN4_STATE) & 0x01) == 0x01 ? true : false,
                            ((statusRaw >> (byte)T_StatusDataBitIndex.IN4_STATE_P) & 0x01) == 0x01 ? true : false,

                            ((statusRaw >> (byte)T_StatusDataBitIndex.IGN_STATE) & 0x01) == 0x01 ? true : false,
                            ((statusRaw >> (byte)T_StatusDataBitIndex.IGN_STATE_L) & 0x01) == 0x01 ? true : false,
                            ((statusRaw >> (byte)T_StatusDataBitIndex.RF_INT_STATE) & 0x01) == 0x01 ? true : false,
                            ((statusRaw >> (byte)T_StatusDataBitIndex.RF_INT_STATE_P) & 0x01) == 0x01 ? true : false,
                            ((statusRaw >> (byte)T_StatusDataBitIndex.RFID_DATA_STATE) & 0x01) == 0x01 ? true : false,
                            ((statusRaw >> (byte)T_StatusDataBitIndex.RFID_DATA_STATE_P) & 0x01) == 0x01 ? true : false,
                            ((statusRaw >> (byte)T_StatusDataBitIndex.ACLR_INT_STATE) & 0x01) == 0x01 ? true : false,
                            ((statusRaw >> (byte)T_StatusDataBitIndex.ACLR_INT_STATE_P) & 0x01) == 0x01 ? true : false,
                            ((statusRaw >> (byte)T_StatusDataBitIndex.ACLR_INT2_STATE) & 0x01) == 0x01 ? true : false,
                            ((statusRaw >> (byte)T_StatusDataBitIndex.ACLR_INT2_STATE_P) & 0x01) == 0x01 ? true : false,

                            ((statusRaw >> (byte)T_StatusDataBitIndex.STATUS_FLAG) & 0x01) == 0x01 ? true : false,
                            ((statusRaw >> (byte)T_StatusDataBitIndex.ANTI_HIJACK) & 0x01) == 0x01 ? true : false,
                            ((statusRaw >> (byte)T_StatusDataBitIndex.ALARM_ACTIVATION_FLAG) & 0x01) == 0x01 ? true : false,
                            ((statusRaw >> (byte)T_StatusDataBitIndex.VALID_SEQ_LOADED_FLAG) & 0x01) == 0x01 ? true : false,

                            ((statusRaw >> (byte)T_StatusDataBitIndex.OUT1_STATE) & 0x01) == 0x01 ? true : false,
                            ((statusRaw >> (byte)T_StatusDataBitIndex.OUT2_STATE) & 0x01) == 0x01 ? true : false,
                            ((statusRaw >> (byte)T_StatusDataBitIndex.OUT3_STATE) & 0x01) == 0x01 ? true : false,
                            ((statusRaw >> (byte)T_StatusDataBitIndex.OUT4_STATE) & 0x01) == 0x01 ? true : false,
                            ((statusRaw >> (byte)T_StatusDataBitIndex.RELAY_STATE) & 0x01) == 0x01 ? true : false,
                            ((statusRaw >> (byte)T_StatusDataBitIndex.SIREN_STATE) & 0x01) == 0x01 ? true : false,
                            ((statusRaw >> (byte)T_StatusDataBitIndex.BUZZER_STATE) & 0x01) == 0x01 ? true : false,
                            ((statusRaw >> (byte)T_StatusDataBitIndex.VALIDATION_STATE) & 0x01) == 0x01 ? true : false,

                            (uint)((statusRaw >> (byte)T_StatusDataBitIndex.RF_KEY_CNT_POSITION) & 0x0F),
                            (uint)((statusRaw >> (byte)T_StatusDataBitIndex.RFID_CARD_CNT_POSITION) & 0x0F),
                            ui8Command[14],
                            ui8Command[12],
                            ui8Command[13]
                        );
                    StatusEvent?.Invoke(status);

                    break;
                // Handling this reply is the only way connected becomes true.
                case (byte)T_Commands.CMD_HW_FW_VERSION:

                    Log("VERSION RAW BYTES " + BitConverter.ToString(ui8CmdRawData));

                    // The string length is the length byte minus 7; with a length of 12, for
                    // example, the firmware text is the 5 bytes at indices 9 to 13.
                    var versionLength = ui8Command[(ushort)T_CmdParserBytes.CMD_HEADER_DLC_B_INDEX] - 1 - 2 - 2 - 1 - 1;
                    if (versionLength > 0 && versionLength < ui8Command[(ushort)T_CmdParserBytes.CMD_HEADER_DLC_B_INDEX])
                    {
                        // The hardware version is the two characters at indices 4 and 5; the
                        // firmware text starts at index 9, so indices 6 to 8 are skipped.
                        String hwVersion = Convert.ToString((char)ui8Command[(ushort)T_CmdParserBytes.CMD_DATA_BEGIN_B_INDEX]) + Convert.ToString((char)ui8Command[(ushort)T_CmdParserBytes.CMD_DATA_BEGIN_B_INDEX + 1]);
                        String fwVersion = Encoding.UTF8.GetString(ui8Command, (ushort)T_CmdParserBytes.CMD_DATA_BEGIN_B_INDEX + 5, versionLength);
                        
                        Log("HW version " + hwVersion);
                        Log("FW version " + fwVersion);

                        // Set before the event is raised, so handlers already see isConnected() as
                        // true.
                        connected = true;
                        Log("CONNECTED");
                        ConnectedEvent(IMO, hwVersion, fwVersion);
                    }

                    break;
                case (byte)T_Commands.CMD_READ_CONFIG:


                    Log("RAW BYTES " + BitConverter.ToString(ui8CmdRawData));

                    // Fields are read at the same positions SetConfig writes, with the mode in the
                    // low 7 bits and the polarity in bit 7 of each input/output and siren byte,
                    // and the method bits tested with the T_AuthProcMode masks.
                    TsImoConfig config = new TsImoConfig(ui8Command[(ushort)T_ConfigDataPosition.IMO_MODE],
                        ui8Command[(ushort)T_ConfigDataPosition.IN_OUT1_MODE] & 0x7F,
                        ui8Command[(ushort)T_ConfigDataPosition.IN_OUT1_MODE] >> 7,
                        ui8Command[(ushort)T_ConfigDataPosition.IN_OUT2_MODE] & 0x7F,
                        ui8Command[(ushort)T_ConfigDataPosition.IN_OUT2_MODE] >> 7,
                        ui8Command[(ushort)T_ConfigDataPosition.IN_OUT3_MODE] & 0x7F,
                        ui8Command[(ushort)T_ConfigDataPosition.IN_OUT3_MODE] >> 7,
                        ui8Command[(ushort)T_ConfigDataPosition.IN_OUT4_MODE] & 0x7F,
                        ui8Command[(ushort)T_ConfigDataPosition.IN_OUT4_MODE] >> 7,
                        ui8Command[(ushort)T_ConfigDataPosition.IMO_RELAY_MODE],
                        ui8Command[(ushort)T_ConfigDataPosition.SIREN_SWITCH] & 0x7F,
                        ui8Command[(ushort)T_ConfigDataPosition.SIREN_SWITCH] >> 7,
                        ui8Command[(ushort)T_ConfigDataPosition.BUZZER_SWITCH],
                        Convert.ToBoolean(ui8Command[(ushort)T_ConfigDataPosition.AUTH_PROC_MODE] & 0x80),
                        Convert.ToBoolean(ui8Command[(ushort)T_ConfigDataPosition.AUTH_PROC_MODE] & (ushort)T_AuthProcMode.AUTH_PROC_MODE_RFID),
                        Convert.ToBoolean(ui8Command[(ushort)T_ConfigDataPosition.AUTH_PROC_MODE] & (ushort)T_AuthProcMode.AUTH_PROC_MODE_RFKEY),
                        Convert.ToBoolean(ui8Command[(ushort)T_ConfigDataPosition.AUTH_PROC_MODE] & (ushort)T_AuthProcMode.AUTH_PROC_MODE_VALID),
                        ui8Command[(ushort)T_ConfigDataPosition.AUTH_PROC_INITIATOR],
                        ui8Command[(ushort)T_ConfigDataPosition.AUTH_PROC_DURATION],
                        ui8Command[(ushort)T_ConfigDataPosition.AUTH_PROC_BLOCKING_TIME],
                        ui8Command[(ushort)T_ConfigDataPosition.START_STOP_IMPULSE_WIDTH],
                        (byte)Math.Round(Math.Sin(((Single)ui8Command[(ushort)T_ConfigDataPosition.ACLR_TILT_CAHNGE_THR] / 64)) * 180 / Math.PI),
                        ui8Command[(ushort)T_ConfigDataPosition.ALARM_INITIATOR],
                        ui8Command[(ushort)T_ConfigDataPosition.IMO_ACTIVATED_SIG_SWITCH],
                        ui8Command[(ushort)T_ConfigDataPosition.ANTI_HIJACK_SWITCH],
                        ui8Command[(ushort)T_ConfigDataPosition.ANTI_HIJACK_SIG_SWITCH]
                        );

                    Log("Config " + config);

                    ReadConfigEvent?.Invoke(config);

                    break;
                // The reply to SetConfig; its payload is not checked before WriteConfigEvent is
                // raised.
                case (byte)T_Commands.CMD_CONFIG_DATA:
                    Log("RAW BYTES " + BitConverter.ToString(ui8CmdRawData));
                    WriteConfigEvent();
                    break;
                // After the defaults are restored the configuration is requested again, so
                // ReadConfigEvent delivers the new values.
                case (byte)T_Commands.CMD_SET_DEFAULT:
                    Log("RAW BYTES " + BitConverter.ToString(ui8CmdRawData));
                    GetConfig();
                    break;
                // Timestamp and value are read most-significant byte first from indices 6 to 9 and
                // 10 to 13, and each byte is XORed with the bit its mask selects from the
                // safe-bits byte at index 5.
                case (byte)T_Commands.CMD_LOG_MSG:
                    UInt32 timestamp = (UInt32)((ui8Command[(byte)T_LogMsgInfoBytes.LOG_MSG_SYSTIC_INDEX + 0] ^ (ui8Command[(byte)T_LogMsgInfoBytes.LOG_MSG_SAFEBITS_INDEX] & LOG_MSG_SYST3_SAFE_BIT_MASK)) << 24)
                                     | (UInt32)((ui8Command[(byte)T_LogMsgInfoBytes.LOG_MSG_SYSTIC_INDEX + 1] ^ (ui8Command[(byte)T_LogMsgInfoBytes.LOG_MSG_SAFEBITS_INDEX] & LOG_MSG_SYST2_SAFE_BIT_MASK)) << 16)
                                     | (UInt32)((ui8Command[(byte)T_LogMsgInfoBytes.LOG_MSG_SYSTIC_INDEX + 2] ^ (ui8Command[(byte)T_LogMsgInfoBytes.LOG_MSG_SAFEBITS_INDEX] & LOG_MSG_SYST1_SAFE_BIT_MASK)) << 8)
                                     | (UInt32)(ui8Command[(byte)T_LogMsgInfoBytes.LOG_MSG_SYSTIC_INDEX + 3] ^ (ui8Command[(byte)T_LogMsgInfoBytes.LOG_MSG_SAFEBITS_INDEX] & LOG_MSG_SYST0_SAFE_BIT_MASK));
                    UInt32 value =  (UInt32)((ui8Command[(byte)T_LogMsgInfoBytes.LOG_MSG_VALUE_INDEX + 0] ^ (ui8Command[(byte)T_LogMsgInfoBytes.LOG_MSG_SAFEBITS_INDEX] & LOG_MSG_VAL3_SAFE_BIT_MASK)) << 24)
                                     | (UInt32)((ui8Command[(byte)T_LogMsgInfoBytes.LOG_MSG_VALUE_INDEX + 1] ^ (ui8Command[(byte)T_LogMsgInfoBytes.LOG_MSG_SAFEBITS_INDEX] & LOG_MSG_VAL2_SAFE_BIT_MASK)) << 16)
                                     | (UInt32)((ui8Command[(byte)T_LogMsgInfoBytes.LOG_MSG_VALUE_INDEX + 2] ^ (ui8Command[(byte)T_LogMsgInfoBytes.LOG_MSG_SAFEBITS_INDEX] & LOG_MSG_VAL1_SAFE_BIT_MASK)) << 8)
                                     | (UInt32)(ui8Command[(byte)T_LogMsgInfoBytes.LOG_MSG_VALUE_INDEX + 3] ^ (ui8Command[(byte)T_LogMsgInfoBytes.LOG_MSG_SAFEBITS_INDEX] & LOG_MSG_VAL0_SAFE_BIT_MASK));

                    // The text runs from index 14 to the end of the payload, length minus 11
                    // bytes, since the decoded length counts the config byte and the 10 info
                    // bytes.
                    ASCIIEncoding textEncoding = new ASCIIEncoding();
                    String text = textEncoding.GetString(ui8Command, (byte)T_LogMsgInfoBytes.LOG_MSG_TEXT_INDEX,
                        ui8Command[2] - CMD_XOR_LENGTH - LOG_MSG_INFO_LENGTH);

                    LogEvent("[" + ui8Command[(byte)T_LogMsgInfoBytes.LOG_MSG_LEVEL_INDEX] + "][" + timestamp + "][" + value + "]" + text);
                    break;
                // ControlEvent codes: 2 for a refused request, 0 for a start command echoed back,
                // 1 for a stop command echoed back.
                case (byte)T_Commands.CMD_REQUEST_REJECTED:
                    ControlEvent?.Invoke(2);
                    break;
                case (byte)T_Commands.CMD_RF_TEST_ON:
                case (byte)T_Commands.CMD_RF_PAIRING_ON:
                case (byte)T_Commands.CMD_RFID_TEST_ON:
                case (byte)T_Commands.CMD_RFID_PAIRING_ON:
                case (byte)T_Commands.CMD_ACLR_TEST_ON:
                case (byte)T_Commands.CMD_VALID_REC_RUN:
                    ControlEvent?.Invoke(0);
                    break;
                case (byte)T_Commands.CMD_RF_TEST_OFF:
                case (byte)T_Commands.CMD_RF_PAIRING_OFF:
                case (byte)T_Commands.CMD_RFID_TEST_OFF:
                case (byte)T_Commands.CMD_RFID_PAIRING_OFF:
                case (byte)T_Commands.CMD_ACLR_TEST_OFF:
                case (byte)T_Commands.CMD_VALID_REC_STOP:
                    ControlEvent?.Invoke(1);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sends the file in 1024-byte blocks with CRC-16 and returns false on a missing or
        /// unexpected reply, or on a file for other hardware. Opening the FileStream is outside the
        /// try, so a missing file throws to the caller. Exceptions other than TimeoutException also
        /// propagate, after the stream is closed.
        /// </summary>
        public bool YmodemUploadFile(String fwName)
        {
            int packetNumber = 0;
            int invertedPacketNumber = 0xFF;
            byte[] buffer = new byte[1024];
            FileStream fileStream = new FileStream(fwName, FileMode.Open, FileAccess.Read);
            try
            {
                int hardwareByte = 0;
                HidUart_FlushBuffers(device, true, true);
                // Sends 0x31 and takes the reply only when exactly one byte arrives; the read asks
                // for up to READ_TIMEOUT bytes, ten, and with no reply the hardware byte stays 0,
                // which counts as compatible.
                HidUart_Write(device, new byte[] { 0x31 }, 1, ref ymodemBytesWritten);
                HidUart_Read(device, rx_buf, READ_TIMEOUT, ref ymodemBytesRead);
                if (ymodemBytesRead == 1)
                    hardwareByte = rx_buf[0];
                // The first 1 KB is read only for the hardware check: the unit's byte must be in its
                // first 100 bytes, or the file is refused with 0xBB. The stream is then rewound, so
                // the data blocks carry the whole file, as the size in block 0 says.
                fileStream.Read(buffer, 0, 1024);
                fileStream.Seek(0, SeekOrigin.Begin);
                bool compatible = hardwareByte == 0;
                if (hardwareByte != 0)
                    for (int i = 0; i < 100; i++)
                        if (buffer[i] == hardwareByte)
                        {
                            compatible = true;
                            break;
                        }
                if (!compatible)
                {
                    HidUart_Write(device, new byte[] { 0xBB }, 1, ref ymodemBytesWritten);
                    return false;
                }
                // 0xAA tells the unit the file was accepted, and block 0 with the file name and
                // size follows at once.
                HidUart_Write(device, new byte[] { 0xAA }, 1, ref ymodemBytesWritten);
                // The size event is raised inside this call, and the buffer still holding the
                // first 1 KB of the file is overwritten with the block 0 content.
                sendYmodemInitialPacket(2, packetNumber, invertedPacketNumber, buffer, 1024, fwName, fileStream, 2);

                Array.Clear(rx_buf, 0, rx_buf.Length);

                // Polls up to 100 times, 10 ms apart, for an ACK (6) in the first reply byte;
                // rx_buf is cleared beforehand so a leftover 6 from earlier reads does not count.
                for (int i = 0; i < 100; i++)
                {
                    Thread.Sleep(10);
                    HidUart_Read(device, rx_buf, READ_TIMEOUT, ref ymodemBytesRead);
                    if (rx_buf[0] == 6)
                        break;
                }
                // The first data block is sent only when the ACK is followed by 'C' (67), the
                // YMODEM request for CRC blocks.
                if (rx_buf[0] != 6 || rx_buf[1] != 67)
                    return false;



                int readed;
                do
                {
                    for (int i = 0; i < 1024; ++i)
                        buffer[i] = 0;
                    // A short read is zero-padded to a full 1024-byte block; the loop condition
                    // then ends the transfer after that block, and an empty read ends it before
                    // sending anything.
                    readed = fileStream.Read(buffer, 0, 1024);
                    if (readed == 0)
                        break;
                    switch (readed)
                    {
                        case 1024: break;
                        default:
                            for (int i = readed; i < 1024; ++i)
                                buffer[i] = 0;
                            break;
                    }
                    // Block numbers start at 1 after block 0 and wrap from 255 to 0; the
                    // complement 255 - n goes in the third header byte.
                    packetNumber++;
                    if (packetNumber > 255)
                        packetNumber -= 256;
                    Console.WriteLine(packetNumber);
                    invertedPacketNumber = 255 - packetNumber;
                    sendYmodemPacket(2, packetNumber, invertedPacketNumber, buffer, 1024, 2);
                    // One progress event with 0 per block, after the size event raised with the
                    // block count.
                    UpdateFWEvent?.Invoke(0);
                    // Each block must be answered by an ACK within the read timeout; no reply or
                    // any other byte stops the upload with false, without a retry.
                    HidUart_Read(device, rx_buf, 1, ref ymodemBytesRead);

                    if (rx_buf[0] != 6 || ymodemBytesRead == 0)
                        return false;
                } while (readed == 1024);
                // The end-of-transmission byte 0x04 is written with ymodemBytesRead as its length,
                // which is 1 here because the last read returned exactly one byte.
                HidUart_Write(device, new byte[] { 0x04 }, ymodemBytesRead, ref ymodemBytesWritten);
            }
            catch (TimeoutException)
            {
                return false;
            }
            finally
            {
                fileStream.Close();
            }
            return true;
        }

        /// <summary>
        /// Fills data with the YMODEM header block: the file name without folders, a zero byte, the
        /// file size in decimal text, a zero byte, and zeros up to dataSize; "fw.bin" of 2048 bytes
        /// gives "fw.bin", 0, "2048", 0 and then zeros.
        /// </summary>
        void sendYmodemInitialPacket(byte STX, int packetNumber, int invertedPacketNumber, byte[] data, int dataSize, String path, FileStream fileStream, int crcSize)
        {
            String name = Path.GetFileName(path);
            String size = fileStream.Length.ToString();
            // The maximum passed to UpdateFWEvent is the length divided by 1024 in whole blocks,
            // so a final partial block is not counted.
            UpdateFWEvent?.Invoke((int)fileStream.Length / 1024);
            int i, j;
            // Copying stops at the end of the name or at an embedded NUL character; each char is
            // cut to its low 8 bits.
            for (i = 0; i < name.Length && name.ToCharArray()[i] != 0; i++)
                data[i] = (byte)name.ToCharArray()[i];
            data[i] = 0;

            for (j = 0; j < size.Length && size.ToCharArray()[j] != 0; j++)
                data[i + 1 + j] = (byte)size.ToCharArray()[j];
            data[i + 1 + j] = 0;

            for (int k = i + 1 + j + 1; k < dataSize; ++k)
                data[k] = 0;
            sendYmodemPacket(STX, packetNumber, invertedPacketNumber, data, dataSize, crcSize);
        }

        /// <summary>
        /// Writes a header of three bytes (STX, block number, complement), then the data, then the
        /// CRC, high byte first, as three separate writes.
        /// </summary>
        void sendYmodemPacket(byte STX, int packetNumber, int invertedPacketNumber, byte[] data, int dataSize, int crcSize)
        {
            Crc16Ccitt ccitt = new Crc16Ccitt(InitialCrcValue.Zeros);
            // The CRC is taken over the whole data array, not only dataSize bytes; the callers
            // always pass a 1024-byte buffer with a dataSize of 1024, so the two match.
            byte[] crcValue = ccitt.ComputeChecksumBytes(data);
            HidUart_Write(device, new byte[] { STX, (byte)packetNumber, (byte)invertedPacketNumber }, 3, ref ymodemBytesWritten);
            HidUart_Write(device, data, (uint)dataSize, ref ymodemBytesWritten);
            HidUart_Write(device, crcValue, (uint)crcSize, ref ymodemBytesWritten);
        }

        /// <summary>
        /// Byte counts filled in by the library during the upload; YmodemUploadFile checks
        /// ymodemBytesRead after each block.
        /// </summary>
        uint ymodemBytesRead = 0;
        uint ymodemBytesWritten = 0;
    }
}
