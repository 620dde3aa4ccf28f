/*
 * Builds Sp_QBCustomer commands, with @Mode naming the action. Insert and InsertD flatten one
 * QBCls customer model into flat parameters. The nested phone, email and billing-address objects
 * are read only when present, and their fields are sent as null otherwise. SelectByCustomer
 * filters by display name and Select lists all rows; both return DAL.Select's DataTable.
 */
using System.Data.SqlClient;

namespace HeadOffice2_5.QBDesktopClasses.BAL
{
    public class BALQBCustomer
    {
        public System.Data.DataTable Select()
        {
            SqlCommand Command = new SqlCommand();
            Command.CommandText = "Sp_QBCustomer";
            Command.Parameters.AddWithValue("@Mode", "Select");

            DAL objDAL = new DAL();
            return objDAL.Select(Command);
        }

        /// <summary>
        /// Needs a non-null obj. Id, the name fields, Balance and Active are read directly, and
        /// only the nested objects are checked for null.
        /// </summary>
        public void Insert(QBCls.Models.Customer obj)
        {
            SqlCommand Command = new SqlCommand();
            Command.CommandText = "Sp_QBCustomer";
            Command.Parameters.AddWithValue("@Mode", "Insert");
            Command.Parameters.AddWithValue("@QuickBookId", obj.Id);
            Command.Parameters.AddWithValue("@Title", obj.Title);
            Command.Parameters.AddWithValue("@GivenName", obj.GivenName);
            Command.Parameters.AddWithValue("@FamilyName", obj.FamilyName);
            Command.Parameters.AddWithValue("@Suffix", obj.Suffix);
            Command.Parameters.AddWithValue("@CompanyName", obj.CompanyName);
            Command.Parameters.AddWithValue("@DisplayName", obj.DisplayName);
            // ADO.NET treats a parameter whose Value is null, rather than DBNull.Value, as not
            // supplied. For a customer without a Mobile, the procedure's default for @Mobile
            // therefore applies, or SQL Server reports the parameter missing if it has none.
            Command.Parameters.AddWithValue("@Mobile", obj.Mobile != null ? obj.Mobile.FreeFormNumber : null);
            Command.Parameters.AddWithValue("@PrimaryPhone", obj.PrimaryPhone != null ? obj.PrimaryPhone.FreeFormNumber : null);
            Command.Parameters.AddWithValue("@PrimaryEmailAddr", obj.PrimaryEmailAddr != null ? obj.PrimaryEmailAddr.Address : null);
            // Each of the five address parameters repeats the BillAddr check. A missing BillAddr
            // sends all five as null, while a present one sends each field as it is, so an empty
            // Line2 stays an empty string.
            Command.Parameters.AddWithValue("@Line1", obj.BillAddr != null ? obj.BillAddr.Line1 : null);
            Command.Parameters.AddWithValue("@Line2", obj.BillAddr != null ? obj.BillAddr.Line2 : null);
            Command.Parameters.AddWithValue("@City", obj.BillAddr != null ? obj.BillAddr.City : null);
            Command.Parameters.AddWithValue("@Country", obj.BillAddr != null ? obj.BillAddr.Country : null);
            Command.Parameters.AddWithValue("@PostalCode", obj.BillAddr != null ? obj.BillAddr.PostalCode : null);
            // Balance goes out under the same @Balance name in both Insert and InsertD.
            Command.Parameters.AddWithValue("@Balance", obj.Balance);
            Command.Parameters.AddWithValue("@Active", obj.Active);

            DAL objDAL = new DAL();
            objDAL.Insert(Command);
        }

        public System.Data.DataTable SelectByCustomer(string Customer)
        {
            SqlCommand Command = new SqlCommand();
            Command.CommandText = "Sp_QBCustomer";
            Command.Parameters.AddWithValue("@Mode", "SelectByCustomer");
            Command.Parameters.AddWithValue("@DisplayName", Customer);

            DAL objDAL = new DAL();
            return objDAL.Select(Command);
        }

        public void InsertD(QBCls.Models.Customer obj)
        {
            SqlCommand Command = new SqlCommand();
            Command.CommandText = "Sp_QBCustomer";
            Command.Parameters.AddWithValue("@Mode", "InsertD");
            Command.Parameters.AddWithValue("@CustomerDId", obj.Id);
            Command.Parameters.AddWithValue("@Title", obj.Title);
            Command.Parameters.AddWithValue("@GivenName", obj.GivenName);
            Command.Parameters.AddWithValue("@FamilyName", obj.FamilyName);
            Command.Parameters.AddWithValue("@Suffix", obj.Suffix);
            Command.Parameters.AddWithValue("@CompanyName", obj.CompanyName);
            Command.Parameters.AddWithValue("@DisplayName", obj.DisplayName);
            Command.Parameters.AddWithValue("@Mobile", obj.Mobile != null ? obj.Mobile.FreeFormNumber : null);
            Command.Parameters.AddWithValue("@PrimaryPhone", obj.PrimaryPhone != null ? obj.PrimaryPhone.FreeFormNumber : null);
            Command.Parameters.AddWithValue("@PrimaryEmailAddr", obj.PrimaryEmailAddr != null ? obj.PrimaryEmailAddr.Address : null);
            Command.Parameters.AddWithValue("@Line1", obj.BillAddr != null ? obj.BillAddr.Line1 : null);
            Command.Parameters.AddWithValue("@Line2", obj.BillAddr != null ? obj.BillAddr.Line2 : null);
            Command.Parameters.AddWithValue("@City", obj.BillAddr != null ? obj.BillAddr.City : null);
            Command.Parameters.AddWithValue("@Country", obj.BillAddr != null ? obj.BillAddr.Country : null);
            Command.Parameters.AddWithValue("@PostalCode", obj.BillAddr != null ? obj.BillAddr.PostalCode : null);
            Command.Parameters.AddWithValue("@Balance", obj.Balance);
            Command.Parameters.AddWithValue("@ActiveD", obj.Active);

            DAL objDAL = new DAL();
            objDAL.Insert(Command);
        }
    }
}
