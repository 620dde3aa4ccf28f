/*
 * Describes a printer layout: its name, its printer type, whether it is enabled and which item
 * fields to show. It is built either from a stored PrinterLayout entity, which fills every
 * property, or from a general lookup row, which gives only Id and Name.
 */
using System;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class PrinterLayoutViewModel : BaseViewModel
    {
        public PrinterLayoutViewModel(PrinterLayout printerLayout)
        {
            Id = printerLayout.Id;
            IsEnabled = printerLayout.IsEnabled;
            Name = printerLayout.Name;
            PrinterTypeId = printerLayout.PrinterTypeId;
            ShowColor = printerLayout.ShowColor;
            ShowDesc = printerLayout.ShowDesc;
            ShowDesc2 = printerLayout.ShowDesc2;
            ShowDesc3 = printerLayout.ShowDesc3;
            ShowDesc4 = printerLayout.ShowDesc4;
            ShowPoNotes1 = printerLayout.ShowPoNotes1;
            ShowPoNotes2 = printerLayout.ShowPoNotes2;
            ShowSize1 = printerLayout.ShowSize1;
            ShowSize2 = printerLayout.ShowSize2;
            ShowSkuExt = printerLayout.ShowSkuExt;
        }
        /// <summary>
        /// Convert.ToInt64 turns the lookup's PkId into the id. It throws if PkId cannot be
        /// converted, and a null PkId gives 0, so this path never leaves Id null. The Show flags,
        /// IsEnabled and PrinterTypeId stay unset.
        /// </summary>
        public PrinterLayoutViewModel(procGetGeneralLookup procGetGeneralLookup)
        {
            Id = Convert.ToInt64(procGetGeneralLookup.PkId);
            Name = procGetGeneralLookup.Display;
        }
        /// <summary>
        /// The lookup constructor always gives this nullable id a value.
        /// </summary>
        public long? Id { get => Get<long?>(); set => Set(value); }
        public bool IsEnabled { get => Get<bool>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }
        public long PrinterTypeId { get => Get<long>(); set => Set(value); }
        public bool ShowColor { get => Get<bool>(); set => Set(value); }
        public bool ShowDesc { get => Get<bool>(); set => Set(value); }
        public bool ShowDesc2 { get => Get<bool>(); set => Set(value); }
        public bool ShowDesc3 { get => Get<bool>(); set => Set(value); }
        public bool ShowDesc4 { get => Get<bool>(); set => Set(value); }
        public bool ShowPoNotes1 { get => Get<bool>(); set => Set(value); }
        public bool ShowPoNotes2 { get => Get<bool>(); set => Set(value); }
        public bool ShowSize1 { get => Get<bool>(); set => Set(value); }
        public bool ShowSize2 { get => Get<bool>(); set => Set(value); }
        public bool ShowSkuExt { get => Get<bool>(); set => Set(value); }
    }
}
