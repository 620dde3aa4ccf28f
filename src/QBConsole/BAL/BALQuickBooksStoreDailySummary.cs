/*
 * Runs the SP_QuickBooksStoreDailySummary command with @Mode Select through a new DAL and returns
 * the resulting DataTable without further processing.
 */
using System.Linq;
using System.Data.SqlClient;
using System.Data;

namespace QBConsole.BAL
{
    public class BALQuickBooksStoreDailySummary
    {
        public DataTable Select()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SP_QuickBooksStoreDailySummary";
            cmd.Parameters.AddWithValue("@Mode", "Select");

            DAL objDal = new DAL();
            DataTable dt = objDal.Select(cmd);
            return dt;
        }
    }
}
