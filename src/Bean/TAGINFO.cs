using System.Runtime.InteropServices;

namespace MI610ThirdEdition.Bean
{
    /// <summary>
    /// One tag as UHFReadTag returns it: epcInfoLength raw bytes in epcInfo.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct TAGINFO
    {
        public byte epcInfoLength;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] epcInfo;
    }
}
