/*
 * Reads and writes class rows through the Sp_QBClass command, with @Mode choosing Select or
 * Insert. Select returns DAL.Select's DataTable. Insert copies the Id, Name, SubClass and Active
 * values of a Classes model into parameters and passes the command to DAL.Insert.
 */
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using QBCls.Models;

namespace QBConsole.BAL
{
    public class BALQBClass
    {
        public DataTable Select()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Sp_QBClass";
            cmd.Parameters.AddWithValue("@Mode", "Select");

            DAL objDal = new DAL();
            DataTable dt = objDal.Select(cmd);
            return dt;
        }

        public void Insert(Classes obj)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Sp_QBClass";
            cmd.Parameters.AddWithValue("@Mode", "Insert");
            // As in the other models, Id is sent as @QuickBookId.
            cmd.Parameters.AddWithValue("@QuickBookId", obj.Id);
            cmd.Parameters.AddWithValue("@Name", obj.Name);
            cmd.Parameters.AddWithValue("@SubClass", obj.SubClass);
            cmd.Parameters.AddWithValue("@Active", obj.Active);

            DAL objDal = new DAL();
            objDal.Insert(cmd);
        }
    }
}
