namespace MI610ThirdEdition.Configer
{
    /// <summary>
    /// The reader settings as they are exported to and imported from a JSON file, each as the
    /// text of its number.
    /// </summary>
    class ReaderSettings
    {
        /// <summary>
        /// Each value is the text of a number. Whoever reads the file must parse it back and can
        /// meet text that is not a number.
        /// </summary>
        public string ModuleType { get; set; }
        public string Buzzer { get; set; }
        public string LedSwitch { get; set; }
        public string WgWorkMode { get; set; }
        public string TagNotTakeCardAwayTime { get; set; }
        public string WgMode { get; set; }
        public string WgStartBytes { get; set; }
        public string WGCardOrder { get; set; }
        public string Power { get; set; }
        public string OutputTime { get; set; }
        public string TriggerTime { get; set; }
        public string FreqSpace { get; set; }
        public string FreqQuality { get; set; }
        public string StartFreq { get; set; }
        public string Channel { get; set; }
        public string Area { get; set; }
        public string Baudrate { get; set; }
        public string Address { get; set; }
        public string RS485WorkMode { get; set; }
        public string RS485OutputSetting { get; set; }
        public string RS485OutputLength { get; set; }
        public string RS485StartByte { get; set; }
        public string LEDStandyStatus { get; set; }
        public string LEDReadCardStatus { get; set; }
        public string ReaderNetworkMode { get; set; }
        public string OutputMode { get; set; }
    }
}
