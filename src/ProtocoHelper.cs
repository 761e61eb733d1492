/*
 * Declares the entry points of the reader's native driver and the numeric codes that go with them.
 * The class keeps no state, so anything that lasts between calls, such as the open connection,
 * lives inside the native library. A session opens with DeviceInitCommunicate and closes with
 * DeviceExitCommunicate. Most calls take the reader address as their first byte and pass values
 * back through ref parameters or caller-owned buffers. Tag and inventory lists come back as
 * unmanaged arrays of structs, which StructUtils<T> allocates, converts and frees around the call.
 */
namespace MI610ThirdEdition {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Constants and the calls into the reader's driver library UHFProtocol.dll. Every call
    /// returns DEVICE_ERROR_OK on success, or an error code such as DEVICE_ERROR_NO_CONNECT.
    /// </summary>
    internal class ProtocoHelper {
        /// <summary>
        /// Zero is success, so any other result is a failure code; ReaderTests compares a call's
        /// result directly with DEVICE_ERROR_NO_CONNECT.
        /// </summary>
        public const int DEVICE_ERROR_OK = 0;
        public const int DEVICE_ERROR_NOT_FOUND_DEVICE = 1;
        public const int DEVICE_ERROR_NO_CONNECT = 2;

        public const byte READ_TYPE_CONNECT = 0;

        public const byte DEVICE_HEDY_READER_MODULE = 0;
        public const byte DEVICE_OLD_READER_MODULE = 1;
        public const byte DEVICE_LS_G2_READER_MODULE = 2;
        public const byte DEVICE_M610_READER_MDOULE = 3;

        /// <summary>
        /// One constant names the library for every import, so all entry points load from the same
        /// file; the name has no path, so the runtime's usual library search locates it.
        /// </summary>
        private const string DLL = "UHFProtocol.dll";

        /// <summary>
        /// Port 100 is the USB reader, any other port the serial port with that index.
        /// </summary>
        [DllImport(DLL)] public static extern byte DeviceInitCommunicate(int port, int baudrate);
        /// <summary>
        /// Ends the session that DeviceInitCommunicate opened; after a disconnect, ReaderTests
        /// expects UHFSetAddress to return DEVICE_ERROR_NO_CONNECT.
        /// </summary>
        [DllImport(DLL)] public static extern int DeviceExitCommunicate();
        /// <summary>
        /// C# requires a variable to be assigned before it is passed by ref, so a call that writes
        /// nothing leaves the caller's starting value in module.
        /// </summary>
        [DllImport(DLL)] public static extern int HandShakeConnect(byte addr, byte mode, ref byte module);

        /// <summary>
        /// Calls with ref byte data, ref byte length and byte size share one shape: ref byte
        /// marshals as a pointer, so passing ref buffer[0] hands over the array's storage, pinned
        /// for the call. Because size and length are bytes, neither can exceed 255.
        /// </summary>
        [DllImport(DLL)] public static extern int UHFGetDeviceVersion(byte addr, ref byte data, ref byte length, byte size);
        [DllImport(DLL)] public static extern int UHFGetM610FirmwareVersion(byte addr, ref byte data, ref byte length, byte size);
        [DllImport(DLL)] public static extern int UHFGetM610HardwareVersion(byte addr, ref byte data, ref byte length, byte size);
        /// <summary>
        /// Unlike UHFGetReaderPower's byte, the power here is an int. ReaderTests divides it by 100
        /// before comparing it with the power list, so a reading of 3000 matches the entry "30".
        /// </summary>
        [DllImport(DLL)] public static extern int UHFGetM610Power(byte addr, ref int power);
        [DllImport(DLL)] public static extern int UHFSetM610Power(byte addr, int power);
        [DllImport(DLL)] public static extern int UHFSetM610Configer(byte addr, byte value);
        [DllImport(DLL)] public static extern int UHFGetBuzzerandLed(byte addr, ref byte value);
        [DllImport(DLL)] public static extern int UHFSetBuzzerAndLed(byte addr, byte value);
        [DllImport(DLL)] public static extern int UHFGetReaderWorkMode(byte addr, ref byte value);
        [DllImport(DLL)] public static extern int UHFSetReaderWorkMode(byte addr, byte value);
        [DllImport(DLL)] public static extern int UHFGetReaderTriggerTime(byte addr, ref byte value);
        [DllImport(DLL)] public static extern int UHFSetReaderTriggerTime(byte addr, byte value);
        /// <summary>
        /// The four Wiegand format values come back as separate ref bytes rather than in a buffer;
        /// UHFSetWGFormat takes them in the same order.
        /// </summary>
        [DllImport(DLL)] public static extern int UHFGetWGFormat(byte addr, ref byte labelSaveArea, ref byte startByte, ref byte uidLength, ref byte cardOrder);
        [DllImport(DLL)] public static extern int UHFSetWGFormat(byte addr, byte labelSaveArea, byte startByte, byte uidLength, byte cardOrder);
        [DllImport(DLL)] public static extern int UHFGetReaderPower(byte addr, ref byte power);
        [DllImport(DLL)] public static extern int UHFSetReaderPower(byte addr, byte power);
        [DllImport(DLL)] public static extern int UHFGetWorkArea(byte addr, ref byte area);
        [DllImport(DLL)] public static extern int UHFSetWorkArea(byte addr, byte area);
        /// <summary>
        /// The start frequency is an int, while the other three values are bytes; the setter takes
        /// the same four values in the same order.
        /// </summary>
        [DllImport(DLL)] public static extern int UHFGetReaderFrequency(byte addr, ref byte readerType, ref byte freqSpace, ref byte freqQuality, ref int startFreq);
        [DllImport(DLL)] public static extern int UHFSetReaderFrequency(byte addr, byte readerType, byte freqSpace, byte freqQuality, int startFreq);
        [DllImport(DLL)] public static extern int UHFGetReaderOuputTime(byte addr, ref byte value);
        [DllImport(DLL)] public static extern int UHFSetReaderOuputTime(byte addr, byte value);
        [DllImport(DLL)] public static extern int UHFGetNotTakeCardAwayTime(byte addr, ref byte value);
        [DllImport(DLL)] public static extern int UHFSetNotTakeCardAwayTime(byte addr, byte value);
        /// <summary>
        /// The time is a byte, so values above 255 cannot be sent. ReaderTests expects the
        /// configure form to accept 255 and to refuse 0 and 256 before it reports success.
        /// </summary>
        [DllImport(DLL)] public static extern int UHFSetReaderInvalidTime(byte addr, byte value);
        [DllImport(DLL)] public static extern int UHFGetWiegandMode(byte addr, ref byte value);
        [DllImport(DLL)] public static extern int UHFSetWiegandMode(byte addr, byte value);
        [DllImport(DLL)] public static extern int UHFGetAddress(byte addr, ref byte value);
        [DllImport(DLL)] public static extern int UHFSetAddress(byte addr, byte value);
        /// <summary>
        /// The baudrate is an int because rates such as 115200 do not fit in a byte.
        /// </summary>
        [DllImport(DLL)] public static extern int UHFGetBaudrate(byte addr, ref int baudrate);
        [DllImport(DLL)] public static extern int UHFSetBaudrate(byte addr, int baudrate);
        [DllImport(DLL)] public static extern int UHFGetRS485Format(byte addr, ref byte data, ref byte length, byte size);
        /// <summary>
        /// The set call has a length but no separate size, so the caller's count is the only bound
        /// given for the buffer.
        /// </summary>
        [DllImport(DLL)] public static extern int UHFSetRS485Format(byte addr, ref byte data, byte length);
        [DllImport(DLL)] public static extern int UHFGetLED(byte addr, ref byte value);
        [DllImport(DLL)] public static extern int UHFSetLED(byte addr, byte value);
        [DllImport(DLL)] public static extern int UHFGetReaderFunc(byte addr, ref byte value);
        [DllImport(DLL)] public static extern int UHFSetReaderFunc(byte addr, byte value);
        [DllImport(DLL)] public static extern int UHFGetReaderPwdAndAuthenticationMode(byte addr, ref byte data, ref byte length, byte size);
        [DllImport(DLL)] public static extern int UHFGetTransparentTransmissionModeSwitch(byte addr, ref byte value);
        [DllImport(DLL)] public static extern int UHFSetTransparentTransmissionModeSwitch(byte addr, byte value);

        /// <summary>
        /// Fills up to maxCount TAGINFO entries at tagInfo and returns their number in totalCount.
        /// </summary>
        [DllImport(DLL)] public static extern int UHFReadTag(byte addr, IntPtr tagInfo, ref int totalCount, int maxCount);

        /// <summary>
        /// Firmware upgrade: packets are sent in order, from index 0 to packetCount - 1.
        /// </summary>
        [DllImport(DLL)] public static extern int UHFUpgradeFirmware(byte addr, int packetIndex, int packetCount, ref byte data, int length);

        /// <summary>
        /// These calls use int lengths, so they are not held to the 255-byte limit of the
        /// byte-sized reads above; SerialportAssistant takes its size as an unsigned int.
        /// </summary>
        [DllImport(DLL)] public static extern int SerialportAssistant(ref byte data, ref int length, uint size);
        [DllImport(DLL)] public static extern int StopSerialportDisplayAssist();
        [DllImport(DLL)] public static extern int CapturePollingCmd(byte addr, ref byte data, ref int length);
        [DllImport(DLL)] public static extern int PollingDevice(byte addr, ref byte data, ref int length, int size, int timeout);

        /// <summary>
        /// These five return bytes in data and their count in length, with an int size, following
        /// the same int-length shape as the assistant calls.
        /// </summary>
        [DllImport(DLL)] public static extern int UHFGetSetReaderTCPModeCommand(byte addr, byte mode, ref byte data, ref int length, int size);
        [DllImport(DLL)] public static extern int UHFGetSetTCPOutputForamtCommand(byte addr, byte order, byte outputLength, byte startByte, ref byte data, ref int length, int size);
        [DllImport(DLL)] public static extern int UHFGetSetWorkAntennaCommand(byte addr, ref byte data, ref int length, int size);
        [DllImport(DLL)] public static extern int UHFGetRealTimeInventoryCommand(byte addr, ref byte data, ref int length, int size);
        [DllImport(DLL)] public static extern int UHFGetReadFrequencyRegionCommand(byte addr, ref byte data, ref int length, int size);
        /// <summary>
        /// These two take no reader address; they work on a byte stream the caller already holds.
        /// beans must point at a block of at least maxCount structs, such as
        /// StructUtils&lt;T&gt;.GetStructToIntPtr(maxCount) returns, and the caller frees it with
        /// CloseIntPtr afterwards.
        /// </summary>
        [DllImport(DLL)] public static extern int UHFGetTcpModeInventoryBean(ref byte stream, int streamLength, IntPtr beans, ref int count, int maxCount);
        [DllImport(DLL)] public static extern int UHFGetRealTimeInventoryBean(ref byte stream, int streamLength, IntPtr beans, ref int count, int maxCount);
    }
}
