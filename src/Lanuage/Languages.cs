/*
 * Holds one user-interface text per settable string property and has no logic of its own. The
 * properties are grouped by name prefix: buttons, group boxes, labels, radio buttons, tab pages,
 * check boxes, list columns, menu entries, language dialog texts, LED colours, messages and file
 * dialog titles. Every property starts as null until it is assigned.
 */
namespace MI610ThirdEdition.Lanuage {
    /// <summary>
    /// This class has no constructor or checks, so any property may be null or empty and readers
    /// must handle both.
    /// </summary>
    internal class Languages {
        public string DemoName { get; set; }
        /// <summary>
        /// Button captions. Opposite actions, such as connect and disconnect or start and stop,
        /// each have their own property.
        /// </summary>
        public string ButtonConnect { get; set; }
        public string ButtonDisConnect { get; set; }
        public string ButtonReadConfiguraion { get; set; }
        public string ButtonSaveChanges { get; set; }
        public string ButtonReadTag { get; set; }
        public string ButtonFactoryDefault { get; set; }
        public string ButtonImportSettings { get; set; }
        public string ButtonExportSettings { get; set; }
        public string ButtonOpenFile { get; set; }
        public string ButtonStart { get; set; }
        public string ButtonStop { get; set; }
        public string ButtonOpenSerialport { get; set; }
        public string ButtonCloseSerialport { get; set; }
        /// <summary>
        /// Group box titles. Both the Gruop and the Group prefix are in use, so a search by prefix
        /// must cover both spellings.
        /// </summary>
        public string GruopConnection { get; set; }
        public string GruopWorkMode { get; set; }
        public string GruopRFSetting { get; set; }
        public string GruopReaderIndicator { get; set; }
        public string GruopWiegandOutputSettings { get; set; }
        public string GruopOutputTime { get; set; }
        public string GruopWiegandFormat { get; set; }
        public string GruopTagReadingInterval { get; set; }
        public string GroupBaudrateSettings { get; set; }
        public string GroupDeviceAddress { get; set; }
        public string GroupRS485WorkMode { get; set; }
        public string GroupRS48OutputSettings { get; set; }
        public string GroupLEDSettings { get; set; }
        public string GroupSystemSettings { get; set; }
        public string GroupTranmissionModeSwitch { get; set; }
        public string GroupFirmData { get; set; }
        public string GroupCaptureData { get; set; }
        public string GroupOutputMode { get; set; }
        public string GroupDataLogcat { get; set; }
        public string GroupTcpServerParameters { get; set; }
        public string GroupTcpClientParameters { get; set; }
        public string GroupTcpOutputSettings { get; set; }
        /// <summary>
        /// Label texts for settings fields, version and file details, connection fields and reading
        /// statistics.
        /// </summary>
        public string LabelReadTime { get; set; }
        public string LabelPower { get; set; }
        public string LabelFreq { get; set; }
        public string LabelTo { get; set; }
        public string LabelOutputTime { get; set; }
        public string LabelReadingIntervalTime { get; set; }
        public string LabelStartBytes { get; set; }
        public string LabelDemoVersion { get; set; }
        public string LabelFirmwareVersion { get; set; }
        public string LabelBaudrate { get; set; }
        public string LabelAddress { get; set; }
        public string LabelOutputLength { get; set; }
        public string LabelStandyStatus { get; set; }
        public string LabelReadCardStatus { get; set; }
        public string LabelRS485StartByte { get; set; }
        public string LabelFilePath { get; set; }
        public string LabelFileSize { get; set; }
        public string LabelWgMode { get; set; }
        public string LabelPortName { get; set; }
        public string LabelReaderType { get; set; }
        public string LabelEncryptedReader { get; set; }
        public string LabelUnEncryptedReader { get; set; }
        public string LabelIpAddress { get; set; }
        public string LabelIpPort { get; set; }
        public string LabelInventoriedQuality { get; set; }
        public string LabelSpeed { get; set; }
        public string LabelCommandDuration { get; set; }
        public string LabelTotalTagCommunication { get; set; }
        public string LabelTotalInventoryDuration { get; set; }
        public string LabelRefresh { get; set; }
        /// <summary>
        /// Radio button captions. Two properties use the Rbutton casing, so matching by exact name
        /// must use each spelling as written.
        /// </summary>
        public string RButtonReadAlways { get; set; }
        public string RButtonByTrigger { get; set; }
        public string RButtonForwardOutput { get; set; }
        public string RButtonInvertedOutput { get; set; }
        public string RButtonRS485ForwardOutput { get; set; }
        public string RButtonRS485InvertedOutput { get; set; }
        public string RButtonPollingMode { get; set; }
        public string RButtonAutoWork { get; set; }
        public string RbuttonOrdinaryMode { get; set; }
        public string RbuttonTransmissionMode { get; set; }
        public string RButtonUpgrade { get; set; }
        public string RButtonWgMode { get; set; }
        public string RButtonRS485Mode { get; set; }
        public string RButtonTcpMode { get; set; }
        public string RButtonCardReaderMode { get; set; }
        public string RButtonReaderMode { get; set; }
        /// <summary>
        /// Tab page titles come first, followed by the two check box captions.
        /// </summary>
        public string TabPageWgSettings { get; set; }
        public string TabPageRS485Settings { get; set; }
        public string TabPageSystemSettings { get; set; }
        public string CButtonBuzzer { get; set; }
        public string CButtonLEDSwitch { get; set; }
        /// <summary>
        /// Column headers for the tag lists.
        /// </summary>
        public string ListNo { get; set; }
        public string ListCardNumber { get; set; }
        public string ListSuccessTimes { get; set; }
        public string ListEpcLength { get; set; }
        public string ListEpcData { get; set; }
        public string ListAntID { get; set; }
        public string ListReadCount { get; set; }
        public string ListFrequency { get; set; }
        /// <summary>
        /// Menu entry texts. The language dialog texts follow, and then one more menu entry.
        /// </summary>
        public string RMenuConfigue { get; set; }
        public string RMenuDeleteRecord { get; set; }
        public string RMenuLanguage { get; set; }
        public string RMenuHelp { get; set; }
        public string RMenuAbout { get; set; }
        public string RMenuSerialportAssistant { get; set; }
        /// <summary>
        /// The title, the label and the third-option text for the language selection dialog.
        /// </summary>
        public string LanguageTile { get; set; }
        public string LanguageLabel { get; set; }
        public string LanguageOther { get; set; }
        public string RMenuTcpAssistant { get; set; }
        /// <summary>
        /// Names of the LED colour choices, ending with the text for switching the LED off.
        /// </summary>
        public string LedTypeRad { get; set; }
        public string LedTypeGreen { get; set; }
        public string LedTypeBlue { get; set; }
        public string LedTypeYellow { get; set; }
        public string LedTypeCyan { get; set; }
        public string LedTypePurple { get; set; }
        public string LedTypeWhite { get; set; }
        public string LedTypeTrunOff { get; set; }
        /// <summary>
        /// Message box texts reporting results and errors for connecting, saving, reading, factory
        /// reset, import and export of settings, upgrading and serial port handling.
        /// </summary>
        public string MessageSave { get; set; }
        public string MessageSuccess { get; set; }
        public string MessageConnectFail { get; set; }
        public string MessageDisconnect { get; set; }
        public string MessageConnectSuccess { get; set; }
        public string MessageFreqError { get; set; }
        public string MessageReadTimeParameterError { get; set; }
        public string MessageOutputTimeParameterError { get; set; }
        public string MessageDeleteRecord { get; set; }
        public string MessageSaveFailed { get; set; }
        public string MessageSetReadCardDelayTimeFailed { get; set; }
        public string MessageConfigurationError { get; set; }
        public string MessageReadTagError { get; set; }
        public string MessageReadConfigurationOK { get; set; }
        public string MessageUnknowLanguageNoSet { get; set; }
        public string MessageChageLanguageTips { get; set; }
        public string MessageDeviceNoConnected { get; set; }
        public string MessageNotFoundDevice { get; set; }
        public string MessageFactoryDefaultSuccess { get; set; }
        public string MessageFactoryDefaultFailed { get; set; }
        public string MessageFileNotFound { get; set; }
        public string MessageRS485AddressError { get; set; }
        public string MessageImportSettingParametersError { get; set; }
        public string MessageModuleTypeError { get; set; }
        public string MessageExportSettingFailed { get; set; }
        public string MessageExportSettingSuccess { get; set; }
        public string MessageImportSettingFailed { get; set; }
        public string MessageImportSettingSuccess { get; set; }
        public string MessageOpenFileFailed { get; set; }
        public string MessageUpgradeFailed { get; set; }
        public string MessageUpgradeComplete { get; set; }
        public string MessagePleaseOpenFile { get; set; }
        public string MessageOpenSerialportSuccess { get; set; }
        public string MessageOpenSerialportFailed { get; set; }
        public string MessagePleaseDisConnect { get; set; }
        public string MessageReaderIpParametersError { get; set; }
        public string MessageReaderDisConnect { get; set; }
        public string MessageModuleFrequencyError { get; set; }
        public string MessageFreqErrorQuantity { get; set; }
        /// <summary>
        /// Titles for the save and open file dialogs.
        /// </summary>
        public string SaveFileDialogTitle { get; set; }
        public string OpenFileDialogTitle { get; set; }
    }
}
