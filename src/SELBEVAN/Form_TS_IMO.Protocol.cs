/*
 * Holds the serial-protocol definitions for this form: shared static parser state and receive
 * buffers, a table-driven CRC-16 checksum, and enums giving command codes, parser states, frame
 * byte offsets, data formats, and field positions within log, status and configuration payloads.
 * The CRC table is filled once in the constructor, so a Crc16Ccitt instance must be built before
 * checksums are computed. The payload-position enums start at offset 4, the same value as
 * CMD_DATA_BEGIN_B_INDEX, so their values count from the frame start.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Management;

namespace SELBEVAN
{
    public partial class Form_TS_IMO : Form
    {
        /// <summary>
        /// Static, so every instance of the form shares one parser state.
        /// </summary>
        private static T_CmdParserState tCmdParserState = T_CmdParserState.CMD_PARS_IDLE; // stan maszyny AUTOMATU w kazdej iteracji TIMERa
        private static byte[] ui8CmdRawData = new byte[255]; // surowa komenda UART'a
        /// <summary>
        /// Sized 255 so that any value of the byte-typed count below fits as a valid length.
        /// </summary>
        private static byte[] UnprocessedRxData = new byte[255]; // niespracowane jeszcze dane.
        private static byte UnprocessedRxDataCount = 0; // liczba bajtów w niespracowanych danych.

        /// <summary>
        /// Checksums a byte array most-significant-bit first, one table lookup per input byte.
        /// </summary>
        public class Crc16Ccitt
        {
            /// <summary>
            /// Each entry holds the CRC remainder of one byte value placed in the high byte, so
            /// processing a byte needs no inner bit loop.
            /// </summary>
            private ushort[] table = new ushort[256];
            private ushort initialValue = 0;

            /// <summary>
            /// 4129 is 0x1021.
            /// </summary>
            const ushort poly = 4129;

            /// <summary>
            /// Example: for i = 1, a starts at 0x0100 and reaches bit 0x8000 on the eighth round,
            /// where temp becomes 0x1021, so table[1] = 0x1021.
            /// </summary>
            public Crc16Ccitt(InitialCrcValue initialValue)
            {
                this.initialValue = (ushort)initialValue;
                ushort temp, a;
                for (int i = 0; i < table.Length; ++i)
                {
                    temp = 0;
                    a = (ushort)(i << 8);
                    for (int j = 0; j < 8; ++j)
                    {
                        // Combining the running remainder with the next data bit decides whether
                        // the polynomial is subtracted (XORed) on this shift.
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

            /// <summary>
            /// An empty array returns the initial value unchanged; a null array throws on
            /// bytes.Length.
            /// </summary>
            public ushort ComputeChecksum(byte[] bytes)
            {
                ushort crc = this.initialValue;
                for (int i = 0; i < bytes.Length; ++i)
                {
                    // The top byte of crc, XORed with the input byte, picks the table entry;
                    // shifting left by 8 and casting back to ushort drops the bits that leave the
                    // register. Example: initial value 0, input 0x01 gives table[1] = 0x1021.
                    crc = (ushort)((crc << 8) ^ table[(crc >> 8) ^ (0xff & bytes[i])]);
                }
                return crc;
            }

            public byte[] ComputeChecksumBytes(byte[] bytes)
            {
                ushort crc = ComputeChecksum(bytes);
                // High byte first, so 0x1021 becomes { 0x10, 0x21 }.
                return new byte[] { (byte)(crc >> 8), (byte)(crc & 0xff) };
            }
        }

        /// <summary>
        /// The starting register value; the same data gives different checksums for each member.
        /// </summary>
        public enum InitialCrcValue
        {
            Zeros = 0x0000,
            NonZero1 = 0xffff,
            NonZero2 = 0x1D0F  // 7439
        }

        /// <summary>
        /// Values are the command byte codes, and CMD_REQUEST_REJECTED takes the top byte value
        /// 0xFF.
        /// </summary>
        enum T_Commands : int
        {
            CMD_STATUS = 0x01,
            CMD_READ_CONFIG = 0x02,
            CMD_CONFIG_DATA = 0x03,
            CMD_SET_DEFAULT = 0x05,
            CMD_FW_UPDATE_REQ = 0x06,
            CMD_LOG_LEVEL = 0x07,
            CMD_LOG_MSG = 0x08,
            CMD_HW_FW_VERSION = 0x09,
            CMD_RF_PAIRING_ON = 0x14,
            CMD_RF_PAIRING_OFF = 0x15,
            CMD_RF_READ_LIST = 0x16,
            CMD_RF_TEST_ON = 0x17,
            CMD_RF_TEST_OFF = 0x18,
            CMD_RFID_PAIRING_ON = 0x1E,
            CMD_RFID_PAIRING_OFF = 0x1F,
            CMD_RFID_READ_LIST = 0x20,
            CMD_RFID_TEST_ON = 0x21,
            CMD_RFID_TEST_OFF = 0x22,
            CMD_ACLR_TEST_ON = 0x28,
            CMD_ACLR_TEST_OFF = 0x29,
            CMD_VALID_REC_RUN = 0x32,
            CMD_VALID_REC_STOP = 0x33,
            CMD_VALID_REC_READ = 0x34,
            CMD_REQUEST_REJECTED = 0xFF
        }

        enum T_CmdParserState : int
        {
            CMD_PARS_IDLE = 0x00,     // stan jalowy parsera komend
            CMD_PARS_HEADER_WAIT,     // stan oczekiwania na pelny naglowek komendy.
            CMD_PARS_DATA_WAT,        // stan oczekiwania na dane komendy.
            CMD_PARS_CMD_PROCESSING,  // stan przetwarzenia komendy.
        }

        /// <summary>
        /// Frame layout: start byte, command, data length, then payload; the two payload indices
        /// follow at 3 and 4.
        /// </summary>
        enum T_CmdParserBytes : int
        {
            CMD_HEADER_START_B_INDEX = 0,   // Start Byte index in UART Rx Data
            CMD_HEADER_CMD_B_INDEX,         // Command Byte index in UART Rx Data
            CMD_HEADER_DLC_B_INDEX,         // Data length counter in UART Rx Data
            CMD_DATA_CONFIG_B_INDEX,       // First Byte of configuration data in UART Rx Data
            CMD_DATA_BEGIN_B_INDEX,
        }

        enum T_DataFormat : int
        {
            CMD_DATA_FORMAT_EMPTY = 0x00,  // komenda ma 0 bajtów danych
            CMD_DATA_FORMAT_ASCII = 0x01,  // komenda ma dane w formacie ascii
            CMD_DATA_FORMAT_SAFE  = 0x02   // komenda ma dane w formacie ascii z flagami SAFE
        }

        enum T_LogMsgInfoBytes : int
        {
            LOG_MSG_LEVEL_INDEX  = 0x04,
            LOG_MSG_SAFEBITS_INDEX = 0x05,
            LOG_MSG_SYSTIC_INDEX = 0x06,
            /// <summary>
            /// The sys-tick field spans four positions (6 to 9) and the value field four more (10
            /// to 13), so the text begins at 14.
            /// </summary>
            LOG_MSG_VALUE_INDEX = LOG_MSG_SYSTIC_INDEX + 4,
            LOG_MSG_TEXT_INDEX  = LOG_MSG_VALUE_INDEX + 4
        }

        /// <summary>
        /// From VALID_SEQ_LOADED_FLAG at 0x20 the members count up by one, so each RESERVED_n name
        /// matches its value (RESERVED_38 is 38, RESERVED_62 is 62) and STATUS_DATA_BIT_INDEX_END
        /// is 63.
        /// </summary>
        enum T_StatusDataBitIndex : int
        {
            OUT1_STATE   = 0x04,
            OUT2_STATE   = 0x05,
            OUT3_STATE   = 0x06,
            OUT4_STATE   = 0x07,
            RELAY_STATE  = 0x08,
            SIREN_STATE  = 0x09,
            BUZZER_STATE = 0x0A,
            RESERVED_11  = 0x0B,
            RF_KEY_VALIDATED = 0x0C,
            RF_KEY_VALIDATED_P = 0x0D,
            RF_KEY_LOW_BAT = 0x0E,
            RFID_VALIDATED  = 0x0F,
            RFID_VALIDATED_P = 0x10,
            VALIDATION_STATE = 0x11,
            VALIDATION_STATE_P = 0x12,
            ACLR_THRESHOLD = 0x13,
            ACLR2_THRESHOLD = 0x14,
            SERVICE = 0x15,
            IMO_LOCK = 0x16,
            DOOR_OPENED = 0x17,
            RF_KEY_CNT_POSITION  = 0x18,
            /// <summary>
            /// The RF key count takes 4 bits (0x18..0x1B), which puts this at 0x1C and
            /// VALID_SEQ_LOADED_FLAG at 0x20.
            /// </summary>
            RFID_CARD_CNT_POSITION = RF_KEY_CNT_POSITION + 4,
            VALID_SEQ_LOADED_FLAG = RFID_CARD_CNT_POSITION + 4,
            IMO_AUTH_STATE,
            IMO_MOVEMENT_STATE,
            ALARM_ACTIVATION_FLAG,
            STATUS_FLAG,
            ANTI_HIJACK,
            RESERVED_38,
            RESERVED_39,
            RESERVED_40,
            RESERVED_41,
            RESERVED_42,
            RESERVED_43,
            IN1_STATE,
            IN1_STATE_P,
            IN2_STATE,
            IN2_STATE_P,
            IN3_STATE,
            IN3_STATE_P,
            IN4_STATE,
            IN4_STATE_P,
            IGN_STATE,
            IGN_STATE_L,
            RF_INT_STATE,
            RF_INT_STATE_P,
            RFID_DATA_STATE,
            RFID_DATA_STATE_P,
            ACLR_INT_STATE,
            ACLR_INT_STATE_P,
            ACLR_INT2_STATE,
            ACLR_INT2_STATE_P,
            RESERVED_62,
            STATUS_DATA_BIT_INDEX_END
        }

        enum T_ConfigDataPosition : int
        {
            /// <summary>
            /// The PIN and the accelerometer threshold each take two positions with the most
            /// significant byte first; CONFIG_DATA_POSITION_END is 26, one past ANTI_HIJACK_SWITCH.
            /// </summary>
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
            CONFIG_DATA_POSITION_END
        }

        /// <summary>
        /// Values act as bit flags: RFID is 1, RF key is 2 and VALID is 4, and each combined mode
        /// is their OR, so 7 means all three.
        /// </summary>
        enum T_AuthProcMode : int
        {
            AUTH_PROC_MODE_RFID = 1,
            AUTH_PROC_MODE_RFKEY = 2,
            AUTH_PROC_MODE_RFID_RFKEY = 3,
            AUTH_PROC_MODE_VALID = 4,
            AUTH_PROC_MODE_RFID_VALID = 5,
            AUTH_PROC_MODE_RFKEY_VALID = 6,
            AUTH_PROC_MODE_RFID_RFKEY_VALID = 7
        }
    }
}
