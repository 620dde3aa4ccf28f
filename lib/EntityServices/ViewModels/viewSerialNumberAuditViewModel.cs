/*
 * Flattens one serial-number audit row into a bindable view model. Each column of the
 * viewSerialNumberAudit row becomes a property whose value is stored through the Get and Set that
 * BaseViewModel provides. The parameterless constructor leaves every property at whatever Get
 * yields before any Set. The row constructor copies all twenty-one columns in one pass.
 */
using System;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class viewSerialNumberAuditViewModel : BaseViewModel
    {
        public viewSerialNumberAuditViewModel()
        {
        }
        /// <summary>
        /// Copies every column of the row with one assignment per property, and each assignment
        /// goes through that property's setter and so through Set. A null row throws
        /// NullReferenceException at the first column read. A column added to the row type is not
        /// carried over unless a line is added here and a matching property below.
        /// </summary>
        public viewSerialNumberAuditViewModel(viewSerialNumberAudit row)
        {
            Id = row.Id;
            CompanyCode = row.CompanyCode;
            InvGroupId = row.InvGroupId;
            StoreName = row.StoreName;
            ProductId = row.ProductId;
            SkuExtended = row.SkuExtended;
            ProductDescription = row.ProductDescription;
            SerialNumber = row.SerialNumber;
            ActionType = row.ActionType;
            ActionTimeStamp = row.ActionTimeStamp;
            Memo = row.Memo;
            UserName = row.UserName;
            ReceivingNum = row.ReceivingNum;
            TransferNum = row.TransferNum;
            TransactionNumber = row.TransactionNumber;
            CustomerId = row.CustomerId;
            CustomerFirstName = row.CustomerFirstName;
            CustomerLastName = row.CustomerLastName;
            CustomerEmail = row.CustomerEmail;
            CustomerPhone = row.CustomerPhone;
            CustomerMobile = row.CustomerMobile;
        }
        /// <summary>
        /// No property has a backing field of its own, since values live wherever BaseViewModel's
        /// Get and Set keep them. The type argument given to Get matches the property's declared
        /// type.
        /// </summary>
        public long Id { get => Get<long>(); set => Set(value); }
        public long CompanyCode { get => Get<long>(); set => Set(value); }
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public string StoreName { get => Get<string>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public string ProductDescription { get => Get<string>(); set => Set(value); }
        public string SerialNumber { get => Get<string>(); set => Set(value); }
        public string ActionType { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// ActionTimeStamp is a plain DateTime copied as is, with no conversion of kind or time
        /// zone.
        /// </summary>
        public DateTime ActionTimeStamp { get => Get<DateTime>(); set => Set(value); }
        public string Memo { get => Get<string>(); set => Set(value); }
        public string UserName { get => Get<string>(); set => Set(value); }
        public string ReceivingNum { get => Get<string>(); set => Set(value); }
        public string TransferNum { get => Get<string>(); set => Set(value); }
        public string TransactionNumber { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// CustomerId is a string, unlike the long identifiers above, and is copied without
        /// parsing.
        /// </summary>
        public string CustomerId { get => Get<string>(); set => Set(value); }
        public string CustomerFirstName { get => Get<string>(); set => Set(value); }
        public string CustomerLastName { get => Get<string>(); set => Set(value); }
        public string CustomerEmail { get => Get<string>(); set => Set(value); }
        public string CustomerPhone { get => Get<string>(); set => Set(value); }
        public string CustomerMobile { get => Get<string>(); set => Set(value); }
    }
}
