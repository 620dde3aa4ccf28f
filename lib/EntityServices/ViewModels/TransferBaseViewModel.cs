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
    public class TransferBaseViewModel : BaseViewModel
    {
        public TransferBaseViewModel()
        {
        }
        public TransferBaseViewModel(Transfer transfer, PrinterLayout printerLayout, bool loadChildren)
        {
            PrinterLayout = printerLayout;
            LoadChildren = loadChildren;
        }
        public TransferBaseViewModel(viewTransferFullDetail viewTransferFullDetail, List<viewTransferFullDetail> detailList, PrinterLayout printerLayout)
        {
            DetailList = detailList;
            PrinterLayout = printerLayout;
        }
        public List<viewTransferFullDetail> DetailList { get => GetList<List<viewTransferFullDetail>>(); set => Set(value); }
        public bool LoadChildren { get => Get<bool>(); set => Set(value); }
        public PrinterLayout PrinterLayout { get => Get<PrinterLayout>(); set => Set(value); }
    }
}
