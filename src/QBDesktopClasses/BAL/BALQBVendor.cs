/*
 * Builds Sp_QBVendor commands, with @Mode picking the action. Insert and InsertD flatten a QBCls
 * vendor model into parameters, guarding each nested phone, email and billing-address object and
 * sending null where one is absent. SelectByVendor filters on @DisplayName and Select returns all
 * rows, both as DAL.Select's DataTable. Unlike the customer commands, no balance is sent.
 */
using System.Data.SqlClient;

namespace HeadOffice2_5.QBDesktopClasses.BAL
{
    public class BALQBVendor
    {
        public System.Data.DataTable Select()
        {
            SqlCommand Command = new SqlCommand();
            Command.CommandText = "Sp_QBVendor";
            Command.Parameters.AddWithValue("@Mode", "Select");

            DAL objDAL = new DAL();
            return objDAL.Select(Command);
        }

        /// <summary>
        /// Needs a non-null obj. Only the nested Mobile, PrimaryPhone, PrimaryEmailAddr and
        /// BillAddr objects are checked for null.
        /// </summary>
        public void Insert(QBCls.Models.Vendor obj)
        {
            SqlCommand Command = new SqlCommand();
            Command.CommandText = "Sp_QBVendor";
            Command.Parameters.AddWithValue("@Mode", "Insert");
            Command.Parameters.AddWithValue("@QuickBookId", obj.Id);
            Command.Parameters.AddWithValue("@Title", obj.Title);
            Command.Parameters.AddWithValue("@GivenName", obj.GivenName);
            Command.Parameters.AddWithValue("@FamilyName", obj.FamilyName);
            Command.Parameters.AddWithValue("@Suffix", obj.Suffix);
            Command.Parameters.AddWithValue("@CompanyName", obj.CompanyName);
            Command.Parameters.AddWithValue("@DisplayName", obj.DisplayName);
            // For a vendor with no Mobile the Value is null, which ADO.NET treats as a parameter
            // not supplied. Sp_QBVendor's default for @Mobile then applies, if it declares one.
            Command.Parameters.AddWithValue("@Mobile", obj.Mobile != null ? obj.Mobile.FreeFormNumber : null);
            Command.Parameters.AddWithValue("@PrimaryPhone", obj.PrimaryPhone != null ? obj.PrimaryPhone.FreeFormNumber : null);
            Command.Parameters.AddWithValue("@PrimaryEmailAddr", obj.PrimaryEmailAddr != null ? obj.PrimaryEmailAddr.Address : null);
            // A missing BillAddr sends all five address parameters as null. A present BillAddr
            // sends each field as it is, so an empty field stays an empty string rather than
            // becoming null.
            Command.Parameters.AddWithValue("@Line1", obj.BillAddr != null ? obj.BillAddr.Line1 : null);
            Command.Parameters.AddWithValue("@Line2", obj.BillAddr != null ? obj.BillAddr.Line2 : null);
            Command.Parameters.AddWithValue("@City", obj.BillAddr != null ? obj.BillAddr.City : null);
            Command.Parameters.AddWithValue("@Country", obj.BillAddr != null ? obj.BillAddr.Country : null);
            Command.Parameters.AddWithValue("@PostalCode", obj.BillAddr != null ? obj.BillAddr.PostalCode : null);
            // Active is read straight from obj and sent as @Active; InsertD sends the same value
            // as @ActiveD.
            Command.Parameters.AddWithValue("@Active", obj.Active);
            DAL objDAL = new DAL();
            objDAL.Insert(Command);
        }

        public void InsertD(QBCls.Models.Vendor obj)
        {
            SqlCommand Command = new SqlCommand();
            Command.CommandText = "Sp_QBVendor";
            Command.Parameters.AddWithValue("@Mode", "InsertD");
            Command.Parameters.AddWithValue("@QuickBookDId", obj.Id);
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
            Command.Parameters.AddWithValue("@ActiveD", obj.Active);
            DAL objDAL = new DAL();
            objDAL.Insert(Command);
        }

        public System.Data.DataTable SelectByVendor(string Vendor)
        {
            SqlCommand Command = new SqlCommand();
            Command.CommandText = "Sp_QBVendor";
            Command.Parameters.AddWithValue("@Mode", "SelectByVendor");
            Command.Parameters.AddWithValue("@DisplayName", Vendor);

            DAL objDAL = new DAL();
            return objDAL.Select(Command);
        }
    }
}
