/*
 * Reads and writes vendor rows through the Sp_QBVendor command, with @Mode choosing Select, Insert
 * or SelectByVendor. Insert sends the same flattened fields as the customer insert but has no
 * @Balance parameter. Each method creates its own SqlCommand and DAL, so nothing is shared between
 * calls.
 */
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using QBCls.Models;

namespace QBConsole.BAL
{
    public class BALQBVendor
    {
        public DataTable Select()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Sp_QBVendor";
            cmd.Parameters.AddWithValue("@Mode", "Select");

            DAL objDal = new DAL();
            DataTable dt = objDal.Select(cmd);
            return dt;
        }

        public void Insert(Vendor obj)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Sp_QBVendor";
            cmd.Parameters.AddWithValue("@Mode", "Insert");
            cmd.Parameters.AddWithValue("@QuickBookId", obj.Id);
            cmd.Parameters.AddWithValue("@Title", obj.Title);
            cmd.Parameters.AddWithValue("@GivenName", obj.GivenName);
            cmd.Parameters.AddWithValue("@FamilyName", obj.FamilyName);
            cmd.Parameters.AddWithValue("@Suffix", obj.Suffix);
            cmd.Parameters.AddWithValue("@CompanyName", obj.CompanyName);
            cmd.Parameters.AddWithValue("@DisplayName", obj.DisplayName);
            // With ?., a missing Mobile, PrimaryPhone, PrimaryEmailAddr or BillAddr object yields
            // null for the matching parameters instead of a NullReferenceException.
            cmd.Parameters.AddWithValue("@Mobile", obj.Mobile?.FreeFormNumber);
            cmd.Parameters.AddWithValue("@PrimaryPhone", obj.PrimaryPhone?.FreeFormNumber);
            cmd.Parameters.AddWithValue("@PrimaryEmailAddr", obj.PrimaryEmailAddr?.Address);
            cmd.Parameters.AddWithValue("@Line1", obj.BillAddr?.Line1);
            cmd.Parameters.AddWithValue("@Line2", obj.BillAddr?.Line2);
            cmd.Parameters.AddWithValue("@City", obj.BillAddr?.City);
            cmd.Parameters.AddWithValue("@Country", obj.BillAddr?.Country);
            cmd.Parameters.AddWithValue("@PostalCode", obj.BillAddr?.PostalCode);
            cmd.Parameters.AddWithValue("@Active", obj.Active);

            DAL objDal = new DAL();
            objDal.Insert(cmd);
        }

        public DataTable SelectByVendor(string Vendor)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Sp_QBVendor";
            cmd.Parameters.AddWithValue("@Mode", "SelectByVendor");
            cmd.Parameters.AddWithValue("@DisplayName", Vendor);

            DAL objDal = new DAL();

            DataTable dt = objDal.Select(cmd);

            return dt;
        }
    }
}
