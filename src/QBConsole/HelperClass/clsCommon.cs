/*
 * Static text helpers. WriteErrorLogs appends a timestamped message to a per-day file in a Logs
 * folder beside the running assembly. ConvertDate_QBFormat turns a date string into year-month-day
 * form. RemoveSpecialCharacters cuts a value to a length chosen by its field type, then keeps only
 * an allowed set of characters, and CleanToUpper upper-cases that result. retMessage is one static
 * collection shared by every caller in the process.
 */
using System;
using System.Text;
using System.IO;
using System.Collections.Specialized;

namespace QBConsole.HelperClass
{
    public static class clsCommon
    {
        public static NameValueCollection retMessage = new NameValueCollection();

        public static void WriteErrorLogs(string Message)
        {
            try
            {
                // Month and day are not zero-padded, so month 3 and day 5 give a file name ending
                // in -3-5-Log.txt, one file per calendar day.
                string date = DateTime.Today.Year.ToString() + "-" + DateTime.Today.Month.ToString() + "-" + DateTime.Today.Day.ToString();
                StreamWriter log;
                // File.AppendText creates a missing file but needs the Logs folder to exist. Any
                // failure while opening or writing is swallowed by the empty catch, so logging
                // never throws to the caller.
                log = File.AppendText(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Logs\\" + date + "-Log.txt");

                log.WriteLine(DateTime.Now.ToString() + "  " + Message);
                log.Close();
                log.Dispose();
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Upper-casing runs after sanitizing, so an escaped ampersand comes back as &amp;AMP;.
        /// </summary>
        public static string CleanToUpper(string str, string type)
        {
            return RemoveSpecialCharacters(str, type).ToUpper();
        }

        public static string ConvertDate_QBFormat(string Date)
        {
            string str = "";
            try
            {
                // Convert.ToDateTime parses with the current culture, and month and day are then
                // zero-padded, so month 3 and day 5 give year-03-05. A null input parses to
                // DateTime.MinValue rather than falling back.
                DateTime dt = Convert.ToDateTime(Date);

                str = dt.Year.ToString() + "-" + (dt.Month.ToString().Length == 1 ? "0" + dt.Month : dt.Month.ToString()) + "-" + (dt.Day.ToString().Length == 1 ? "0" + dt.Day : dt.Day.ToString());
            }
            catch (Exception)
            {
                // The fallback reads the input split on '/' as month/day/year, or as day/month/year
                // when the first part is above 12, and zero-pads month and day. If there are fewer
                // than three parts, it throws out of this method.
                string[] arrDate = Date.Split('/');
                int firstPart;
                // For example, 25/3/Y has a first part of 25, so it is read day-first and gives
                // Y-03-25.
                bool dayFirst = int.TryParse(arrDate[0], out firstPart) && firstPart > 12;
                str = arrDate[2].ToString() + "-" + (dayFirst ? arrDate[1] : arrDate[0]).PadLeft(2, '0') + "-" + (dayFirst ? arrDate[0] : arrDate[1]).PadLeft(2, '0');
            }
            return str;
        }

        public static string RemoveSpecialCharacters(string str, string Type)
        {
                // The first Type branch that matches sets the cap, so State is cut to 25 and
                // Country to 31. A Type that matches no branch keeps its full length. Cutting
                // happens before trimming and filtering, so the result can end up shorter than the
                // cap. A null str throws a NullReferenceException.
                if (Type == "Address")
                    str = str.Length > 41 ? str.Substring(0, 41) : str;
                else if (Type == "City" || Type == "Country") 
                    str = str.Length > 31 ? str.Substring(0, 31) : str;
                else if (Type == "SKU" || Type == "Item" || Type == "PaymentMethod" || Type == "Country")
                    str = str.Length > 31 ? str.Substring(0, 31) : str;
                else if (Type == "Ship")
                    str = str.Length > 15 ? str.Substring(0, 15) : str;
                else if (Type == "Customer")
                    str = str.Length > 41 ? str.Substring(0, 41) : str;
                else if (Type == "MiddleName" || Type == "SalesRep")
                    str = str.Length > 5 ? str.Substring(0, 5) : str;
                else if (Type == "FirstName" || Type == "State")
                    str = str.Length > 25 ? str.Substring(0, 25) : str;
                else if (Type == "LastName")
                    str = str.Length > 25 ? str.Substring(0, 25) : str;
                else if (Type == "Name")
                    str = str.Length > 31 ? str.Substring(0, 31) : str;
                else if (Type == "Fax" || Type == "Phone" || Type == "State" || Type == "Shipp")
                    str = str.Length > 21 ? str.Substring(0, 21) : str;
                else if (Type == "Message")
                    str = str.Length > 100 ? str.Substring(0, 100) : str;
                else if (Type == "Memo" || Type == "Description")
                    str = str.Length > 4095 ? str.Substring(0, 4095) : str;
                else if (Type == "AccName")
                    str = str.Length > 99 ? str.Substring(0, 99) : str;
                else if (Type == "DESC")
                    str = str.Length > 200 ? str.Substring(0, 200) : str;
                else if (Type == "REFNUMBER")
                    str = str.Length > 21 ? str.Substring(0, 21) : str;
                else if (Type == "Zip")
                    str = str.Length > 13 ? str.Substring(0, 13) : str;
                else if (Type == "Description")
                    str = str.Length > 4095 ? str.Substring(0, 4095) : str;
            // Trimming after the cut means leading spaces count against the cap, so five spaces
            // before a Ship value leave only ten of its characters.
            str = str.Trim();
            StringBuilder output = new StringBuilder();
            for (int i = 0; i < str.Length; i++)
            {
                // Only ASCII digits and letters plus the listed punctuation survive. Anything
                // else, such as accented letters, '$' or tabs, is dropped, so Café $5 becomes Caf
                // 5.
                if (((str[i] >= '0' && str[i] <= '9') || (str[i] >= 'A' && str[i] <= 'z') || (str[i] >= 'a' && str[i] <= 'z')
                    || str[i] == ' ' || str[i] == '_' || str[i] == '-' || str[i] == '@' || str[i] == '/' || str[i] == '·'
                    || str[i] == ',' || str[i] == '.' || str[i] == '"' || str[i] == '(' || str[i] == ')' || str[i] == ':'
                    || str[i] == '+' || str[i] == '*' || str[i] == '%') || str[i] == '#')
                {
                    output.Append(str[i]);
                }
                else if(str[i] == '&' || str[i] == '\'')
                {
                    // '&' becomes "&amp;" and the apostrophe is removed, so "it's & that" gives
                    // "its &amp; that". The escape adds four characters, so the output can exceed
                    // the limit applied above.
                    output.Append(str[i].ToString().Replace("&", "&amp;").Replace("'", ""));
                }
            }
            // No trim follows the filter, so a dropped trailing character can leave a space
            // behind: Name $ returns Name followed by a space.
            return output.ToString();
        }
    }
}
