/*
 * Reads and writes customer rows through the Sp_QBCustomer command, with @Mode choosing Select,
 * Insert or SelectByCustomer. Insert flattens a Customer model: name, company, balance and active
 * fields go in directly, while phone, email and billing-address values are pulled out of nested
 * objects. Every method builds a fresh SqlCommand and DAL, so calls share nothing.
 */
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using QBCls.Models;

namespace QBConsole.BAL
{
    public class BALQBCustomer
    {
        public DataTable Select()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Sp_QBCustomer";
            cmd.Parameters.AddWithValue("@Mode", "Select");

            DAL objDal = new DAL();
            DataTable dt = objDal.Select(cmd);
            return dt;
        }

        public void Insert(Customer obj)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Sp_QBCustomer";
            cmd.Parameters.AddWithValue("@Mode", "Insert");
            cmd.Parameters.AddWithValue("@QuickBookId", obj.Id);
            cmd.Parameters.AddWithValue("@Title", obj.Title);
            cmd.Parameters.AddWithValue("@GivenName", obj.GivenName);
            cmd.Parameters.AddWithValue("@FamilyName", obj.FamilyName);
            cmd.Parameters.AddWithValue("@Suffix", obj.Suffix);
            cmd.Parameters.AddWithValue("@CompanyName", obj.CompanyName);
            cmd.Parameters.AddWithValue("@DisplayName", obj.DisplayName);
            // The ?. operator yields null instead of throwing when Mobile, PrimaryPhone,
            // PrimaryEmailAddr or BillAddr is absent. A customer with no billing address therefore
            // passes null for all five address parameters.
            cmd.Parameters.AddWithValue("@Mobile", obj.Mobile?.FreeFormNumber);
            cmd.Parameters.AddWithValue("@PrimaryPhone", obj.PrimaryPhone?.FreeFormNumber);
            cmd.Parameters.AddWithValue("@PrimaryEmailAddr", obj.PrimaryEmailAddr?.Address);
            cmd.Parameters.AddWithValue("@Line1", obj.BillAddr?.Line1);
            cmd.Parameters.AddWithValue("@Line2", obj.BillAddr?.Line2);
            cmd.Parameters.AddWithValue("@City", obj.BillAddr?.City);
            cmd.Parameters.AddWithValue("@Country", obj.BillAddr?.Country);
            cmd.Parameters.AddWithValue("@PostalCode", obj.BillAddr?.PostalCode);
            cmd.Parameters.AddWithValue("@Balance", obj.Balance);
            cmd.Parameters.AddWithValue("@Active", obj.Active);

            DAL objDal = new DAL();
            objDal.Insert(cmd);
        }

        public DataTable SelectByCustomer(string Customer)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Sp_QBCustomer";
            cmd.Parameters.AddWithValue("@Mode", "SelectByCustomer");
            cmd.Parameters.AddWithValue("@DisplayName", Customer);

            DAL objDal = new DAL();

            DataTable dt = objDal.Select(cmd);

            return dt;
        }
    }
}
