/*
 * Loads the application's user-interface text from per-language JSON files into public static
 * string fields that the rest of the program reads. The static constructor runs once per
 * application domain. It reads LanguageSetting.json from the Language folder under the application
 * base directory, creating that file with "en" if it is absent. It then picks LanguageEN.json,
 * LanguageCN.json or LanguageOther.json, and GetLanguage copies each key of the chosen file into
 * its field. A missing language file is first written out from one of the two built-in tables, so
 * a fresh installation still gets text. SetLanguage only rewrites the setting file and reloads no
 * field.
 */
using MI610ThirdEdition.Lanuage;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Text;

namespace MI610ThirdEdition   
{
    /// <summary>
    /// Holds only static members and has no access modifier, so it is internal to the assembly. The
    /// first use of any member runs the static constructor below, which tries to load every text
    /// field before that access goes ahead.
    /// </summary>
    class MulitLanguages
    {
        /// <summary>
        /// Every file name is appended directly to this string, so it must keep its trailing
        /// separator. For example, GetLanguage("LanguageCN.json") opens ApplicationBase +
        /// "//Language//LanguageCN.json", and the setting file is found the same way.
        /// </summary>
        private static string mJsonFilePath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase+ "//Language//";
        /// <summary>
        /// The static constructor replaces this value on both its success and failure paths: with
        /// the raw setting text when loading works, or with null when it throws.
        /// </summary>
        private static string mCurrentLanguageSetting = "en";

        /// <summary>
        /// Every public string field below stays null until GetLanguage assigns it from its JSON
        /// key. Code that reads a field after a failed or partial load can therefore get null
        /// instead of text. DEMO_NAME is filled from the key DemoName.
        /// </summary>
        public static string DEMO_NAME = null;

        /// <summary>
        /// Button captions, read from keys that begin with Button. The JSON file must use the key
        /// spelling that GetLanguage looks up, such as ButtonReadConfiguraion or ButtonDisConnect,
        /// not the field name.
        /// </summary>
        public static string BUTTON_CONNECT = null;
        public static string BUTTON_DISCONNECT = null;
        public static string BUTTON_READ_CONFIGURAION = null;
        public static string BUTTON_SAVE_CHANGES = null;
        public static string BUTTON_READ_TAG = null;
        public static string BUTTON_FACTORY_DEFAULT = null;
        public static string BUTTON_IMPORT_SETTINGS = null;
        public static string BUTTON_EXPORT_SETTINGS = null;
        public static string BUTTON_OPEN_FILE = null;
        public static string BUTTON_START = null;
        public static string BUTTON_STOP = null;

        /// <summary>
        /// Serial-port button captions, read from the keys ButtonOpenSerialport and
        /// ButtonCloseSerialport.
        /// </summary>
        public static string BUTTON_OPEN_SERIALPORT = null;
        public static string BUTTON_CLOSE_SERIALPORT = null;

        /// <summary>
        /// Group titles. Their JSON keys mix the prefixes Gruop and Group: GROUP_CONNECTION reads
        /// GruopConnection, while GROUP_BAUDRATE_SETTINGS reads GroupBaudrateSettings.
        /// GROUP_READER_OUTPUT_MODE reads GroupOutputMode and GROUP_RS485_OUTPUT_SETTINGS reads
        /// GroupRS48OutputSettings, so a language file has to carry these exact spellings.
        /// </summary>
        public static string GROUP_CONNECTION = null;
        public static string GROUP_WORK_MODE = null;
        public static string GROUP_RF_SETTING = null;
        public static string GROUP_READER_INDICATOR = null;
        public static string GROUP_WIEGAND_OUTPUT_SETTING = null;
        public static string GROUP_OUTPUT_TIME = null;
        public static string GROUP_WIEGAND_FORMAT = null;
        public static string GROUP_TAG_READING_INTERVAL = null;
        public static string GROUP_BAUDRATE_SETTINGS = null;
        public static string GROUP_DEVICE_ADDRESS = null;
        public static string GROUP_RS485_WORK_MODE = null;
        public static string GROUP_RS485_OUTPUT_SETTINGS = null;
        public static string GROUP_LED_SETTINGS = null;
        public static string GROUP_SYSTEM_SETTINGS = null;
        public static string GROUP_TRANMISSION_MODE_SWITCH = null;
        public static string GROUP_FIRM_DATA = null;
        public static string GROUP_CAPTURE_DATA = null;
        public static string GROUP_READER_OUTPUT_MODE = null;
        public static string GROUP_DATA_LOGCAT = null;
        public static string GROUP_TCP_SERVER_PARAMETERS = null;
        public static string GROUP_TCP_CLIENT_PARAMETERS = null;
        public static string GROUP_TCP_OUTPUT_SETTINGS = null;

        /// <summary>
        /// Label texts. LABELREADERTYPE, LABELENCRYPTEDREADER and LABELUNENCRYPTEDREADER have no
        /// underscore, and LABEL_READER_CARD_SATUS reads the key LabelReadCardStatus. When editing
        /// a file, match the lookup string in GetLanguage rather than the field name.
        /// </summary>
        public static string LABEL_READ_TIME = null;
        public static string LABEL_POWER = null;
        public static string LABEL_FREQ = null;
        public static string LABEL_TO = null;
        public static string LABEL_OUTPUT_TIME = null;
        public static string LABEL_READING_INTERVAL_TIME = null;
        public static string LABEL_START_BYTES = null;
        public static string LABEL_DEMO_VERSION = null;
        public static string LABEL_FIRMWARE_VERSION = null;
        public static string LABEL_BAUDRATE = null;
        public static string LABEL_ADDRESS = null;
        public static string LABEL_OUTPUT_LENGTH = null;
        public static string LABEL_STANDY_STATUS = null;
        public static string LABEL_READER_CARD_SATUS = null;
        public static string LABEL_RS485_START_BYTE = null;
        public static string LABEL_FILE_SIZE = null;
        public static string LABEL_FILE_PATH = null;
        public static string LABEL_WG_MODE = null;
        public static string LABEL_PORT_NAME = null;
        public static string LABELREADERTYPE = null;
        public static string LABELENCRYPTEDREADER = null;
        public static string LABELUNENCRYPTEDREADER = null;
        public static string LABEL_IP_ADDRESS = null;
        public static string LABEL_IP_PORT = null;
        public static string LABEL_INVENTORIED_QUALITY = null;
        public static string LABEL_SPEED = null;
        public static string LABEL_COMMAND_DURATION = null;
        public static string LABEL_TOTAL_TAG_COMMUNICATION = null;
        public static string LABEL_TOTAL_INVENTORY_DURATION = null;
        public static string LABEL_REFRESH = null;

        /// <summary>
        /// Captions for the RBUTTON and CBUTTON controls. RBUTTON_ORDINARY_MODE and
        /// RBUTTON_TRANSMISSION_MODE read keys with the lower-case prefix Rbutton, while the others
        /// use RButton or CButton.
        /// </summary>
        public static string RBUTTON_READ_ALWAYS = null;
        public static string RBUTTON_BY_TRIGGER = null;
        public static string CBUTTON_BUZZER = null;
        public static string RBUTTON_FORWARD_OUTPUT = null;
        public static string RBUTTON_INVERTED_OUTPUT = null;
        public static string RBUTTON_RS485_FORWARD_OUTPUT = null;
        public static string RBUTTON_RS485_INVERTED_OUTPUT = null;
        public static string RBUTTON_POLLING_MODE = null;
        public static string RBUTTON_AUTO_WORK = null;
        public static string RBUTTON_ORDINARY_MODE = null;
        public static string RBUTTON_TRANSMISSION_MODE = null;
        public static string RBUTTON_UPGRADE = null;
        public static string RBUTTON_WG_MODE = null;
        public static string RBUTTON_RS485_MODE = null;
        public static string RBUTTON_TCP_MODE = null;
        public static string RBUTTON_CARD_READER_MODE = null;
        public static string RBUTTON_READER_MODE = null;
        public static string CBUTTON_LED_SWITCH = null;

        /// <summary>
        /// List column headers. LIST_SUCCESS_TIME reads ListSuccessTimes and LIST_ANDID reads
        /// ListAntID; the other six follow their key names.
        /// </summary>
        public static string LIST_NO = null;
        public static string LIST_CARD_NUMBER = null;
        public static string LIST_SUCCESS_TIME = null;
        public static string LIST_EPC_LENGTH = null;
        public static string LIST_EPC_DATA = null;
        public static string LIST_ANDID = null;
        public static string LIST_READ_COUNT = null;
        public static string LIST_FREQUENCY = null;

        /// <summary>
        /// Tab page titles, read from the TabPageWgSettings, TabPageRS485Settings and
        /// TabPageSystemSettings keys.
        /// </summary>
        public static string TAB_PAGE_WG_SETTINGS = null;
        public static string TAB_PAGE_RS485_SETTINGS = null;
        public static string TAB_PAGE_SYSTEM_SETTINGS = null;

        /// <summary>
        /// Menu texts. RMENU_CONFIGURE reads the key RMenuConfigue; the rest match their keys after
        /// the RMenu prefix.
        /// </summary>
        public static string RMENU_CONFIGURE = null;
        public static string RMENU_DELETE_RECORD = null;
        public static string RMENU_LANGUAGE = null;
        public static string RMENU_HELP = null;
        public static string RMENU_ABOUT = null;
        public static string RMENU_SERIALPORT_ASSISTANT = null;
        public static string RMENU_TCP_ASSISTANT = null;

        /// <summary>
        /// Texts for the language selection, read from LanguageTile, LanguageLabel and
        /// LanguageOther.
        /// </summary>
        public static string LANGUAGE_TITLE = null;
        public static string LANGUAGE_LABEL = null;
        public static string LANGUAGE_OTHER = null;

        /// <summary>
        /// LED colour names. LED_COLOR_RED reads LedTypeRad and LED_COLOR_TRUNOFF reads
        /// LedTypeTrunOff; each key uses the LedType prefix.
        /// </summary>
        public static string LED_COLOR_RED = null;
        public static string LED_COLOR_GREEN = null;
        public static string LED_COLOR_BLUE = null;
        public static string LED_COLOR_YELLOW = null;
        public static string LED_COLOR_CYAN = null;
        public static string LED_COLOR_PURPLE = null;
        public static string LED_COLOR_WHITE = null;
        public static string LED_COLOR_TRUNOFF = null;

        /// <summary>
        /// Message texts. Several fields are named differently from their keys: MESSAGE_SAVED reads
        /// MessageSave, MESSAGE_DELETE reads MessageDeleteRecord, MESSAGE_READCARD_DELAYTIME_ERROR
        /// reads MessageSetReadCardDelayTimeFailed and MESSAGE_IMPORT_MODULE_TYPE_ERROR reads
        /// MessageModuleTypeError.
        /// </summary>
        public static string MESSAGE_SAVED = null;
        public static string MESSAGE_SUCCESS = null;
        public static string MESSAGE_CONNECT_FAIL = null;
        public static string MESSAGE_DISCONNECTED = null;
        public static string MESSAGE_CONNECT_SUCCESFUL = null;
        public static string MESSAGE_FREQ_ERROR = null;
        public static string MESSAGE_READ_TIME_PARAMETER_ERROR = null;
        public static string MESSAGE_OUTPUT_TIME_PARAMETER_ERROR = null;
        public static string MESSAGE_DELETE = null;
        public static string MESSAGE_SAVE_FAILED = null;
        public static string MESSAGE_READCARD_DELAYTIME_ERROR = null;
        public static string MESSAGE_CONFIGURATION_ERROR = null;
        public static string MESSAGE_READ_TAG_ERROR = null;
        public static string MESSAGE_READ_CONFIGURATION_OK = null;
        public static string MESSAGE_UNKNOW_LANGUAGE_NOSET = null;
        public static string MESSAGE_CHANGE_LANGUAGE_TIPS = null;
        public static string MESSAGE_DEVICE_NO_CONNECTED = null;
        public static string MESSAGE_NOT_FOUND_DEVICE = null;
        public static string MESSAGE_FACTORY_DEFAULT_SUCCESS = null;
        public static string MESSAGE_FACTORY_DEFAULT_FAILED = null;
        public static string MESSAGE_FILE_NOT_FOUND = null;
        public static string MESSAGE_RS485_ADDRESS_ERROR = null;
        public static string MESSAGE_IMPORT_SETTING_PARAMETERS_ERROR = null;
        public static string MESSAGE_IMPORT_MODULE_TYPE_ERROR = null;
        public static string MESSAGE_EXPORT_SETTING_FAILED = null;
        public static string MESSAGE_EXPORT_SETTING_SUCCESS = null;
        public static string MESSAGE_IMPORT_SETTING_FAILED = null;
        public static string MESSAGE_IMPORT_SETTING_SUCCESSFUL = null;
        public static string MESSAGE_OPEN_FILE_FAILED = null;
        public static string MESSAGE_UPGRADE_FAILED = null;
        public static string MESSAGE_UPGRADE_COMPLETE = null;
        public static string MESSAGE_PLEASE_OPEN_FILE = null;
        public static string MESSAGE_OPEN_SERIALPORT_SUCCESS = null;
        public static string MESSAGE_OPEN_SERIALPORT_FAILED = null;
        public static string MESSAGE_PELASE_DISCONNNECT_DEVICE = null;

        /// <summary>
        /// Reader and frequency messages, read from MessageReaderIpParametersError,
        /// MessageReaderDisConnect, MessageModuleFrequencyError and MessageFreqErrorQuantity.
        /// </summary>
        public static string MESSAGE_READER_IPPARAMETERS_ERROR = null;
        public static string MESSAGE_READER_DISCONNECT = null;
        public static string MESSAGE_MODULE_FREQUENCY_ERROR = null;
        public static string MESSAGE_FREQ_ERROR_QUANTITY = null;

        /// <summary>
        /// File dialog titles, read from SaveFileDialogTitle and OpenFileDialogTitle. Because
        /// GetLanguage reads them last of all, a missing key anywhere earlier in that method leaves
        /// both null.
        /// </summary>
        public static string SAVE_DIALOG_TILE = null;
        public static string OPEN_DIALOG_TILE = null;


        /// <summary>
        /// Built-in English table. GetLanguage serializes it through JsonUtils.DoMainToJson and
        /// writes it only when the requested file does not exist, which covers LanguageEN.json,
        /// LanguageOther.json and any other name. Once a file exists on disk, that file is read
        /// instead, so edits to this table no longer reach the user interface. GetLanguage looks up
        /// keys spelled like these property names, so a new property also needs a field and a
        /// lookup before it shows anywhere.
        /// </summary>
        static Languages LanguageEn = new Languages
        {
            DemoName = "UHF Demo",
            ButtonConnect = "Connect",
            ButtonDisConnect = "DisConnect",
            ButtonReadConfiguraion = "Read Configuration",
            ButtonSaveChanges = "Save Changes",
            ButtonReadTag = "Read Tag",
            ButtonFactoryDefault = "Factory Default",
            ButtonImportSettings = "ImportSettings",
            ButtonExportSettings = "ExportSettings",
            ButtonStart = "Start",
            ButtonOpenFile = "Open File",
            ButtonStop = "Stop",
            ButtonOpenSerialport = "Open Serialport",
            ButtonCloseSerialport = "Close Serialport",
            GruopConnection = "Reader Connection",
            GruopWorkMode = "Work Mode",
            GruopRFSetting = "RF Settings",
            GruopReaderIndicator = "Reader Indicator",
            GruopWiegandOutputSettings = "Wiegand Output Settings",
            GruopOutputTime = "Output Time (2-10)",
            GruopWiegandFormat = "Wiegand Format",
            GruopTagReadingInterval = "Tag Reading Interval (0-25)",
            GroupBaudrateSettings = "Baudrate Settings",
            GroupDeviceAddress = "Device Address",
            GroupRS485WorkMode = "RS485 Work Mode",
            GroupRS48OutputSettings = "RS485 Output Settings",
            GroupLEDSettings = "LED Settings",
            GroupSystemSettings = "System Settings",
            GroupTranmissionModeSwitch = "Tranmission Mode Switch",
            GroupFirmData = "Firmware Data",
            GroupCaptureData = "Captrue Data",
            GroupOutputMode = "Reader Output Mode",
            GroupDataLogcat = "Data Logcat",
            GroupTcpClientParameters = "Reader Parameters",
            GroupTcpServerParameters = "Reader IP Parameters",
            GroupTcpOutputSettings = "TCP Output Settings",

            LabelReadTime = "Read Time",
            LabelPower = "Power",
            LabelFreq = "Freq",
            LabelTo = "to",
            LabelOutputTime = "Time",
            LabelReadingIntervalTime = "Time",
            LabelStartBytes = "Start Bytes",
            LabelDemoVersion = "Demo Version:",
            LabelFirmwareVersion = "Firmware Version:",
            LabelBaudrate = "Baudrate",
            LabelAddress = "Address",
            LabelOutputLength = "OutputLength",
            LabelStandyStatus = "Standy Status",
            LabelReadCardStatus = "Read Card Status",
            LabelRS485StartByte = "Start Byte",
            LabelFilePath = "File Path",
            LabelFileSize = "File Size",
            LabelWgMode = "WG Mode",
            LabelPortName = "Port",
            LabelReaderType = "Reader Type:",
            LabelEncryptedReader = "Encrypted Reader",
            LabelUnEncryptedReader = "UnEncrypted Reader",
            LabelIpAddress = "IP Address",
            LabelIpPort = "IP Port",
            LabelInventoriedQuality = "Inventoried Quantity",
            LabelSpeed = "Speed(Tag/Sec)",
            LabelCommandDuration = "Command Duration(ms)",
            LabelTotalTagCommunication = "Total Tag Command Duration",
            LabelTotalInventoryDuration = "Total Inventory Duration(ms)",
            LabelRefresh = "Refresh",

            RButtonReadAlways = "Read Always",
            RButtonByTrigger = "Read By Trigger",
            CButtonBuzzer = "Buzzer",
            RButtonForwardOutput = "Forward Output",
            RButtonInvertedOutput = "Inverted Output",
            RButtonRS485ForwardOutput = "Forward Output",
            RButtonRS485InvertedOutput = "Inverted Output",
            RButtonPollingMode = "Polling Mode",
            RButtonAutoWork = "Auto Work",
            RbuttonOrdinaryMode = "Ordinary Mode",
            RbuttonTransmissionMode = "Transmission Mode",
            RButtonUpgrade = "Upgrade Reader",
            RButtonWgMode = "Wiegand Mode",
            RButtonRS485Mode = "RS485 Mode",
            RButtonTcpMode = "TCP/IP Mode",
            RButtonCardReaderMode = "Card Reader Mode",
            RButtonReaderMode = "Reader Mode",
            CButtonLEDSwitch = "Led Switch",

            ListNo = "No.",
            ListCardNumber = "Card Number",
            ListSuccessTimes = "Success Times",
            ListEpcLength = "EPC Length",
            ListEpcData = "EPC Data",
            ListAntID = "Antenna ID",
            ListReadCount = "Read Count",
            ListFrequency = "Frequency",

            TabPageWgSettings = "Wiegand Settings",
            TabPageRS485Settings = "RS485 Settings",
            TabPageSystemSettings = "System Settings",

            RMenuConfigue = "Configure",
            RMenuDeleteRecord = "Delete Record",
            RMenuLanguage = "Language Settings",
            RMenuHelp = "Help",
            RMenuAbout = "About",
            RMenuSerialportAssistant = "Serialport Assistant",
            RMenuTcpAssistant= "TCP/IP Assistant",

            LedTypeRad = "Red",
            LedTypeGreen = "Green",
            LedTypeBlue = "Blue",
            LedTypeYellow = "Yellow",
            LedTypeCyan = "Cyan",
            LedTypePurple = "Purple",
            LedTypeWhite = "White",
            LedTypeTrunOff = "Turn OFF",

            LanguageTile = "Select Language",
            LanguageLabel = "Language",
            LanguageOther = "Other",

            MessageSave = "Saved!",
            MessageSuccess = "Success!",
            MessageConnectFail = "Connection Fail!",
            MessageDisconnect = "Disconnected!",
            MessageConnectSuccess = "Connect Successful!",
            MessageFreqError = "Frequency Error!",
            MessageReadTimeParameterError = "Read Time Parameter Error!",
            MessageOutputTimeParameterError = "Output Time Parameter Error!",
            MessageDeleteRecord = "Delete Record?",
            MessageSaveFailed = "Save Failed!",
            MessageSetReadCardDelayTimeFailed ="Tag Reading Interval Fail!",
            MessageConfigurationError = "Read Configuration Error!",
            MessageReadTagError = "No tag!",
            MessageReadConfigurationOK = "Read Configuration OK!",
            MessageUnknowLanguageNoSet = "Unable to set unknown language!",
            MessageChageLanguageTips = "Change the language need to restarting the software. Do you need to change it?",
            MessageDeviceNoConnected = "Device Not Connect!",
            MessageNotFoundDevice = "Not Found Device!",
            MessageFactoryDefaultSuccess = "Factory Default Success!",
            MessageFactoryDefaultFailed = "Factory Default Failed!",
            MessageFileNotFound = "File not found!",
            MessageRS485AddressError = "RS485 address error!",
            MessageImportSettingParametersError = "Import setting parameters error！",
            MessageModuleTypeError = "Module type error!",
            MessageExportSettingFailed = "Export setting failed!",
            MessageExportSettingSuccess= "Export setting success!",
            MessageImportSettingFailed = "Import setting failed!",
            MessageImportSettingSuccess= "Import setting success!",
            MessageOpenFileFailed = "Open file failed!",
            MessageUpgradeFailed = "Upgrade rader failed!",
            MessageUpgradeComplete= "Upgrade reader complete!",
            MessagePleaseOpenFile= "Please open bin file!",
            MessageOpenSerialportSuccess= "Open serialport successful!",
            MessageOpenSerialportFailed ="Open serialport failed!",
            MessagePleaseDisConnect = "Please Disconnect Device!",

            MessageReaderIpParametersError = "Reader IP Parameters Error!",
            MessageReaderDisConnect = "Reader DisConnected!",
            MessageModuleFrequencyError = "Module Frequency Error!",
            MessageFreqErrorQuantity = "The number of frequency points ranges from 0-8!",

            SaveFileDialogTitle="Save json file",
            OpenFileDialogTitle = "Open json file"

        };

        /// <summary>
        /// Built-in Chinese table, written out only when LanguageCN.json is missing. It sets its
        /// properties in a slightly different order from the English table, which makes no
        /// difference to an object initializer. GetLanguage decodes the file with Encoding.Default,
        /// so these non-ASCII strings come back intact only if JsonUtils.WriteJsonFile writes them
        /// in that same encoding.
        /// </summary>
        static Languages LanguageCn = new Languages
        {
            DemoName = "UHF Demo",
            ButtonConnect = "连接",
            ButtonDisConnect = "断开",
            ButtonReadConfiguraion = "读取配置",
            ButtonSaveChanges = "保存设置",
            ButtonReadTag = "读卡",
            ButtonFactoryDefault = "恢复出厂设置",
            ButtonImportSettings = "导入设置",
            ButtonExportSettings = "导出设置",
            ButtonOpenFile = "打开文件",
            ButtonStart = "开始",
            ButtonStop = "停止",
            ButtonCloseSerialport = "关闭串口",
            ButtonOpenSerialport = "打开串口",

            GruopConnection = "连接设备",
            GruopWorkMode = "工作模式",
            GruopRFSetting = "射频参数设置",
            GruopReaderIndicator = "读卡指示",
            GruopWiegandOutputSettings = "韦根输出配置",
            GruopOutputTime = "韦根输出间隔 (2-10)",
            GruopWiegandFormat = "韦根数据格式",
            GruopTagReadingInterval = "读卡间隔 (0-25)",
            GroupBaudrateSettings = "波特率设置",
            GroupDeviceAddress = "设备地址",
            GroupRS485WorkMode = "RS485 工作模式",
            GroupRS48OutputSettings = "RS485 输出设置",
            GroupLEDSettings = "LED 灯设置",
            GroupSystemSettings = "系统设置",
            GroupTranmissionModeSwitch = "透传模式开关",
            GroupFirmData = "固件数据",
            GroupCaptureData = "捕获数据",
            GroupOutputMode = "读卡器输出方式",
            GroupDataLogcat = "数据日志",
            GroupTcpClientParameters = "读卡器参数",
            GroupTcpServerParameters = "读卡器IP参数",
            GroupTcpOutputSettings = "TCP 输出设置",

            LabelReadTime = "触发读卡",
            LabelPower = "功率",
            LabelFreq = "频率",
            LabelTo = "到",
            LabelOutputTime = "时间",
            LabelReadingIntervalTime = "时间",
            LabelStartBytes = "起始字节",
            LabelDemoVersion = "Demo 版本号:",
            LabelFirmwareVersion = "固件版本号:",
            LabelBaudrate = "波特率",
            LabelAddress = "地址",
            LabelOutputLength = "输出长度",
            LabelStandyStatus = "待机状态",
            LabelReadCardStatus = "刷卡状态",
            LabelRS485StartByte = "起始字节",
            LabelFilePath = "文件路径",
            LabelFileSize = "文件大小",
            LabelWgMode = "韦根模式",
            LabelPortName = "端口号",
            LabelReaderType = "读卡器类型:",
            LabelEncryptedReader = "加密读卡器",
            LabelUnEncryptedReader = "非加密读卡器",
            LabelIpAddress = "IP 地址",
            LabelIpPort = "IP 端口",
            LabelInventoriedQuality = "已盘存的标签总数量(个)",
            LabelSpeed = "命令识别速度(个/秒)",
            LabelCommandDuration = "命令执行时间(毫秒)",
            LabelTotalTagCommunication = "累计返回数据(条)",
            LabelTotalInventoryDuration = "累计运行的时间(毫秒)",
            LabelRefresh = "刷新",

            RButtonReadAlways = "主动读卡",
            RButtonByTrigger = "触发读卡",
            CButtonBuzzer = "蜂鸣器",
            RButtonForwardOutput = "正序输出",
            RButtonInvertedOutput = "反序输出",
            RButtonRS485ForwardOutput = "正序输出",
            RButtonRS485InvertedOutput = "反序输出",
            RButtonPollingMode = "轮训模式",
            RButtonAutoWork = "主动模式",
            RbuttonOrdinaryMode = "普通模式",
            RbuttonTransmissionMode = "透传模式",
            RButtonUpgrade = "升级读卡器",
            RButtonWgMode = "韦根模式",
            RButtonRS485Mode = "RS485 模式",
            RButtonTcpMode = "TCP/IP 模式",
            RButtonCardReaderMode = "读头模式",
            RButtonReaderMode = "读写器模式",
            CButtonLEDSwitch = "Led灯开关",

            ListNo = "序号.",
            ListCardNumber = "卡号",
            ListSuccessTimes = "成功次数",
            ListEpcLength = "EPC数据长度",
            ListEpcData = "EPC数据",
            ListAntID = "天线号",
            ListReadCount = "读取次数",
            ListFrequency = "载波频率",

            TabPageWgSettings = "韦根设置",
            TabPageRS485Settings = "RS485设置",
            TabPageSystemSettings = "系统设置",

            RMenuConfigue = "配置",
            RMenuDeleteRecord = "删除记录",
            RMenuLanguage = "语言设置",
            RMenuHelp = "帮助",
            RMenuAbout = "关于",
            RMenuTcpAssistant="TCP/IP 助手",
            RMenuSerialportAssistant = "串口助手",

            LanguageTile = "选择语言",
            LanguageLabel = "语言",
            LanguageOther = "其他",

            LedTypeRad = "红色",
            LedTypeGreen = "绿色",
            LedTypeBlue = "蓝色",
            LedTypeYellow = "黄色",
            LedTypeCyan = "青色",
            LedTypePurple = "紫色",
            LedTypeWhite = "白色",
            LedTypeTrunOff = "熄灭",

            MessageSave = "保存设置成功!",
            MessageSuccess = "成功!",
            MessageConnectFail = "连接失败!",
            MessageDisconnect = "断开成功!",
            MessageConnectSuccess = "连接成功!",
            MessageFreqError = "频率错误!",
            MessageReadTimeParameterError = "触发读卡时间错误!",
            MessageOutputTimeParameterError = "韦根输出间隔时间错误!",
            MessageDeleteRecord = "是否删除记录?",
            MessageSaveFailed = "保存设置失败!",
            MessageSetReadCardDelayTimeFailed = "读卡间隔时间错误!",
            MessageConfigurationError = "读取配置失败!",
            MessageReadTagError = "无卡!",
            MessageReadConfigurationOK = "读取配置成功!",
            MessageUnknowLanguageNoSet = "不能设置未知语言!",
            MessageChageLanguageTips = "切换语言需要重新启动软件，是否需要更改?",
            MessageDeviceNoConnected = "设备未连接!",
            MessageNotFoundDevice = "未发现设备!",
            MessageFactoryDefaultSuccess = "恢复出厂设置成功!",
            MessageFactoryDefaultFailed = "恢复出厂设置失败!",
            MessageFileNotFound = "未发现文件!",
            MessageRS485AddressError = "RS485 地址错误!",
            MessageImportSettingParametersError = "导入设置参数错误！",
            MessageModuleTypeError = "模块类型错误！",
            MessageExportSettingFailed = "导出设置失败！",
            MessageExportSettingSuccess = "导出设置成功！",
            MessageImportSettingFailed = "导入设置失败！",
            MessageImportSettingSuccess = "导入设置成功!",
            MessageOpenFileFailed = "打开文件失败!",
            MessageUpgradeFailed = "升级读卡器失败!",
            MessageUpgradeComplete = "升级完成!",
            MessagePleaseOpenFile = "请打开bin文件!",
            MessageOpenSerialportFailed = "打开串口失败！",
            MessageOpenSerialportSuccess = "打开串口成功！",
            MessagePleaseDisConnect = "请断开连接!",

            MessageReaderDisConnect = "读卡器断开！",
            MessageReaderIpParametersError = "读卡器IP参数错误！",
            MessageModuleFrequencyError = "模块频率错误!",
            MessageFreqErrorQuantity = "频点数量范围为0 - 8!",

            SaveFileDialogTitle="保存Json文件",
            OpenFileDialogTitle = "打开Json文件"

        };

        /// <summary>
        /// Returns the setting text captured by the static constructor: "en", "cn", "other" or
        /// whatever else LanguageSetting.json held, or null when loading failed. SetLanguage does
        /// not update it, so after a change it still reports the choice the running process started
        /// with.
        /// </summary>
        public static string GetCurrentLanguageSetting()
        {
            return mCurrentLanguageSetting;
        }

        /// <summary>
        /// Runs once, before the first access to any member, and chooses the language file from the
        /// stored setting. Exceptions are caught here rather than escaping, so a broken setting or
        /// language file does not turn every later access into a TypeInitializationException. The
        /// price is that text fields may stay null.
        /// </summary>
        static MulitLanguages()
        {
            try
            {
                // Reading the setting first also creates the Language folder when
                // LanguageSetting.json is missing. GetLanguage writes its default file into that
                // folder but never creates the folder itself.
                LanguageSetting languageSetting = GetLanguageSettings();
                // The match is exact and case-sensitive, so a value such as "EN" or " cn" falls
                // through to the default branch.
                switch (languageSetting.languageSetting)
                {
                    case "en":
                        GetLanguage("LanguageEN.json");
                        break;
                    case "cn":
                        GetLanguage("LanguageCN.json");
                        break;
                    // "other" selects LanguageOther.json. On first use that file is seeded from
                    // the English table, so it shows English text until its values are translated.
                    case "other":
                        GetLanguage("LanguageOther.json");
                        break;
                    // Any unrecognised value loads English: "fr", for example, reads
                    // LanguageEN.json. The raw "fr" is still what gets stored as the current
                    // setting below.
                    default:
                        GetLanguage("LanguageEN.json");
                        break;
                }
                // Stored only after GetLanguage has returned without throwing. The raw setting
                // text is kept, not the name of the file actually chosen.
                mCurrentLanguageSetting = languageSetting.languageSetting;
            }
            catch (Exception ex)
            {
                // Logs the failure through LogcatService.WriteLogcat and swallows it. The setting
                // becomes null, so callers of GetCurrentLanguageSetting must allow for null, and
                // fields whose keys had not yet been read keep their initial null.
                MI610ThirdEdition.Service.LogcatService.WriteLogcat(ex);
                mCurrentLanguageSetting = null;
            }
        }

        /// <summary>
        /// Loads one language file from the Language folder into all public text fields, first
        /// writing a default file if none exists. It is public, so it can be called again to reload
        /// text in place. That overwrites the fields but leaves mCurrentLanguageSetting unchanged.
        /// Any failure goes to the caller; when the caller is the static constructor, it is logged
        /// there.
        /// </summary>
        public static void GetLanguage(string jsonName)
        {
            try
            {
                // Existence is checked on the full path through JsonUtils.IsExists. Only a missing
                // file is seeded, so an existing file is never replaced here, even an incomplete
                // one.
                if (!MI610ThirdEdition.Util.JsonUtils.IsExists(mJsonFilePath + jsonName))
                {
                    // Chooses which built-in table seeds the missing file. Only "LanguageCN.json"
                    // gets the Chinese table. "LanguageEN.json", "LanguageOther.json" and every
                    // other name get the English one, so three of the four branches write the same
                    // content.
                    switch (jsonName)
                    {
                        case "LanguageEN.json":
                            {
                                MI610ThirdEdition.Util.JsonUtils.WriteJsonFile(MI610ThirdEdition.Util.JsonUtils.DoMainToJson(LanguageEn), mJsonFilePath + jsonName);
                            }
                            break;
                        case "LanguageCN.json":
                            {
                                MI610ThirdEdition.Util.JsonUtils.WriteJsonFile(MI610ThirdEdition.Util.JsonUtils.DoMainToJson(LanguageCn), mJsonFilePath + jsonName);
                            }
                            break;
                        case "LanguageOther.json":
                            {
                                // The "other" file starts out as English text, so every key
                                // GetLanguage looks up is present from the start. A translator
                                // changes the values and keeps the keys.
                                MI610ThirdEdition.Util.JsonUtils.WriteJsonFile(MI610ThirdEdition.Util.JsonUtils.DoMainToJson(LanguageEn), mJsonFilePath + jsonName);
                            }
                            break;
                        default:
                            {
                                // Any other file name also gets English content.
                                // GetLanguage("Custom.json"), for example, creates Custom.json in
                                // the Language folder and then loads it.
                                MI610ThirdEdition.Util.JsonUtils.WriteJsonFile(MI610ThirdEdition.Util.JsonUtils.DoMainToJson(LanguageEn), mJsonFilePath + jsonName);
                            }
                            break;
                    };
                }
                // The file is decoded with Encoding.Default, so a hand-edited file must be saved
                // in that encoding for its non-ASCII text to come through unchanged. The using
                // blocks dispose both readers even when a lookup below throws.
                using (StreamReader file = new StreamReader(mJsonFilePath + jsonName, Encoding.Default))
                {
                    using (JsonTextReader reader = new JsonTextReader(file))
                    {
                        // Parses the whole document. The cast requires the root to be a JSON
                        // object, so a top-level array throws InvalidCastException, and an empty
                        // or malformed file makes ReadFrom throw.
                        JObject jobject = (JObject)JToken.ReadFrom(reader);

                        // Each line indexes the object by key. A missing key yields null, and the
                        // ToString call then throws NullReferenceException, which stops loading at
                        // that key. Assignments run in order, so every key before it has already
                        // updated its field. Keys in the file that no line reads are ignored.
                        DEMO_NAME = jobject["DemoName"].ToString();
                        BUTTON_CONNECT = jobject["ButtonConnect"].ToString();
                        BUTTON_DISCONNECT = jobject["ButtonDisConnect"].ToString();
                        BUTTON_READ_CONFIGURAION = jobject["ButtonReadConfiguraion"].ToString();
                        BUTTON_SAVE_CHANGES = jobject["ButtonSaveChanges"].ToString();
                        BUTTON_READ_TAG = jobject["ButtonReadTag"].ToString();
                        BUTTON_FACTORY_DEFAULT = jobject["ButtonFactoryDefault"].ToString();
                        BUTTON_IMPORT_SETTINGS = jobject["ButtonImportSettings"].ToString();
                        BUTTON_EXPORT_SETTINGS = jobject["ButtonExportSettings"].ToString();
                        BUTTON_OPEN_FILE = jobject["ButtonOpenFile"].ToString();
                        BUTTON_START = jobject["ButtonStart"].ToString();
                        BUTTON_STOP = jobject["ButtonStop"].ToString();
                        BUTTON_OPEN_SERIALPORT = jobject["ButtonOpenSerialport"].ToString();
                        BUTTON_CLOSE_SERIALPORT = jobject["ButtonCloseSerialport"].ToString();

                        // Group titles. A file that lacks GruopRFSetting, for example, fails here
                        // after all button fields have already been set.
                        GROUP_CONNECTION = jobject["GruopConnection"].ToString();
                        GROUP_WORK_MODE = jobject["GruopWorkMode"].ToString();
                        GROUP_RF_SETTING = jobject["GruopRFSetting"].ToString();
                        GROUP_READER_INDICATOR = jobject["GruopReaderIndicator"].ToString();
                        GROUP_WIEGAND_OUTPUT_SETTING = jobject["GruopWiegandOutputSettings"].ToString();
                        GROUP_OUTPUT_TIME = jobject["GruopOutputTime"].ToString();
                        GROUP_WIEGAND_FORMAT = jobject["GruopWiegandFormat"].ToString();
                        GROUP_TAG_READING_INTERVAL = jobject["GruopTagReadingInterval"].ToString();
                        GROUP_BAUDRATE_SETTINGS = jobject["GroupBaudrateSettings"].ToString();
                        GROUP_DEVICE_ADDRESS = jobject["GroupDeviceAddress"].ToString();
                        GROUP_RS485_WORK_MODE = jobject["GroupRS485WorkMode"].ToString();
                        GROUP_RS485_OUTPUT_SETTINGS = jobject["GroupRS48OutputSettings"].ToString();
                        GROUP_LED_SETTINGS = jobject["GroupLEDSettings"].ToString();
                        GROUP_SYSTEM_SETTINGS = jobject["GroupSystemSettings"].ToString();
                        GROUP_TRANMISSION_MODE_SWITCH = jobject["GroupTranmissionModeSwitch"].ToString();
                        GROUP_FIRM_DATA = jobject["GroupFirmData"].ToString();
                        GROUP_CAPTURE_DATA = jobject["GroupCaptureData"].ToString();
                        GROUP_READER_OUTPUT_MODE = jobject["GroupOutputMode"].ToString();
                        GROUP_DATA_LOGCAT = jobject["GroupDataLogcat"].ToString();
                        GROUP_TCP_SERVER_PARAMETERS = jobject["GroupTcpServerParameters"].ToString();
                        GROUP_TCP_CLIENT_PARAMETERS = jobject["GroupTcpClientParameters"].ToString();
                        GROUP_TCP_OUTPUT_SETTINGS = jobject["GroupTcpOutputSettings"].ToString();

                        // LABEL_OUTPUT_TIME and LABEL_READING_INTERVAL_TIME read separate keys, so
                        // a file can translate them differently even though both built-in tables
                        // give them the same word.
                        LABEL_READ_TIME = jobject["LabelReadTime"].ToString();
                        LABEL_POWER = jobject["LabelPower"].ToString();
                        LABEL_FREQ = jobject["LabelFreq"].ToString();
                        LABEL_TO = jobject["LabelTo"].ToString();
                        LABEL_OUTPUT_TIME = jobject["LabelOutputTime"].ToString();
                        LABEL_READING_INTERVAL_TIME = jobject["LabelReadingIntervalTime"].ToString();
                        LABEL_START_BYTES = jobject["LabelStartBytes"].ToString();
                        LABEL_DEMO_VERSION = jobject["LabelDemoVersion"].ToString();
                        LABEL_FIRMWARE_VERSION = jobject["LabelFirmwareVersion"].ToString();
                        LABEL_BAUDRATE = jobject["LabelBaudrate"].ToString();
                        LABEL_ADDRESS = jobject["LabelAddress"].ToString();
                        LABEL_OUTPUT_LENGTH = jobject["LabelOutputLength"].ToString();
                        LABEL_STANDY_STATUS = jobject["LabelStandyStatus"].ToString();
                        LABEL_READER_CARD_SATUS = jobject["LabelReadCardStatus"].ToString();
                        LABEL_RS485_START_BYTE = jobject["LabelRS485StartByte"].ToString();
                        LABEL_FILE_SIZE = jobject["LabelFileSize"].ToString();
                        LABEL_FILE_PATH = jobject["LabelFilePath"].ToString();
                        LABEL_WG_MODE = jobject["LabelWgMode"].ToString();
                        LABEL_PORT_NAME = jobject["LabelPortName"].ToString();
                        LABELREADERTYPE = jobject["LabelReaderType"].ToString();
                        LABELENCRYPTEDREADER = jobject["LabelEncryptedReader"].ToString();
                        LABELUNENCRYPTEDREADER = jobject["LabelUnEncryptedReader"].ToString();
                        LABEL_IP_ADDRESS = jobject["LabelIpAddress"].ToString();
                        LABEL_IP_PORT = jobject["LabelIpPort"].ToString();
                        LABEL_INVENTORIED_QUALITY = jobject["LabelInventoriedQuality"].ToString();
                        LABEL_SPEED = jobject["LabelSpeed"].ToString();
                        LABEL_COMMAND_DURATION = jobject["LabelCommandDuration"].ToString();
                        LABEL_TOTAL_TAG_COMMUNICATION = jobject["LabelTotalTagCommunication"].ToString();
                        LABEL_TOTAL_INVENTORY_DURATION = jobject["LabelTotalInventoryDuration"].ToString();
                        LABEL_REFRESH = jobject["LabelRefresh"].ToString();

                        // RBUTTON_FORWARD_OUTPUT and RBUTTON_RS485_FORWARD_OUTPUT likewise come
                        // from separate keys with equal built-in text, and so do the two
                        // inverted-output captions.
                        RBUTTON_READ_ALWAYS = jobject["RButtonReadAlways"].ToString();
                        RBUTTON_BY_TRIGGER = jobject["RButtonByTrigger"].ToString();
                        CBUTTON_BUZZER = jobject["CButtonBuzzer"].ToString();
                        RBUTTON_FORWARD_OUTPUT = jobject["RButtonForwardOutput"].ToString();
                        RBUTTON_INVERTED_OUTPUT = jobject["RButtonInvertedOutput"].ToString();
                        RBUTTON_RS485_FORWARD_OUTPUT = jobject["RButtonRS485ForwardOutput"].ToString();
                        RBUTTON_RS485_INVERTED_OUTPUT = jobject["RButtonRS485InvertedOutput"].ToString();
                        RBUTTON_POLLING_MODE = jobject["RButtonPollingMode"].ToString();
                        RBUTTON_AUTO_WORK = jobject["RButtonAutoWork"].ToString();
                        RBUTTON_ORDINARY_MODE = jobject["RbuttonOrdinaryMode"].ToString();
                        RBUTTON_TRANSMISSION_MODE = jobject["RbuttonTransmissionMode"].ToString();
                        RBUTTON_UPGRADE = jobject["RButtonUpgrade"].ToString();
                        RBUTTON_WG_MODE = jobject["RButtonWgMode"].ToString();
                        RBUTTON_RS485_MODE = jobject["RButtonRS485Mode"].ToString();
                        RBUTTON_TCP_MODE = jobject["RButtonTcpMode"].ToString();
                        RBUTTON_CARD_READER_MODE = jobject["RButtonCardReaderMode"].ToString();
                        RBUTTON_READER_MODE = jobject["RButtonReaderMode"].ToString();
                        CBUTTON_LED_SWITCH = jobject["CButtonLEDSwitch"].ToString();

                        // Column headers come next, then menus, language texts, tab pages and LED
                        // colours. This reading order differs from the order in which the fields
                        // are declared, and it decides which fields remain null when a key is
                        // missing.
                        LIST_NO = jobject["ListNo"].ToString();
                        LIST_CARD_NUMBER = jobject["ListCardNumber"].ToString();
                        LIST_SUCCESS_TIME = jobject["ListSuccessTimes"].ToString();
                        LIST_EPC_LENGTH = jobject["ListEpcLength"].ToString();
                        LIST_EPC_DATA = jobject["ListEpcData"].ToString();
                        LIST_ANDID = jobject["ListAntID"].ToString();
                        LIST_READ_COUNT = jobject["ListReadCount"].ToString();
                        LIST_FREQUENCY = jobject["ListFrequency"].ToString();

                        RMENU_CONFIGURE = jobject["RMenuConfigue"].ToString();
                        RMENU_DELETE_RECORD = jobject["RMenuDeleteRecord"].ToString();
                        RMENU_LANGUAGE = jobject["RMenuLanguage"].ToString();
                        RMENU_HELP = jobject["RMenuHelp"].ToString();
                        RMENU_ABOUT = jobject["RMenuAbout"].ToString();
                        RMENU_SERIALPORT_ASSISTANT= jobject["RMenuSerialportAssistant"].ToString();
                        RMENU_TCP_ASSISTANT= jobject["RMenuTcpAssistant"].ToString();

                        LANGUAGE_TITLE = jobject["LanguageTile"].ToString();
                        LANGUAGE_LABEL = jobject["LanguageLabel"].ToString();
                        LANGUAGE_OTHER = jobject["LanguageOther"].ToString();

                        TAB_PAGE_WG_SETTINGS = jobject["TabPageWgSettings"].ToString();
                        TAB_PAGE_RS485_SETTINGS = jobject["TabPageRS485Settings"].ToString();
                        TAB_PAGE_SYSTEM_SETTINGS = jobject["TabPageSystemSettings"].ToString();

                        LED_COLOR_RED = jobject["LedTypeRad"].ToString();
                        LED_COLOR_GREEN = jobject["LedTypeGreen"].ToString();
                        LED_COLOR_BLUE = jobject["LedTypeBlue"].ToString();
                        LED_COLOR_YELLOW = jobject["LedTypeYellow"].ToString();
                        LED_COLOR_CYAN = jobject["LedTypeCyan"].ToString();
                        LED_COLOR_PURPLE = jobject["LedTypePurple"].ToString();
                        LED_COLOR_WHITE = jobject["LedTypeWhite"].ToString();
                        LED_COLOR_TRUNOFF = jobject["LedTypeTrunOff"].ToString();

                        // Messages are read after all control captions. A file that loads its
                        // controls correctly but misses a message key therefore shows normal
                        // captions while later message fields stay null.
                        MESSAGE_SAVED = jobject["MessageSave"].ToString();
                        MESSAGE_SUCCESS = jobject["MessageSuccess"].ToString();
                        MESSAGE_CONNECT_FAIL = jobject["MessageConnectFail"].ToString();
                        MESSAGE_DISCONNECTED = jobject["MessageDisconnect"].ToString();
                        MESSAGE_CONNECT_SUCCESFUL = jobject["MessageConnectSuccess"].ToString();
                        MESSAGE_FREQ_ERROR = jobject["MessageFreqError"].ToString();
                        MESSAGE_READ_TIME_PARAMETER_ERROR = jobject["MessageReadTimeParameterError"].ToString();
                        MESSAGE_OUTPUT_TIME_PARAMETER_ERROR = jobject["MessageOutputTimeParameterError"].ToString();
                        MESSAGE_DELETE = jobject["MessageDeleteRecord"].ToString();
                        MESSAGE_SAVE_FAILED = jobject["MessageSaveFailed"].ToString();
                        MESSAGE_READCARD_DELAYTIME_ERROR = jobject["MessageSetReadCardDelayTimeFailed"].ToString();
                        MESSAGE_CONFIGURATION_ERROR = jobject["MessageConfigurationError"].ToString();
                        MESSAGE_READ_TAG_ERROR = jobject["MessageReadTagError"].ToString();
                        MESSAGE_READ_CONFIGURATION_OK = jobject["MessageReadConfigurationOK"].ToString();
                        MESSAGE_UNKNOW_LANGUAGE_NOSET = jobject["MessageUnknowLanguageNoSet"].ToString();
                        MESSAGE_CHANGE_LANGUAGE_TIPS = jobject["MessageChageLanguageTips"].ToString();
                        MESSAGE_DEVICE_NO_CONNECTED = jobject["MessageDeviceNoConnected"].ToString();
                        MESSAGE_NOT_FOUND_DEVICE = jobject["MessageNotFoundDevice"].ToString();
                        MESSAGE_FACTORY_DEFAULT_SUCCESS = jobject["MessageFactoryDefaultSuccess"].ToString();
                        MESSAGE_FACTORY_DEFAULT_FAILED = jobject["MessageFactoryDefaultFailed"].ToString();
                        MESSAGE_FILE_NOT_FOUND = jobject["MessageFileNotFound"].ToString();
                        MESSAGE_RS485_ADDRESS_ERROR = jobject["MessageRS485AddressError"].ToString();
                        MESSAGE_IMPORT_SETTING_PARAMETERS_ERROR = jobject["MessageImportSettingParametersError"].ToString();
                        MESSAGE_IMPORT_MODULE_TYPE_ERROR = jobject["MessageModuleTypeError"].ToString();
                        MESSAGE_EXPORT_SETTING_FAILED = jobject["MessageExportSettingFailed"].ToString();
                        MESSAGE_EXPORT_SETTING_SUCCESS = jobject["MessageExportSettingSuccess"].ToString();
                        MESSAGE_IMPORT_SETTING_FAILED = jobject["MessageImportSettingFailed"].ToString();
                        MESSAGE_IMPORT_SETTING_SUCCESSFUL = jobject["MessageImportSettingSuccess"].ToString();
                        MESSAGE_OPEN_FILE_FAILED = jobject["MessageOpenFileFailed"].ToString();
                        MESSAGE_UPGRADE_FAILED = jobject["MessageUpgradeFailed"].ToString();
                        MESSAGE_UPGRADE_COMPLETE = jobject["MessageUpgradeComplete"].ToString();
                        MESSAGE_OPEN_SERIALPORT_SUCCESS = jobject["MessageOpenSerialportSuccess"].ToString();
                        MESSAGE_OPEN_SERIALPORT_FAILED = jobject["MessageOpenSerialportFailed"].ToString();
                        MESSAGE_PLEASE_OPEN_FILE = jobject["MessagePleaseOpenFile"].ToString();
                        MESSAGE_PELASE_DISCONNNECT_DEVICE = jobject["MessagePleaseDisConnect"].ToString();

                        MESSAGE_READER_IPPARAMETERS_ERROR = jobject["MessageReaderIpParametersError"].ToString();
                        MESSAGE_READER_DISCONNECT = jobject["MessageReaderDisConnect"].ToString();
                        MESSAGE_MODULE_FREQUENCY_ERROR = jobject["MessageModuleFrequencyError"].ToString();
                        MESSAGE_FREQ_ERROR_QUANTITY = jobject["MessageFreqErrorQuantity"].ToString();

                        // These are the last two keys read. A load that gets past them without
                        // throwing has assigned every public text field declared above.
                        SAVE_DIALOG_TILE = jobject["SaveFileDialogTitle"].ToString();
                        OPEN_DIALOG_TILE = jobject["OpenFileDialogTitle"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // Passes the failure on. The static constructor catches and logs it, while any
                // other caller of GetLanguage must handle it.
                throw ex;
            }
        }

        /// <summary>
        /// Returns the stored language choice, first creating the Language folder and a default
        /// LanguageSetting.json set to "en" when that file is absent. Only the languageSetting key
        /// is read; the remark written beside it is ignored.
        /// </summary>
        public static LanguageSetting GetLanguageSettings()
        {
            try
            {
                if (!MI610ThirdEdition.Util.JsonUtils.IsExists(mJsonFilePath + "LanguageSetting.json"))
                {
                    // The folder is created here because the default setting file is written into
                    // it next. On later starts the folder already exists and this step is skipped.
                    if (!Directory.Exists(mJsonFilePath))
                    {
                        Directory.CreateDirectory(mJsonFilePath);
                    }
                    CreateDefaultLanguageSettingJsonFile(mJsonFilePath + "LanguageSetting.json");
                }
                // Decoded with Encoding.Default, the same as the language files.
                using (StreamReader file = new StreamReader(mJsonFilePath + "LanguageSetting.json", Encoding.Default))
                {
                    using (JsonTextReader reader = new JsonTextReader(file))
                    {
                        JObject jobject = (JObject)JToken.ReadFrom(reader);
                        LanguageSetting languageSetting = new LanguageSetting();
                        // A missing languageSetting key makes the indexer return null and ToString
                        // throw. A JSON string value comes back as its text without quotes, so
                        // "cn" in the file becomes cn, which the static constructor's switch
                        // matches.
                        languageSetting.languageSetting = jobject["languageSetting"].ToString();
                        return languageSetting;
                    }
                }
            }
            catch (Exception ex)
            {
                // Passed on to the caller; when the caller is the static constructor, its catch
                // block logs it and leaves the setting null.
                throw ex;
            }
        }

        /// <summary>
        /// Writes the default setting file: languageSetting "en" plus a remark naming the codes en,
        /// cn and other. These are the three named cases of the static constructor's switch.
        /// </summary>
        private static void CreateDefaultLanguageSettingJsonFile(string path)
        {
            LanguageSetting languageSetting = new LanguageSetting();
            languageSetting.remark= "English = en, Chinese = cn, Other language = other";
            languageSetting.languageSetting = "en";
            // Serialized through the same JsonUtils helpers used for the language tables.
            // GetLanguageSettings reads the file back right after this call returns.
            MI610ThirdEdition.Util.JsonUtils.WriteJsonFile(MI610ThirdEdition.Util.JsonUtils.DoMainToJson(languageSetting), path);
        }

        /// <summary>
        /// Saves a new language choice by writing LanguageSetting.json. It neither validates lgset
        /// nor reloads any text, so the choice takes effect the next time the static constructor
        /// runs, which happens once per application domain, in practice at the next start.
        /// </summary>
        public static void SetLanguage(string lgset)
        {
            try
            {
                // Makes sure the folder exists before writing. Normally the static constructor has
                // already created it through GetLanguageSettings, but not if that step failed.
                if (!Directory.Exists(mJsonFilePath))
                {
                    Directory.CreateDirectory(mJsonFilePath);
                }

                // The setting content is rebuilt from just these two values rather than read from
                // the existing file and edited.
                LanguageSetting languageSetting = new LanguageSetting();
                languageSetting.remark = "English = en, Chinese = cn, Other language = other";
                // Stored exactly as given. "cn" makes the next start load LanguageCN.json, while
                // "CN" falls to the English default because the switch is case-sensitive, yet
                // GetCurrentLanguageSetting will then report "CN".
                languageSetting.languageSetting = lgset;
                MI610ThirdEdition.Util.JsonUtils.WriteJsonFile(MI610ThirdEdition.Util.JsonUtils.DoMainToJson(languageSetting), mJsonFilePath + "LanguageSetting.json");
            }
            catch (Exception ex)
            {
                // Failures, such as a folder that cannot be created or written, reach the caller.
                throw ex;
            }
        }
    }
}
