/*
 * Select sends only @Mode Select to SP_QuickBooksVendorAP and returns DAL.Select's DataTable as it
 * comes.
 */
using System.Data.SqlClient;

namespace HeadOffice2_5.QBDesktopClasses.BAL
{
    public class BALQuickBooksVendorAP
    {
        public System.Data.DataTable Select()
        {
            SqlCommand Command = new SqlCommand();
            Command.CommandText = "SP_QuickBooksVendorAP";
            Command.Parameters.AddWithValue("@Mode", "Select");

            DAL objDAL = new DAL();
            return objDAL.Select(Command);
        }

    }
}
