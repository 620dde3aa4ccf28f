/*
 * Runs the SP_QuickBooksVendorAP command with @Mode set to Select through a new DAL and returns
 * the resulting DataTable unchanged.
 */
using System.Linq;
using System.Data.SqlClient;
using System.Data;

public class BALQuickBooksVendorAP
{
    public DataTable Select()
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "SP_QuickBooksVendorAP";
        cmd.Parameters.AddWithValue("@Mode", "Select");

        DAL objDal = new DAL();
        DataTable dt = objDal.Select(cmd);
        return dt;
    }
}
