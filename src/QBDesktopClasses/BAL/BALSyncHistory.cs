/*
 * Insert copies PkId, TxnID, SyncToken and Type from the entry into an SP_SyncHistory command with
 * @Mode Insert, then passes it to DAL.Insert. The mode is fixed whatever the entry holds.
 */
using System;
using System.Data.SqlClient;

namespace HeadOffice2_5.QBDesktopClasses.BAL
{
    public class BALSyncHistory
    {
        public void Insert(QBConsole.BOL.BOLSyncHistory obj)
        {
            SqlCommand Command = new SqlCommand();
            Command.CommandText = "SP_SyncHistory";
            Command.Parameters.AddWithValue("@Mode", "Insert");
            Command.Parameters.AddWithValue("@PkId", obj.PkId);
            Command.Parameters.AddWithValue("@TxnID", obj.TxnID);
            Command.Parameters.AddWithValue("@SyncToken", obj.SyncToken);
            Command.Parameters.AddWithValue("@Type", obj.Type);

            DAL objDAL = new DAL();
            objDAL.Insert(Command);
        }

    }
}
