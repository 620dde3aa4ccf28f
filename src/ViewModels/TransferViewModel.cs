/*
 * Passes the base transfer view model constructors through unchanged: empty, from a transfer
 * entity with a printer layout and an option to load children, or from a full-detail header row
 * plus its detail rows.
 */
using EntityServices.ViewModels;
using RT2_5.Models;
using System.Collections.Generic;

namespace HeadOffice2_5.ViewModels;

public class TransferViewModel : TransferBaseViewModel
{
    public TransferViewModel() : base() { }
    public TransferViewModel(Transfer transfer, PrinterLayout printerLayout, bool loadChildren = false) : base(transfer, printerLayout, loadChildren) { }
    public TransferViewModel(viewTransferFullDetail transfer, List<viewTransferFullDetail> detailList, PrinterLayout printerLayout) : base(transfer, detailList, printerLayout) { }
}
