/*
 * Builds Sp_Mapping commands, with @Mode choosing the action. Select sends only the mode and
 * returns DAL.Select's DataTable. Insert adds a type, an account id and an operation and passes
 * the command to DAL.Insert.
 */
using System;
using System.Data.SqlClient;

namespace HeadOffice2_5.QBDesktopClasses.BAL
{
    public class BALMapping
    {
        public System.Data.DataTable Select()
        {
            SqlCommand Command = new SqlCommand();
            Command.CommandText = "Sp_Mapping";
            Command.Parameters.AddWithValue("@Mode", "Select");

            DAL objDAL = new DAL();
            return objDAL.Select(Command);
        }

        /// <summary>
        /// All three strings go out as given, and a null argument becomes a parameter whose Value
        /// is null.
        /// </summary>
        public void Insert(string Type, string AccountId, string Operation)
        {
            SqlCommand Command = new SqlCommand();
            Command.CommandText = "Sp_Mapping";
            Command.Parameters.AddWithValue("@Mode", "Insert");
            Command.Parameters.AddWithValue("@Type", Type);
            Command.Parameters.AddWithValue("@AccountId", AccountId);
            Command.Parameters.AddWithValue("@Operation", Operation);

            DAL objDAL = new DAL();
            objDAL.Insert(Command);
        }

    }
}
