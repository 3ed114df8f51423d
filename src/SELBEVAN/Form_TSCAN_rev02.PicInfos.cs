/*
 * Declares the private nested struct picInfos, a record of device figures. It holds a byte idCode,
 * family and description strings, and integers for flash, EEPROM, configuration, block and
 * bootloader sizes. It also holds memory bounds and start positions, a hex-to-memory divider and
 * byte totals for a file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.Reflection;

namespace SELBEVAN {
    public partial class Form_TSCAN_rev02 : Form
    {
        #region picInfos

        private struct picInfos
        {
            public Byte idCode;
            public string family;
            public string description;
            public int flashMem;
            public int eepromflag;
            public int eepromMem;
            public int configSize;
            public int minMemPos;
            public int maxMemPos;
            public int startPosEEPROM;
            public int startPosConfig;
            public int blockSize;
            public int bootloaderSize;
            public int dividerHexToMemory;
            public int totalByteInFile;
            public int totalBootByteInFile;
            public int totalEepromByteInFile;
        }

        #endregion

    }

}
