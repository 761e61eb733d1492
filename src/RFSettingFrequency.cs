/*
 * Stores one frequency table entry: a label string and three integers. The four-argument
 * constructor sets all of them, and the empty constructor leaves the defaults of null and 0.
 */
namespace MI610ThirdEdition {
    internal class RFSettingFrequency {
        public string chFreq;
        public int iGrade;
        public int iSkip;
        public int dwFreq;

        public RFSettingFrequency(string freq, int grade, int skip, int ifreq)
        {
           
            this.chFreq = freq;
            this.iGrade = grade;
            this.iSkip = skip;
            this.dwFreq = ifreq;
        }

        public RFSettingFrequency()
        {
        }
    }
}
