/*
 * Card command response model; the constructor fills the company and store header fields, and
 * callers set the remaining card result fields afterwards.
 */
using System;
using RT2_5.Models;

namespace EntityServices.Models
{
    public class CardResponseBase
    {
        public CardResponseBase(CompanyInfo company, InvGroup store)
        {
            CompanyName = company.CompanyName;
            StoreName = store.DisplayName;
            StoreAddress = store.Address1;
            // Joins city, state and zip into text such as "Austin, TX 78701"; a null part becomes
            // empty text.
            StoreCityStateZip = $"{store.City}, {store.State} {store.Zip}";
        }
        public string CardHolderName { get; set; }
        public string CmdStatus { get; set; }
        public string Code { get; set; }
        public string CompanyName { get; set; }
        public DateTime? Date { get; set; }
        public string ReasonCode { get; set; }
        public string StoreAddress { get; set; }
        public string StoreCityStateZip { get; set; }
        public string StoreName { get; set; }
    }
}
