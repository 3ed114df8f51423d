/*
 * Holds one set of unit settings as plain mutable values. A full constructor fills every member in
 * one call, and ToString dumps the values through a shared Stateprinter. Nothing here checks
 * ranges or relations between values; whatever is assigned is kept as is.
 */
using System;

using StatePrinting;

namespace MiraRix {
    public class TsImoConfig {
        /// <summary>
        /// One printer shared by all instances; ToString renders the whole object's state through
        /// it.
        /// </summary>
        static readonly Stateprinter printer = new Stateprinter();

        public int ImoMode { get; set; }

        public int InOut1 { get; set; }
        public int InOut1Polarity { get; set; }
        public int InOut2 { get; set; }
        public int InOut2Polarity { get; set; }
        public int InOut3 { get; set; }
        public int InOut3Polarity { get; set; }
        public int InOut4 { get; set; }
        public int InOut4Polarity { get; set; }
        public int RelayMode { get; set; }
        public int Siren { get; set; }
        public int SirenPolarity { get; set; }

        public ushort Buzzer { get; set; }

        /// <summary>
        /// These four are public fields, not properties, so WPF bindings and other code that works
        /// only with properties will not see them.
        /// </summary>
        public bool AuthProcModeLogic;
        public bool AuthProcModeRfid;
        public bool AuthProcModeRf;
        public bool AuthProcModeValidation;
        public uint AuthProcStarter { get; set; }
        /// <summary>
        /// The defaults 5 and 10 apply only when the parameterless constructor is used. The full
        /// constructor overwrites them with its arguments, including 0.
        /// </summary>
        public uint AuthProcTimeOut { get; set; } = 5;
        public uint AuthProcBlockingTime { get; set; } = 10;

        public uint StartStopImpTime { get; set; }
        public uint Tilt { get; set; }
        public uint AlarmSettings { get; set; }
        public uint ActivatedSignaling { get; set; }
        public uint AntiHijack { get; set; }
        public uint AntiHijackSound { get; set; }

        public TsImoConfig() {
        }

        /// <summary>
        /// Arguments are positional and many share a type. Swapping two ints or uints still
        /// compiles and silently stores the wrong setting, so call sites must follow this exact
        /// order.
        /// </summary>
        public TsImoConfig(int imoMode,
            int inOut1, int inOut1Polarity,
            int inOut2, int inOut2Polarity,
            int inOut3, int inOut3Polarity,
            int inOut4, int inOut4Polarity,
            int relayMode,
            int siren, int sirenPolarity,
            ushort buzzer,
            bool authProcModeLogic, bool authProcModeRfid, bool authProcModeRf, bool authProcModeValidation, uint authProcStarter, uint authProcTimeOut, uint authProcBlockingTime,

            UInt32 startStopImpTime,
            UInt32 tilt, 
            uint alarmSettings,
            uint activatedSignaling,

            uint antiHijack,
            uint antiHijackSound) {

            ImoMode = imoMode;

            InOut1 = inOut1;
            InOut1Polarity = inOut1Polarity;

            InOut2 = inOut2;
            InOut2Polarity = inOut2Polarity;

            InOut3 = inOut3;
            InOut3Polarity = inOut3Polarity;

            InOut4 = inOut4;
            InOut4Polarity = inOut4Polarity;

            RelayMode = relayMode;

            Siren = siren;
            SirenPolarity = sirenPolarity;

            Buzzer = buzzer;

            AuthProcModeLogic = authProcModeLogic;
            AuthProcModeRfid = authProcModeRfid;
            AuthProcModeRf = authProcModeRf;
            AuthProcModeValidation = authProcModeValidation;
            AuthProcStarter = authProcStarter;
            AuthProcTimeOut = authProcTimeOut;
            AuthProcBlockingTime = authProcBlockingTime;

            StartStopImpTime = startStopImpTime;
            Tilt = tilt;
            AlarmSettings = alarmSettings;
            ActivatedSignaling = activatedSignaling;
            AntiHijack = antiHijack;
            AntiHijackSound = antiHijackSound;
        }

        /// <summary>
        /// Output lists every member with its current value, including the public fields.
        /// </summary>
        public override string ToString() {
            return printer.PrintObject(this);
        }
    }
}
