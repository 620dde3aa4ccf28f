/*
 * Reads and writes stored QuickBooks credentials through the Sp_QBCredentials command, with @Mode
 * choosing Select or Insert. Select returns DAL.Select's DataTable. Insert copies one
 * QBCredentials model into parameters and hands the command to DAL.Insert.
 */
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using QBConsole.BOL;
using QBCls.Models;

namespace QBConsole.BAL
{
    public class BALQBConfig
    {
        public DataTable Select()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Sp_QBCredentials";
            cmd.Parameters.AddWithValue("@Mode", "Select");

            DAL objDal = new DAL();
            DataTable dt = objDal.Select(cmd);
            return dt;
        }

        public void Insert(QBCredentials obj)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Sp_QBCredentials";
            cmd.Parameters.AddWithValue("@Mode", "Insert");
            cmd.Parameters.AddWithValue("@RealmId", obj.RealmId);
            // Model names and parameter names differ here: clientId goes to @ClientId,
            // clientSecret to @ClientSecretKey, QBToken to @AccessToken and QBRefreshToken to
            // @RefreshToken.
            cmd.Parameters.AddWithValue("@ClientId", obj.clientId);
            cmd.Parameters.AddWithValue("@ClientSecretKey", obj.clientSecret);
            cmd.Parameters.AddWithValue("@AccessToken", obj.QBToken);
            cmd.Parameters.AddWithValue("@RefreshToken", obj.QBRefreshToken);

            DAL objDal = new DAL();
            objDal.Insert(cmd);
        }

    }
}
