/*
 * Reads and writes account rows through the Sp_QBAccount command, where the @Mode parameter picks
 * the operation. Select returns the DataTable from DAL.Select, and Insert copies fields from an
 * Account model and sends them through DAL.Insert. Each call builds its own SqlCommand and DAL, so
 * calls share no state.
 */
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using QBCls.Models;

namespace QBConsole.BAL
{
    public class BALQBAccount
    {
        public DataTable Select()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Sp_QBAccount";
            cmd.Parameters.AddWithValue("@Mode", "Select");

            DAL objDal = new DAL();
            DataTable dt = objDal.Select(cmd);
            return dt;
        }

        public void Insert(Account obj)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Sp_QBAccount";
            cmd.Parameters.AddWithValue("@Mode", "Insert");
            // The model's Id is stored under the @QuickBookId parameter.
            cmd.Parameters.AddWithValue("@QuickBookId", obj.Id);
            cmd.Parameters.AddWithValue("@Name", obj.Name);
            cmd.Parameters.AddWithValue("@AccountType", obj.AccountType);
            cmd.Parameters.AddWithValue("@AccountSubType", obj.AccountSubType);
            cmd.Parameters.AddWithValue("@Active", obj.Active);

            DAL objDal = new DAL();
            objDal.Insert(cmd);
        }
    }
}
