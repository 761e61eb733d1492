using System.Runtime.InteropServices;

namespace MI610ThirdEdition.Bean
{
    /// <summary>
    /// One card frame of a network reader in card-reader or reader mode.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct TCP_MODE_INVENTORY_BEAN
    {
        public byte epcLen;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] epc;
    }
}
