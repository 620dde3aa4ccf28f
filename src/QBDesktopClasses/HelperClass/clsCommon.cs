/*
 * Shared static helpers for logging and for preparing text. They append messages to a daily log
 * file, turn date text into year-month-day form, and shorten a value by field kind while stripping
 * characters not on a fixed list. The methods keep no state between calls; only retMessage is
 * shared, as one collection for the whole process.
 */
using System;
using System.Text;
using System.IO;
using System.Collections.Specialized;
using System.Reflection;

namespace HeadOffice2_5.QBDesktopClasses.HelperClass
{
    public static class clsCommon
    {
        public static void WriteErrorLogs(string Message)
        {
            try
            {
                // Month and day are not zero-padded, so day 5 appears as 5. All messages written
                // on one calendar day go to the same file.
                string LogDate = System.DateTime.Today.Year.ToString() + "-" + System.DateTime.Today.Month.ToString() + "-" + System.DateTime.Today.Day.ToString();
                // File.AppendText creates the file but not the Logs folder, so if that folder is
                // missing it throws, the catch below swallows it, and the message is lost.
                StreamWriter sw = File.AppendText(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Logs\\" + LogDate + "-Log.txt");
                sw.WriteLine(System.DateTime.Now.ToString() + "  " + Message);
                sw.Close();
                sw.Dispose();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns year-month-day with month and day zero-padded; text that Convert.ToDateTime
        /// cannot parse goes to the slash-splitting fallback.
        /// </summary>
        public static string ConvertDate_QBFormat(string Date)
        {
            string ConvertedDate = "";
            try
            {

                // Parses with the current culture. Convert.ToDateTime returns DateTime.MinValue
                // for a null string, so null yields year 1 without reaching the fallback.
                DateTime dtBillDate = Convert.ToDateTime(Date);
                // Padding checks string length: month 3 becomes 03 while month 11 stays 11. The
                // year is never padded.
                ConvertedDate = dtBillDate.Year.ToString() + "-" + (dtBillDate.Month.ToString().Length == 1 ? "0" + dtBillDate.Month.ToString() : dtBillDate.Month.ToString()) + "-" + (dtBillDate.Day.ToString().Length == 1 ? "0" + dtBillDate.Day.ToString() : dtBillDate.Day.ToString());
            }
            catch (Exception)
            {
                // Fallback when parsing fails: treats the input as month/day/year, or as
                // day/month/year when the first piece is above 12, and zero-pads month and day, so
                // "25/3/2024" gives "2024-03-25". A null date, or one with
                // fewer than two slashes, throws from here.
                string[] arDate = Date.Split('/');
                int firstPart;
                // If TryParse fails, dayFirst stays false, so a non-numeric first piece is taken
                // as the month.
                bool dayFirst = int.TryParse(arDate[0], out firstPart) && firstPart > 12;
                string monthPart = dayFirst ? arDate[1] : arDate[0];
                string dayPart = dayFirst ? arDate[0] : arDate[1];
                ConvertedDate = arDate[2].ToString() + "-" + monthPart.PadLeft(2, '0') + "-" + dayPart.PadLeft(2, '0');
            }
            return ConvertedDate;
        }

        /// <summary>
        /// Shortens str to the limit for its Type, trims it, then keeps only listed characters and
        /// escapes &amp; and apostrophe. The first matching branch sets the limit, and an unknown
        /// Type skips shortening. A null str always throws, either at Length or at Trim.
        /// </summary>
        public static string RemoveSpecialCharacters(string str, string Type)
        {
            // The cut counts characters before trimming, so a 45-character Address keeps its first
            // 41, and leading spaces still count toward the limit.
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

            str = str.Trim();

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int iLen = 0; iLen < str.Length; iLen++)
            {
                // Kept as is: codes 48 to 57, 65 to 122 (covering both letter cases), space,
                // underscore, hyphen, @, slash, code 183, comma, period, double quote,
                // parentheses, colon, plus, asterisk, percent and hash. Anything else is dropped,
                // so "a#b!c" gives "a#bc".
                if ((str[iLen] >= 48 && str[iLen] <= 57)
                    || (str[iLen] >= 65 && str[iLen] <= 122)
                    || (str[iLen] >= 97 && str[iLen] <= 122)
                    || str[iLen] == 32 || str[iLen] == 95
                    || str[iLen] == 45 || str[iLen] == 64
                    || str[iLen] == 47 || str[iLen] == 183
                    || str[iLen] == 44 || str[iLen] == 46
                    || str[iLen] == 34 || str[iLen] == 40
                    || str[iLen] == 41 || str[iLen] == 58
                    || str[iLen] == 43 || str[iLen] == 42
                    || str[iLen] == 37 || str[iLen] == 35)
                    sb.Append(str[iLen]);
                else if (str[iLen] == '&' || str[iLen] == 39)
                    sb.Append(str[iLen].ToString().Replace("&", "&amp;").Replace("'", "&apos;"));
            }
            // Escaping happens after the cut, so "A's & B" returns "A&apos;s &amp; B", and an
            // escaped result can run past the Type limit.
            return sb.ToString();
        }

        /// <summary>
        /// A single static instance created when the type initializes and shared by all callers;
        /// entries persist across calls until removed.
        /// </summary>
        public static NameValueCollection retMessage = new NameValueCollection();
    }
}
