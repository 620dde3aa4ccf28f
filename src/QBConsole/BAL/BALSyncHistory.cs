/*
 * Records one sync entry: PkId, TxnID, SyncToken and Type from a BOLSyncHistory become parameters
 * of SP_SyncHistory with @Mode Insert, and the command is passed to DAL.Insert. The object's Mode
 * property is not read.
 */
using System;
using System.Data.SqlClient;
using QBConsole.BOL;

namespace QBConsole.BAL
{
    public class BALSyncHistory
    {
        public void Insert(BOLSyncHistory obj)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SP_SyncHistory";
            cmd.Parameters.AddWithValue("@Mode", "Insert");
            cmd.Parameters.AddWithValue("@PkId", obj.PkId);
            cmd.Parameters.AddWithValue("@TxnID", obj.TxnID);
            cmd.Parameters.AddWithValue("@SyncToken", obj.SyncToken);
            cmd.Parameters.AddWithValue("@Type", obj.Type);

            DAL objDal = new DAL();
            objDal.Insert(cmd);
        }
    }
}
