namespace MiraRix {
    /// <summary>
    /// Values of the unit's settings as SettingsPage writes them into TsImoConfig.
    /// </summary>
    public static class TsImoParameters {
        // Buzzer, AntiHijack, AntiHijackSound, and the start of AlarmSettings
        public const byte OFF = 0;
        public const byte ON = 1;

        // AlarmSettings, after OFF
        public const byte CONTACT_PIN = 1;
        public const byte SENSOR = 2;
        public const byte CONTACT_PIN_SENSOR = 3;

        // AuthProcStarter
        public const byte IGNITION = 0;
        public const byte DOOR = 1;

        // RelayMode
        public const byte NC = 0;
        public const byte NO = 1;

        // Siren
        public const byte DISABLED = 0;
        public const byte PULSE = 1;
        public const byte PERMANENT = 2;

        // SirenPolarity
        public const byte POSITIVE = 0;
        public const byte NEGATIVE = 1;
    }
}
