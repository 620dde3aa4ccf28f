/*
 * Builds Sp_QBClass commands, with @Mode choosing the action. Select returns DAL.Select's
 * DataTable. Insert sends Id, Name, SubClass and Active under plain names. InsertD sends only Id,
 * Name and Active, as @QuickBookDId, @Name and @ActiveD.
 */
using System.Data.SqlClient;

namespace HeadOffice2_5.QBDesktopClasses.BAL
{
    public class BALQBClass
    {
        public System.Data.DataTable Select()
        {
            SqlCommand Command = new SqlCommand();
            Command.CommandText = "Sp_QBClass";
            Command.Parameters.AddWithValue("@Mode", "Select");

            DAL objDAL = new DAL();
            return objDAL.Select(Command);
        }

        /// <summary>
        /// A null obj throws at obj.Id, before anything is sent.
        /// </summary>
        public void Insert(QBCls.Models.Classes obj)
        {
            SqlCommand Command = new SqlCommand();
            Command.CommandText = "Sp_QBClass";
            Command.Parameters.AddWithValue("@Mode", "Insert");
            Command.Parameters.AddWithValue("@QuickBookId", obj.Id);
            Command.Parameters.AddWithValue("@Name", obj.Name);
            Command.Parameters.AddWithValue("@SubClass", obj.SubClass);
            Command.Parameters.AddWithValue("@Active", obj.Active);
            DAL objDAL = new DAL();
            objDAL.Insert(Command);
        }

        /// <summary>
        /// Each call builds its own command and shares nothing with Insert, so the two can be
        /// called in any order.
        /// </summary>
        public void InsertD(QBCls.Models.Classes obj)
        {
            SqlCommand Command = new SqlCommand();
            Command.CommandText = "Sp_QBClass";
            Command.Parameters.AddWithValue("@Mode", "InsertD");
            Command.Parameters.AddWithValue("@QuickBookDId", obj.Id);
            Command.Parameters.AddWithValue("@Name", obj.Name);
            Command.Parameters.AddWithValue("@ActiveD", obj.Active);
            DAL objDAL = new DAL();
            objDAL.Insert(Command);
        }
    }
}
