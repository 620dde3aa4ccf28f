/*
 * Builds commands for two separate procedures. Sp_QBCredentials takes realm, client and token
 * values, and SP_QBD_Config takes an ID, Path, Year and Version. The overloads are told apart by
 * argument type, so Select() and Select(BOLQBConfig) reach different procedures, and so do the two
 * Insert methods. Every write goes to DAL.Insert and every read returns DAL.Select's DataTable.
 * Each method builds a fresh command, so no state is shared between calls.
 */
using HeadOffice2_5.QBDesktopClasses.BOL;
using System;
using System.Data.SqlClient;

namespace HeadOffice2_5.QBDesktopClasses.BAL
{
    public class BALQBConfig
    {
        public System.Data.DataTable Select()
        {
            SqlCommand Command = new SqlCommand();
            Command.CommandText = "Sp_QBCredentials";
            Command.Parameters.AddWithValue("@Mode", "Select");

            DAL objDAL = new DAL();
            return objDAL.Select(Command);
        }

        public void Insert(QBCls.Models.QBCredentials obj)
        {
            SqlCommand Command = new SqlCommand();
            Command.CommandText = "Sp_QBCredentials";
            Command.Parameters.AddWithValue("@Mode", "Insert");
            Command.Parameters.AddWithValue("@RealmId", obj.RealmId);
            Command.Parameters.AddWithValue("@ClientId", obj.clientId);
            Command.Parameters.AddWithValue("@ClientSecretKey", obj.clientSecret);
            Command.Parameters.AddWithValue("@AccessToken", obj.QBToken);
            Command.Parameters.AddWithValue("@RefreshToken", obj.QBRefreshToken);

            DAL objDAL = new DAL();
            objDAL.Insert(Command);
        }

        public System.Data.DataTable Select(BOLQBConfig obj)
        {
            SqlCommand Command = new SqlCommand();
            Command.CommandText = "SP_QBD_Config";
            Command.Parameters.AddWithValue("@Mode", "Select");

            DAL objDAL = new DAL();
            return objDAL.Select(Command);
        }

        /// <summary>
        /// ID is an int?, so a null ID is boxed to null and goes out as a parameter whose Value is
        /// null.
        /// </summary>
        public void Insert(BOLQBConfig obj)
        {
            SqlCommand Command = new SqlCommand();
            Command.CommandText = "SP_QBD_Config";
            Command.Parameters.AddWithValue("@Mode", "Insert");
            Command.Parameters.AddWithValue("@ID", obj.ID);
            Command.Parameters.AddWithValue("@Path", obj.Path);
            Command.Parameters.AddWithValue("@Year", obj.Year);
            Command.Parameters.AddWithValue("@Version", obj.Version);

            DAL objDAL = new DAL();
            objDAL.Insert(Command);
        }

        /// <summary>
        /// Sends the same four values as Insert and also goes through DAL.Insert; only the mode
        /// string, UpdateConfig, differs.
        /// </summary>
        public void UpdateConfig(BOLQBConfig obj)
        {
            SqlCommand Command = new SqlCommand();
            Command.CommandText = "SP_QBD_Config";
            Command.Parameters.AddWithValue("@Mode", "UpdateConfig");
            Command.Parameters.AddWithValue("@ID", obj.ID);
            Command.Parameters.AddWithValue("@Path", obj.Path);
            Command.Parameters.AddWithValue("@Year", obj.Year);
            Command.Parameters.AddWithValue("@Version", obj.Version);
            DAL objDAL = new DAL();
            objDAL.Insert(Command);
        }
    }
}
