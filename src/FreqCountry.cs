/*
 * Builds a 25-entry table of regional frequency settings once, in the static constructor, and
 * exposes it through FreqCountry.FreqCountrys. Each entry pairs a display label with the three
 * integer values that RFSettingFrequency stores. The two-digit number at the start of each label
 * equals that entry's array index. Several entries carry identical numbers, such as entries 2 and
 * 7, or 3, 15 and 19, so the numbers alone cannot identify an entry.
 */
namespace MI610ThirdEdition {
    internal class FreqCountry {
        /// <summary>
        /// Indexed by the region number, 0 to 24. The field is public and writable, so any change
        /// to the array or its entries is seen by every reader.
        /// </summary>
        public static RFSettingFrequency[] FreqCountrys;
        static FreqCountry()
        {
            // The array length must equal the highest index assigned below plus one, because a
            // slot that is never assigned would stay null.
            RFSettingFrequency[] t = new RFSettingFrequency[25];
            t[0] = new RFSettingFrequency("00---FCC(American)", 63, 400, 902600);
            t[1] = new RFSettingFrequency("01---ETSI EN 300-220(Europe300-220)", 11, 200, 865500);
            t[2] = new RFSettingFrequency("02---ETSI EN 302-208(Europe302-208)", 4, 600, 865700);
            t[3] = new RFSettingFrequency("03---HK920-925(Hong Kong)", 10, 500, 920250);
            t[4] = new RFSettingFrequency("04---TaiWan 922-928(Taiwan)", 12, 500, 922250);
            t[5] = new RFSettingFrequency("05---Japan 952-954(Japan)", 0, 0, 0);
            t[6] = new RFSettingFrequency("06---Japan 952-955(Japan)", 14, 200, 952200);
            t[7] = new RFSettingFrequency("07---ETSI EN 302-208(Europe)", 4, 600, 865700);
            t[8] = new RFSettingFrequency("08---Korea 917-921(Korea)", 6, 600, 917300);
            t[9] = new RFSettingFrequency("09---Malaysia 919-923(Malaysia)", 8, 500, 919250);
            t[10] = new RFSettingFrequency("10--China 920-925(China)", 16, 250, 920625);
            t[11] = new RFSettingFrequency("11--Japan 952-956(Japan)", 4, 1200, 952400);
            t[12] = new RFSettingFrequency("12--South Africa 915-919(Poncho)", 17, 200, 915600);
            t[13] = new RFSettingFrequency("13--Brazil 902-907/915-928(Brazil)", 35, 500, 902750);
            t[14] = new RFSettingFrequency("14--Thailand 920-925(Thailand)", -1, -1, -1);
            t[15] = new RFSettingFrequency("15--Singapore 920-925(Singapore)", 10, 500, 920250);
            t[16] = new RFSettingFrequency("16--Australia 920-926(Australia)", 12, 500, 920250);
            t[17] = new RFSettingFrequency("17--India 865-867(India)", 4, 600, 865100);
            t[18] = new RFSettingFrequency("18--Uruguay 916-928(Uruguay)", 23, 500, 916250);
            t[19] = new RFSettingFrequency("19--Vietnam 920-925(Vietnam)", 10, 500, 920250);
            t[20] = new RFSettingFrequency("20--Israel 915-917", 1, 0, 916250);
            t[21] = new RFSettingFrequency("21--Philippines 918-920(Philippines)", 4, 500, 918250);
            t[22] = new RFSettingFrequency("22--Canada 902-928(Canada)", 42, 500, 902750);
            t[23] = new RFSettingFrequency("23--Indonesia 923-925(Indonesia)", 4, 500, 923250);
            t[24] = new RFSettingFrequency("24--New Zealand 921.5-928(New Zealand)", 11, 500, 922250);
            // The static constructor runs before the first access to FreqCountrys, so readers
            // always get the filled table.
            FreqCountrys = t;
        }
    }
}
