/*
 * Carries one read-only snapshot of a unit's state: flags, two counters, a temperature and two
 * acceleration values, all fixed at construction. StatusPage.SetStatus reads it to colour labels,
 * switch images and fill counters. Many flags come in pairs of a base flag and one ending in P,
 * which StatusPage shows as the background and foreground colour of the same label. ToString
 * prints every value through a shared Stateprinter.
 */
using System;

using StatePrinting;

namespace MiraRix {
    public class TsImoStatus {
        static readonly Stateprinter printer = new Stateprinter();

        public bool RfKeyValidated { get; } // RF-smart status
        public bool RfKeyLowBat { get; } // not used
        public bool RfidValidated { get; } // RFID status
        public bool AclrThreshold { get; } // Tilt
        public bool Service { get; } // Unit mode (Service or not)
        public bool ImoLock { get; } // locked/unlocked
        public bool DoorOpened { get; } // Door open

        /// <summary>
        /// Each InN flag sets its label's background in StatusPage, and the matching P flag turns
        /// that label's text red.
        /// </summary>
        public bool In1State { get; }
        public bool In1StateP { get; }
        public bool In2State { get; }
        public bool In2StateP { get; }
        public bool In3State { get; }
        public bool In3StateP { get; }
        public bool In4State { get; }
        public bool In4StateP { get; }
        /// <summary>
        /// IgnState colours the ign label, while IgnStateL selects the ignition picture; the two
        /// are independent values.
        /// </summary>
        public bool IgnState { get; }
        public bool IgnStateL { get; }
        public bool RfIntState { get; }
        public bool RfIntStateP { get; }
        public bool RfidDataState { get; }
        public bool RfidDataStateP { get; }
        /// <summary>
        /// These pairs drive the aclr1 and aclr2 labels in the same base/P way as the inputs.
        /// </summary>
        public bool Aclr_Int_State { get; }
        public bool Aclr_Int_State_P { get; }
        public bool Aclr_Int2_State { get; }
        public bool Aclr_Int2_State_P { get; }

        public bool StatusFlag { get; }
        public bool AntiHijack { get; }
        public bool AlarmActivationFlag { get; }
        /// <summary>
        /// StatusPage shows this as the validation count: 1 when set, 0 otherwise.
        /// </summary>
        public bool ValidSeqLoadedFlag { get; }


        /// <summary>
        /// Outputs, relay, siren and buzzer have no P flag and only set a label background.
        /// </summary>
        public bool Out1State { get; }
        public bool Out2State { get; }
        public bool Out3State { get; }
        public bool Out4State { get; }

        public bool RelayState { get; }
        public bool SirenState { get; }
        public bool BuzzerState { get; }

        /// <summary>
        /// Selects the validation picture in StatusPage; it is separate from ValidSeqLoadedFlag,
        /// which feeds the count.
        /// </summary>
        public bool ValidationState { get; }


        /// <summary>
        /// Unsigned 32-bit counters shown as numbers. Temp is signed, so readings below zero are
        /// kept.
        /// </summary>
        public UInt32 RfCount { get; }
        public UInt32 RfidCount { get; }
        public int Temp { get; }

        /// <summary>
        /// Neither acceleration value, nor RfKeyLowBat, is read by StatusPage; they can be reached
        /// only through ToString or direct access.
        /// </summary>
        public UInt16 AclrActualAcceleration { get; }
        public UInt16 AclrMaximalAcceleration { get; }

        /// <summary>
        /// Over forty positional arguments, mostly bool, so the argument order must match this list
        /// exactly, because the compiler cannot catch two swapped flags. The parameter antihijack
        /// is spelled in lower case but is stored in AntiHijack.
        /// </summary>
        public TsImoStatus(bool rfKeyValidated, bool rfKeyLowBat, bool rfidValidated, bool aclrThreshold,
            bool service, bool imoLock,
            bool doorOpened,

            bool in1State, bool in1StateP,
            bool in2State, bool in2StateP,
            bool in3State, bool in3StateP,
            bool in4State, bool in4StateP,
            bool ignState, bool ignStateL,
            bool rfIntState, bool rfIntStateP,
            bool rfidDataState, bool rfidDataStateP,

            bool aclr_Int_State, bool aclr_Int_State_P, bool aclr_Int2_State, bool aclr_Int2_State_P,

            bool statusFlag, bool antihijack, bool alarmActivationFlag, bool validSeqLoadedFlag,
            bool out1State, bool out2State, bool out3State, bool out4State,
            bool relayState, bool sirenState, bool buzzerState,
            bool validationState,

            UInt32 rfCount, UInt32 rfidCount, int temp,
            UInt16 aclrActualAcceleration, UInt16 aclrMaximalAcceleration) {

            RfKeyValidated = rfKeyValidated;
            RfKeyLowBat = rfKeyLowBat;

            RfidValidated = rfidValidated;
            AclrThreshold = aclrThreshold;
            Service = service;
            ImoLock = imoLock;
            DoorOpened = doorOpened;

            In1State = in1State;
            In1StateP = in1StateP;
            In2State = in2State;
            In2StateP = in2StateP;
            In3State = in3State;
            In3StateP = in3StateP;
            In4State = in4State;
            In4StateP = in4StateP;
            IgnState = ignState;
            IgnStateL = ignStateL;
            RfIntState = rfIntState;
            RfIntStateP = rfIntStateP;
            RfidDataState = rfidDataState;
            RfidDataStateP = rfidDataStateP;

            Aclr_Int_State = aclr_Int_State;
            Aclr_Int_State_P = aclr_Int_State_P;
            Aclr_Int2_State = aclr_Int2_State;
            Aclr_Int2_State_P = aclr_Int2_State_P;

            StatusFlag = statusFlag;
            AntiHijack = antihijack;
            AlarmActivationFlag = alarmActivationFlag;
            ValidSeqLoadedFlag = validSeqLoadedFlag;
            
            Out1State = out1State;
            Out2State = out2State;
            Out3State = out3State;
            Out4State = out4State;
            
            RelayState = relayState;
            SirenState = sirenState;
            BuzzerState = buzzerState;
            ValidationState = validationState;

            RfCount = rfCount;
            RfidCount = rfidCount;
            Temp = temp;

            AclrActualAcceleration = aclrActualAcceleration;
            AclrMaximalAcceleration = aclrMaximalAcceleration;
        }

        /// <summary>
        /// Uses the static printer, so all snapshots share one Stateprinter instance.
        /// </summary>
        public override string ToString() {
            return printer.PrintObject(this);
        }
    }
}
