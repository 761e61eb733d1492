using System.Runtime.InteropServices;

namespace MI610ThirdEdition.Bean
{
    /// <summary>
    /// One frame of a network reader in real-time inventory: the whole frame in
    /// dataBufferStream, and for a 0x89 frame its tag (epcLen > 0) or round summary (epcLen 0).
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct REAL_INVENTORY_BEAN
    {
        public byte command;
        public byte isValidInvetoryBean;
        public byte freqAnt;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] pc;
        public byte epcLen;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] epc;
        public byte rssi;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] readRate;
        public int dataBufferStreamLength;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] dataBufferStream;
    }
}
