/*
 * Copies a serial-number row's id, product id, serial, creation date and sold flag for display.
 * StoreName is not filled here. SerialNumberManagerViewModel sets it through an object initializer
 * from the matching store, or to an empty string when none matches.
 */
using System;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class SerialNumberViewModel : BaseViewModel
    {
        public SerialNumberViewModel(SerialNumber serialNumber, bool selected)
        {
            Id = serialNumber.Id;
            ProductId = serialNumber.ProductId;
            SerialNumber = serialNumber.SerialNumber;
            CreateDate = serialNumber.CreateDate;
            IsSold = serialNumber.IsSold;
        }
        public DateTime CreateDate { get => Get<DateTime>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public bool IsSold { get => Get<bool>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public string SerialNumber { get => Get<string>(); set => Set(value); }
        public string StoreName { get => Get<string>(); set => Set(value); }
    }
}
