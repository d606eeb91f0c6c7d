using System;

namespace machetaETR
{
    class globalVar
    {
        // sender data
        public static string senderID;
        public static string senderCodingSchema;
        public static string senderRole;

        // receiver data
        public static string receiverID;
        public static string receiverCodingSchema;
        public static string receiverRole;

        public static string csvFilesPath;

        public static string strCopyright, strVersion;
        public static bool bFlRomLang;
        /// <summary>
        /// This is an instance method that only writes static fields, so callers need an object to
        /// run it. Calling it again overwrites any values changed since.
        /// </summary>
        public void initGlobalVar()
        {
            senderID = "30XROOPCOM-----C";
            senderCodingSchema = "A01";
            senderRole = "A33";

            receiverID = "10X1001B1001B61Q";
            receiverCodingSchema = "A01";
            receiverRole = "A32";

            csvFilesPath = "csvFiles";

            bFlRomLang = true;

            string strCurrYear = DateTime.Now.Year.ToString();
            // Shows one year when the current year equals the starting year, and otherwise a range
            // ending at the current year.
            strCopyright = (strCurrYear == "2018") ? "© BELNEZO SA, 2018" : "© BELNEZO SA, 2018 - " + strCurrYear;
            strVersion = "vers. 1.0.0";
        }
    }
}
