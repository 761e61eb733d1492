namespace MI610ThirdEdition.Bean
{
    /// <summary>
    /// The reader's settings, in the device's own encoding. Fields, because callers pass them by
    /// ref.
    /// </summary>
    class UHFConfigerBean
    {
        public byte moduleType;
        public string version;
        public string m610FirmwareVersion;
        public string m610HardwareVersion;
        /// <summary>
        /// Held in hundredths of the power unit listed in the form. For example, 2600 stands for
        /// 26.
        /// </summary>
        public int m610Power;
        public byte buzzer;
        public byte ledSwitch;
        public byte workMode;
        public byte triggerTime;
        public byte labelSaveArea;
        public byte startByte;
        public byte readUIDLen;
        public byte cardOrder;
        public byte power;
        public byte area;
        public byte readerType;
        public byte freqSpace;
        public byte freqQuality;
        /// <summary>
        /// An int because some readers give a kHz value here, compared against 902000, while others
        /// give a channel number.
        /// </summary>
        public int startFreq;
        public byte channel;
        public byte outputTime;
        public byte tagNotTakeCardAwayTime;
        public byte tagIntervalTime;
        public byte wgMode;
        public byte address;
        public string baudrate;
        public byte rs485OutputLength;
        public byte rs485StartByte;
        public byte rs485OutputSetting;
        public byte rs485WorkMode;
        public byte ledReadCardStatus;
        public byte ledStandyStatus;
        public byte outputMode;
        public byte pwdSwitch;
        /// <summary>
        /// Allocated here, so a new bean always has a four-byte password.
        /// </summary>
        public byte[] password = new byte[4];
        public byte transferModeSwitch;
    }
}
