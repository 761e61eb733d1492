using MI610ThirdEdition.Bean;

namespace MI610ThirdEdition
{
    /// <summary>
    /// Output power range in dBm of an M610 module, by its hardware version.
    /// </summary>
    class M610PowerRange
    {
        private int mMinPower;
        private int mMaxPower;

        private M610PowerRange(int minPower, int maxPower)
        {
            mMinPower = minPower;
            mMaxPower = maxPower;
        }

        /// <summary>
        /// The SKY65111 build covers 10 to 30; the RF3225 build, and any other version, 18 to 30.
        /// </summary>
        public static M610PowerRange GetPowerRange(string hardwareVersion)
        {
            if (hardwareVersion == M610ModuleVersion.QM100_UM024_SKY65111_HardwareVersion)
            {
                return new M610PowerRange(10, 30);
            }
            return new M610PowerRange(18, 30);
        }

        public int getMinPower()
        {
            return mMinPower;
        }

        public int getMaxPower()
        {
            return mMaxPower;
        }
    }
}
