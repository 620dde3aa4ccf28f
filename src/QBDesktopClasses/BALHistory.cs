/*
 * Runs every operation on QuickBooks desktop sync history through the stored procedure
 * SP_QBD_History. Each method builds a new SqlCommand whose @Mode parameter selects the operation,
 * then hands it to a fresh DAL instance. The methods keep no shared state, so they can be called
 * in any order.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace HeadOffice2_5.QBDesktopClasses
{
    public class BALHistory
    {
        /// <summary>
        /// Sends Type and Operation with mode SelectByType, and returns whatever table DAL.Select
        /// yields for that pair.
        /// </summary>
        public DataTable SelectByType(BOLHistory obj)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SP_QBD_History";
            cmd.Parameters.AddWithValue("@Mode", "SelectByType");
            cmd.Parameters.AddWithValue("@Type", obj.Type);
            cmd.Parameters.AddWithValue("@Operation", obj.Operation);
            DAL dal = new DAL();
            DataTable dt = dal.Select(cmd);
            return dt;
        }

        /// <summary>
        /// Adds a row from Type, Operation and SyncDate. No ID is sent.
        /// </summary>
        public void Insert(BOLHistory obj)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SP_QBD_History";
            cmd.Parameters.AddWithValue("@Mode", "Insert");
            cmd.Parameters.AddWithValue("@Type", obj.Type);
            cmd.Parameters.AddWithValue("@Operation", obj.Operation);
            cmd.Parameters.AddWithValue("@SyncDate", obj.SyncDate);
            DAL dal = new DAL();
            dal.Insert(cmd);
        }

        /// <summary>
        /// Finds the row by ID alone and changes only its SyncDate. Type and Operation are not
        /// sent.
        /// </summary>
        public void Update(BOLHistory obj)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SP_QBD_History";
            cmd.Parameters.AddWithValue("@Mode", "Update");
            cmd.Parameters.AddWithValue("@ID", obj.ID);
            cmd.Parameters.AddWithValue("@SyncDate", obj.SyncDate);
            DAL dal = new DAL();
            dal.Update(cmd);
        }
        /// <summary>
        /// Sends only the mode, with no filter values.
        /// </summary>
        public DataTable Select()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SP_QBD_History";
            cmd.Parameters.AddWithValue("@Mode", "Select");
            DAL dal = new DAL();
            DataTable dt = dal.Select(cmd);
            return dt;
        }
    }
}
