/*
 * Shared format checks used by ETR. One parses a year-month-day date with a selectable separator,
 * and the other matches the participant code pattern.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace machetaETR.validare
{
    class generic
    {

    public enum separatori
        {

            Minus,
            Punct,
            Niciunul
        }

        /// <summary>
        /// Niciunul maps to an empty separator, which gives the format "yyyyMMdd".
        /// </summary>
        private static string selectieSeparator(separatori tip)
        {
            string caracter;
            switch (tip)
            {
                case separatori.Minus:
                    caracter = "-";
                    break;
                case separatori.Punct:
                    caracter = ".";
                    break;
                default:
                    caracter = "";
                    break;            
            }
            return caracter;
        }

        public static bool dataCalendar(string data, separatori caracterSeparator)
        {
            
            string separator = selectieSeparator(caracterSeparator);
            DateTime dataValidata;
           
            // The empty string is rejected up front. With Punct, for example, the format becomes
            // "yyyy.MM.dd".
            if (data != "" && DateTime.TryParseExact(data, "yyyy" + separator + "MM" + separator + "dd", CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dataValidata))
            {         
                return true;                   
            }
            return false;            
        }

        public static bool codACER(string codACER)
        {
            Regex regex = new Regex(@"^([A-Za-z0-9_]{9}\.[A-Z]{2})$");
            // A match means nine word characters, a dot and two uppercase letters, which is 12
            // characters. The length check also rejects a trailing newline, which $ would
            // otherwise allow.
            if (regex.IsMatch(codACER) && codACER.Length == 12)
            {
                return true;
            }
            return false;
        }

    }
}
