/*
 * Builds Sp_QBUnPaidInvoice commands from a QBCls invoice model and hands each one to DAL.Insert.
 * Insert and InsertD read the same eleven values, two of them from the invoice's MetaData. They
 * differ in the mode string and in parameter names: InsertD uses a D-suffixed name for every field
 * except SyncToken and DocNumber.
 */
using System.Data.SqlClient;

namespace HeadOffice2_5.QBDesktopClasses.BAL
{
    public class BALQBInvoice
    {
        /// <summary>
        /// A null obj throws at obj.Id. Otherwise every value goes out exactly as read from the
        /// model.
        /// </summary>
        public void Insert(QBCls.Models.Invoice obj)
        {
            SqlCommand Command = new SqlCommand();
            Command.CommandText = "Sp_QBUnPaidInvoice";
            Command.Parameters.AddWithValue("@Mode", "Insert");
            Command.Parameters.AddWithValue("@QuickBookId", obj.Id);
            Command.Parameters.AddWithValue("@SyncToken", obj.SyncToken);
            Command.Parameters.AddWithValue("@DocNumber", obj.DocNumber);
            Command.Parameters.AddWithValue("@TxnDate", obj.TxnDate);
            Command.Parameters.AddWithValue("@DueDate", obj.DueDate);
            // MetaData is read without a null check, so an invoice whose MetaData is null throws
            // NullReferenceException here, before DAL is reached.
            Command.Parameters.AddWithValue("@CreateTime", obj.MetaData.CreateTime);
            Command.Parameters.AddWithValue("@LastUpdatedTime", obj.MetaData.LastUpdatedTime);
            Command.Parameters.AddWithValue("@CustomerID", obj.CustomerID);
            Command.Parameters.AddWithValue("@Customer", obj.CustomerRef);
            Command.Parameters.AddWithValue("@TotalAmt", obj.TotalAmt);
            Command.Parameters.AddWithValue("@Balance", obj.Balance);
            DAL objDAL = new DAL();
            objDAL.Insert(Command);
        }

        public void InsertD(QBCls.Models.Invoice obj)
        {
            SqlCommand Command = new SqlCommand();
            Command.CommandText = "Sp_QBUnPaidInvoice";
            Command.Parameters.AddWithValue("@Mode", "InsertD");
            Command.Parameters.AddWithValue("@QuickBookDId", obj.Id);
            Command.Parameters.AddWithValue("@SyncToken", obj.SyncToken);
            Command.Parameters.AddWithValue("@DocNumber", obj.DocNumber);
            Command.Parameters.AddWithValue("@TxnDateD", obj.TxnDate);
            Command.Parameters.AddWithValue("@DueDateD", obj.DueDate);
            Command.Parameters.AddWithValue("@CreateTimeD", obj.MetaData.CreateTime);
            Command.Parameters.AddWithValue("@LastUpdatedTimeD", obj.MetaData.LastUpdatedTime);
            // In this mode CustomerID goes to @CustomerDID and CustomerRef to @CustomerD.
            Command.Parameters.AddWithValue("@CustomerDID", obj.CustomerID);
            Command.Parameters.AddWithValue("@CustomerD", obj.CustomerRef);
            Command.Parameters.AddWithValue("@TotalAmtD", obj.TotalAmt);
            Command.Parameters.AddWithValue("@BalanceD", obj.Balance);

            DAL objDAL = new DAL();
            objDAL.Insert(Command);
        }
    }
}
