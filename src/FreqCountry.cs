namespace MI610ThirdEdition {
    /// <summary>
    /// Fixed table of regional bands, built once by the static constructor before FreqCountrys is
    /// first used. The array is public and writable, so any caller can alter the shared entries.
    /// </summary>
    internal class FreqCountry {
        public static RFSettingFrequency[] FreqCountrys;
        static FreqCountry()
        {
            // 25 slots, indices 0 to 24, all filled below. Each index equals the two-digit code
            // that opens its label, so reordering or inserting rows breaks that match.
            RFSettingFrequency[] t = new RFSettingFrequency[25];
            string freq = "00---FCC(American)";
            // Hex counts in this table: 0x3f = 63, 0x10 = 16, 0x11 = 17, 0x23 = 35, 0x17 = 23,
            // 0x2a = 42.
            int grade = 0x3f;
            int skip = 400;
            int ifreq = 902600;
            t[0] = new RFSettingFrequency(freq, grade, skip, ifreq);
            freq = "01---ETSI EN 300-220(Europe300-220)";
            grade = 11;
            skip = 200;
            ifreq = 865500;
            t[1] = new RFSettingFrequency(freq, grade, skip, ifreq);
            freq = "02---ETSI EN 302-208(Europe302-208)";
            grade = 4;
            skip = 600;
            ifreq = 865700;
            t[2] = new RFSettingFrequency(freq, grade, skip, ifreq);
            freq = "03---HK920-925(Hong Kong)";
            grade = 10;
            skip = 500;
            ifreq = 920250;
            t[3] = new RFSettingFrequency(freq, grade, skip, ifreq);
            freq = "04---TaiWan 922-928(Taiwan)";
            grade = 12;
            skip = 500;
            ifreq = 922250;
            t[4] = new RFSettingFrequency(freq, grade, skip, ifreq);
            freq = "05---Japan 952-954(Japan)";
            // This row holds 0 in every number, while row 14 holds -1. A check for one of these
            // values does not match the other.
            grade = 0;
            skip = 0;
            ifreq = 0;
            t[5] = new RFSettingFrequency(freq, grade, skip, ifreq);
            freq = "06---Japan 952-955(Japan)";
            grade = 14;
            skip = 200;
            ifreq = 952200;
            t[6] = new RFSettingFrequency(freq, grade, skip, ifreq);
            // Same numbers as row 2, under a different label.
            freq = "07---ETSI EN 302-208(Europe)";
            grade = 4;
            skip = 600;
            ifreq = 865700;
            t[7] = new RFSettingFrequency(freq, grade, skip, ifreq);
            freq = "08---Korea 917-921(Korea)";
            grade = 6;
            skip = 600;
            ifreq = 917300;
            t[8] = new RFSettingFrequency(freq, grade, skip, ifreq);
            freq = "09---Malaysia 919-923(Malaysia)";
            grade = 8;
            skip = 500;
            ifreq = 919250;
            t[9] = new RFSettingFrequency(freq, grade, skip, ifreq);
            freq = "10--China 920-925(China)";
            grade = 0x10;
            skip = 250;
            ifreq = 920625;
            t[10] = new RFSettingFrequency(freq, grade, skip, ifreq);
            freq = "11--Japan 952-956(Japan)";
            grade = 4;
            // 0x4b0 is 1200, the largest skip in the table.
            skip = 0x4b0;
            ifreq = 952400;
            t[11] = new RFSettingFrequency(freq, grade, skip, ifreq);
            freq = "12--South Africa 915-919(Poncho)";
            grade = 0x11;
            skip = 200;
            ifreq = 915600;
            t[12] = new RFSettingFrequency(freq, grade, skip, ifreq);
            freq = "13--Brazil 902-907/915-928(Brazil)";
            grade = 0x23;
            skip = 500;
            ifreq = 902750;
            t[13] = new RFSettingFrequency(freq, grade, skip, ifreq);
            freq = "14--Thailand 920-925(Thailand)";
            grade = -1;
            skip = -1;
            ifreq = -1;
            t[14] = new RFSettingFrequency(freq, grade, skip, ifreq);
            freq = "15--Singapore 920-925(Singapore)";
            grade = 10;
            skip = 500;
            ifreq = 920250;
            t[15] = new RFSettingFrequency(freq, grade, skip, ifreq);
            freq = "16--Australia 920-926(Australia)";
            grade = 12;
            skip = 500;
            ifreq = 920250;
            // Indices from here on are written in hex, 0x10 = 16 up to 0x18 = 24, and still match
            // the label codes.
            t[0x10] = new RFSettingFrequency(freq, grade, skip, ifreq);
            freq = "17--India 865-867(India)";
            grade = 4;
            skip = 600;
            ifreq = 865100;
            t[0x11] = new RFSettingFrequency(freq, grade, skip, ifreq);
            freq = "18--Uruguay 916-928(Uruguay)";
            grade = 0x17;
            skip = 500;
            ifreq = 916250;
            t[0x12] = new RFSettingFrequency(freq, grade, skip, ifreq);
            freq = "19--Vietnam 920-925(Vietnam)";
            grade = 10;
            skip = 500;
            ifreq = 920250;
            t[0x13] = new RFSettingFrequency(freq, grade, skip, ifreq);
            freq = "20--Israel 915-917";
            // Grade 1 with skip 0, the only row with that pair.
            grade = 1;
            skip = 0;
            ifreq = 916250;
            t[20] = new RFSettingFrequency(freq, grade, skip, ifreq);
            freq = "21--Philippines 918-920(Philippines)";
            grade = 4;
            skip = 500;
            ifreq = 918250;
            t[0x15] = new RFSettingFrequency(freq, grade, skip, ifreq);
            freq = "22--Canada 902-928(Canada)";
            grade = 0x2a;
            skip = 500;
            ifreq = 902750;
            t[0x16] = new RFSettingFrequency(freq, grade, skip, ifreq);
            freq = "23--Indonesia 923-925(Indonesia)";
            grade = 4;
            skip = 500;
            ifreq = 923250;
            t[0x17] = new RFSettingFrequency(freq, grade, skip, ifreq);
            freq = "24--New Zealand 921.5-928(New Zealand)";
            grade = 11;
            skip = 500;
            ifreq = 922250;
            t[0x18] = new RFSettingFrequency(freq, grade, skip, ifreq);
            FreqCountrys = t;
        }
    }
}
