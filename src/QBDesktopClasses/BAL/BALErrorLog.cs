/*
 * Builds one SP_ErrorLog command with @Mode fixed to Insert, copies the entry's PkId, Operation
 * and Error into it, and hands it to DAL.Insert.
 */
using System.Data.SqlClient;

namespace HeadOffice2_5.QBDesktopClasses.BAL
{
    public class BALErrorLog
    {
        public void Insert(QBConsole.BOL.BOLErrorLog obj)
        {
            SqlCommand Command = new SqlCommand();
            Command.CommandText = "SP_ErrorLog";
            Command.Parameters.AddWithValue("@Mode", "Insert");
            Command.Parameters.AddWithValue("@PkId", obj.PkId);
            Command.Parameters.AddWithValue("@Operation", obj.Operation);
            Command.Parameters.AddWithValue("@Error", obj.Error);

            DAL objDAL = new DAL();
            objDAL.Insert(Command);
        }

    }
}
