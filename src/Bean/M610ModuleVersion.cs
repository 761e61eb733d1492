/*
 * Holds fixed hardware and firmware version strings for two module variants. Each variant's pair
 * of constants shares a name prefix.
 */
namespace MI610ThirdEdition.Bean {
    internal class M610ModuleVersion {
        public const string QM100_UM022_RF3225_HardwareVersion = "QM100 30dBm V1.1";
        public const string QM100_UM022_RF3225_FirmwarewareVersion = "V2.12";
        public const string QM100_UM024_SKY65111_HardwareVersion = "QM100 30dBm V1.3.1";
        public const string QM100_UM024_SKY65111_FirmwarewareVersion = "V2.4.2";
    }
}
