/*
 * Builds Sp_QBAccount commands, with @Mode picking the action. Select returns DAL.Select's
 * DataTable unchanged. Insert and InsertD each copy one QBCls account model into a new command and
 * pass it to DAL.Insert. They differ only in the mode string and in the parameter names used.
 */
using System.Data.SqlClient;

namespace HeadOffice2_5.QBDesktopClasses.BAL
{
    public class BALQBAccount
    {
        public System.Data.DataTable Select()
        {
            SqlCommand Command = new SqlCommand();
            Command.CommandText = "Sp_QBAccount";
            Command.Parameters.AddWithValue("@Mode", "Select");

            DAL objDAL = new DAL();
            return objDAL.Select(Command);
        }

        /// <summary>
        /// A null obj throws NullReferenceException at obj.Id before any command reaches DAL.
        /// </summary>
        public void Insert(QBCls.Models.Account obj)
        {
            SqlCommand Command = new SqlCommand();
            Command.CommandText = "Sp_QBAccount";
            Command.Parameters.AddWithValue("@Mode", "Insert");
            Command.Parameters.AddWithValue("@QuickBookId", obj.Id);
            Command.Parameters.AddWithValue("@Name", obj.Name);
            Command.Parameters.AddWithValue("@AccountType", obj.AccountType);
            Command.Parameters.AddWithValue("@AccountSubType", obj.AccountSubType);
            Command.Parameters.AddWithValue("@Active", obj.Active);

            DAL objDAL = new DAL();
            objDAL.Insert(Command);
        }

        public void InsertD(QBCls.Models.Account obj)
        {
            SqlCommand Command = new SqlCommand();
            Command.CommandText = "Sp_QBAccount";
            Command.Parameters.AddWithValue("@Mode", "InsertD");
            Command.Parameters.AddWithValue("@QuickBookDId", obj.Id);
            Command.Parameters.AddWithValue("@Name", obj.Name);
            Command.Parameters.AddWithValue("@AccountTypeD", obj.AccountType);
            Command.Parameters.AddWithValue("@ParentAccountD", obj.AccountSubType);
            Command.Parameters.AddWithValue("@ActiveD", obj.Active);

            DAL objDAL = new DAL();
            objDAL.Insert(Command);
        }
    }
}
