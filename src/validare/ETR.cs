/*
 * Static yes-or-no checks for form fields, each taking a string and returning whether it has the
 * expected shape or value. The methods share no state, and none depends on another having run.
 * Date and participant-code checks go through generic's shared helpers, while the coded-list
 * checks build their allowed set afresh on each call.
 */
using System;
using System.Linq;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace machetaETR.validare
{
    class ETR
    {
        /// <summary>
        /// Counts characters and accepts 1 to 35 inclusive, so an empty string fails.
        /// </summary>
        public static bool Lungime(string str)
        {
            return str.Count() >= 1 && str.Count() <= 35;
        }

        /// <summary>
        /// Accepts whole numbers 1 to 999. Text that is not numeric or overflows Int32 throws and
        /// falls into the catch, so it returns false.
        /// </summary>
        public static bool versiuneDocument(string versiuneDocument) {
        try
            {
            int versiune = Convert.ToInt32(versiuneDocument);

            return (versiune > 0 && versiune < 1000);
             }

             catch
            {
                return false;
            }
        }
        public static bool verify_date(string strDate)
        {
            DateTime dt;
            // The text must parse as year-month-day with '-' under the invariant culture and again
            // under the current culture, so an impossible day such as 30 February fails both.
            if (generic.dataCalendar(strDate, generic.separatori.Minus) == true && DateTime.TryParseExact(strDate, "yyyy-MM-dd", CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None, out dt))
            {
                return true;
                
            }
                
            return false;
            
        }

        public static bool messageTypeValidation(string msgType)
        {
            List<string> LISTA = new List<string>();

            string cod;
            // Builds A01 through A67. The last pass, x = 66, gives "A67", and two-digit padding
            // turns 1 into "01".
            for (int x = 0; x < 67; x++)
            {
                cod = "A" + (x + 1).ToString("00");

                LISTA.Add(cod);

            }

            return LISTA.Contains(msgType);

        }

        public static bool tipBusiness(string businessT)
        {
            List<string> LISTA = new List<string>();

            string cod;
            // Same scheme as messageTypeValidation, but runs to A90.
            for (int x = 0; x < 90; x++)
            {
                cod = "A" + (x + 1).ToString("00");

                LISTA.Add(cod);

            }

            return LISTA.Contains(businessT);

        }

        public static bool tb_tipCurba(string tipCurba)
        {
            // The pattern is not anchored, but the length check of 3 makes it cover the whole
            // string, so only A01 to A05 pass.
            string pattern = @"[A][0][1-5]";
            if (tipCurba.Count() == 3 && Regex.IsMatch(tipCurba, pattern))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public static bool rezolutie(string rezolutie)
        {

            // An exact, case-sensitive match against the three listed values.
            if (rezolutie == "P1D" || rezolutie == "P1M" || rezolutie == "P1Y")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static bool codeEICY(string eicYCode)
        {
            string pattern = @"^[0-9][0-9][Y].+";
            // The pattern is anchored at the start and needs at least one character after the type
            // letter, so the Y must be the third character within a 16-character code.
            if (eicYCode.Length == 16 && Regex.IsMatch(eicYCode, pattern))
                return true;
            return false;
        }

        /// <summary>
        /// Same shape check as codeEICY, but the third character must be X.
        /// </summary>
        public static bool codeEICX(string eicXCode)
        {
            string pattern = @"^[0-9][0-9][X].+";
            if (eicXCode.Length == 16 && Regex.IsMatch(eicXCode, pattern))
                return true;
            return false;
        }

        public static bool cantitate(string cantitate)
        {
            decimal result;
            // The 17-character limit also counts the sign and the decimal separator. TryParse uses
            // the current culture, so which separator is accepted depends on the machine.
            if (cantitate.Length <= 17 && decimal.TryParse(cantitate, out result))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Follows the same length and parse rules as cantitate.
        /// </summary>
        public static bool pret(string pret)
        {
            decimal result;
            if (pret.Length <= 17 && decimal.TryParse(pret, out result))
            {
                return true;
            }
            return false;
        }

        public static bool participantCodACER(string cod)
        {
            
            return generic.codACER(cod);
        }

        public static bool reasonCode(string reasonC)
        {
            List<string> LISTA = new List<string>();
            string cod;
            // The allowed set is A01–A10, A20–A30, A41–A99 and B01–B17, which is 97 codes. A11–A19
            // and A31–A40 are rejected.
            for (int x = 1; x <= 10; x++)
            {
                cod = "A" + x.ToString("00");

                LISTA.Add(cod);

            }

            for (int x = 20; x <= 30; x++)
            {
                cod = "A" + x.ToString("00");

                LISTA.Add(cod);

            }

            for (int x = 41; x <= 99; x++)
            {
                cod = "A" + x.ToString("00");

                LISTA.Add(cod);
            
            }

            for (int x = 1; x <= 17; x++)
            {
                cod = "B" + x.ToString("00");

                LISTA.Add(cod);

            }
            return LISTA.Contains(reasonC);
        }

    }
}
