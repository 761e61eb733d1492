namespace MI610ThirdEdition.Bean
{
    /// <summary>
    /// The frequency region a network reader reports: a region with start and end channel, or
    /// region 4 with a user-defined start frequency (kHz), interval and channel count.
    /// </summary>
    class FrequencyRegionBean
    {
        public byte btRegion;
        public byte btFrequencyStart;
        public byte btFrequencyEnd;
        public byte btUserDefineFrequencyInterval;
        public byte btUserDefineChannelQuantity;
        public int nUserDefineStartFrequency;
    }
}
