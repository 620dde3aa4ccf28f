using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.ViewModels
{
    public class ReceivingBaseViewModel : BaseViewModel
    {
        public ReceivingBaseViewModel(Receiving receiving, List<ReceivingDetailBaseViewModel> details, bool userSeesCost, string costStringFormat, PrinterLayout printerLayout)
        {
            Details = details;
            UserSeesCost = userSeesCost;
            CostStringFormat = costStringFormat;
            PrinterLayout = printerLayout;
        }
        public ReceivingBaseViewModel(Receiving receiving, bool userSeesCost, string costStringFormatter, PrinterLayout printerLayout)
        {
            UserSeesCost = userSeesCost;
            CostStringFormatter = costStringFormatter;
            PrinterLayout = printerLayout;
        }
        public ReceivingBaseViewModel(viewReceivingFullDetail viewReceivingFullDetail, List<ReceivingDetailBaseViewModel> details, bool userSeesCost, string costStringFormat, PrinterLayout printerLayout)
        {
            Details = details;
            UserSeesCost = userSeesCost;
            CostStringFormat = costStringFormat;
            PrinterLayout = printerLayout;
        }
        public ReceivingBaseViewModel(viewReceivingFullDetail viewReceivingFullDetail, List<viewReceivingFullDetail> details, bool userSeesCost, string costStringFormat, PrinterLayout printerLayout)
        {
            UserSeesCost = userSeesCost;
            CostStringFormat = costStringFormat;
            PrinterLayout = printerLayout;
        }
        public string CostStringFormat { get => Get<string>(); set => Set(value); }
        public string CostStringFormatter { get => Get<string>(); set => Set(value); }
        public List<ReceivingDetailBaseViewModel> Details { get => GetList<List<ReceivingDetailBaseViewModel>>(); set => Set(value); }
        public PrinterLayout PrinterLayout { get => Get<PrinterLayout>(); set => Set(value); }
        public bool UserSeesCost { get => Get<bool>(); set => Set(value); }
    }
}
