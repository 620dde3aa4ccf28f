/*
 * Select sends only @Mode Select to SP_QuickBooksCustomerAR and returns the DataTable from
 * DAL.Select; nothing here writes.
 */
using System.Data.SqlClient;

namespace HeadOffice2_5.QBDesktopClasses.BAL
{
    public class BALQuickBooksCustomerAR
    {
        public System.Data.DataTable Select()
        {
            SqlCommand Command = new SqlCommand();
            Command.CommandText = "SP_QuickBooksCustomerAR";
            Command.Parameters.AddWithValue("@Mode", "Select");

            DAL objDAL = new DAL();
            return objDAL.Select(Command);
        }

    }
}
