/*
 * Records one error entry by copying PkId, Operation and Error from a BOLErrorLog into SP_ErrorLog
 * parameters, with @Mode set to Insert, and handing the command to DAL.Insert. The object's own
 * Mode property is never read.
 */
using System.Data.SqlClient;
using QBConsole.BOL;

namespace QBConsole.BAL
{
    public class BALErrorLog
    {
        public void Insert(BOLErrorLog obj)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SP_ErrorLog";
            cmd.Parameters.AddWithValue("@Mode", "Insert");
            cmd.Parameters.AddWithValue("@PkId", obj.PkId);
            cmd.Parameters.AddWithValue("@Operation", obj.Operation);
            cmd.Parameters.AddWithValue("@Error", obj.Error);

            DAL objDal = new DAL();
            objDal.Insert(cmd);
        }
    }
}
