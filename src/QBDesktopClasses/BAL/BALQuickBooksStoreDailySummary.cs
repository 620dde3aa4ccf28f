/*
 * Select sends only @Mode Select to SP_QuickBooksStoreDailySummary and returns DAL.Select's
 * DataTable unchanged.
 */
using System.Data.SqlClient;

namespace HeadOffice2_5.QBDesktopClasses.BAL
{
    public class BALQuickBooksStoreDailySummary
    {
        public System.Data.DataTable Select()
        {
            SqlCommand Command = new SqlCommand();
            Command.CommandText = "SP_QuickBooksStoreDailySummary";
            Command.Parameters.AddWithValue("@Mode", "Select");

            DAL objDAL = new DAL();
            return objDAL.Select(Command);
        }

    }
}
