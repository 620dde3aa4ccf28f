/*
 * Turns tile clicks into screen-change requests. Each handler raises SendMessage with a
 * ScreenChangeEnum value and a null payload, and the event's holder does the switching. The tiles
 * and their click wiring come from InitializeComponent.
 */
using DevExpress.XtraEditors;

namespace HeadOffice2_5.UserControls
{
    public partial class PurchaseOrderOptions : XtraUserControl
    {
        /// <summary>
        /// Starts as an empty delegate, so the handlers can raise it with no subscriber and without
        /// a null check.
        /// </summary>
        public event MainMessagePumpEvent SendMessage = delegate { };

        public PurchaseOrderOptions()
        {
            InitializeComponent();
        }

        private void tilePurchaseOrders_ItemClick(object sender, TileItemEventArgs e)
        {
            SendMessage(ScreenChangeEnum.PurchaseOrders, null);
        }

        private void tileViewReceiving_ItemClick(object sender, TileItemEventArgs e)
        {
            SendMessage(ScreenChangeEnum.ViewReceiving, null);
        }

        private void tileVendorList_ItemClick(object sender, TileItemEventArgs e)
        {
            SendMessage(ScreenChangeEnum.ViewVendorList, null);
        }

        private void tileTransferList_ItemClick(object sender, TileItemEventArgs e)
        {
            SendMessage(ScreenChangeEnum.TransferList, null);
        }

        private void tileInTransit_ItemClick(object sender, TileItemEventArgs e)
        {
            SendMessage(ScreenChangeEnum.ViewInTransitQuantities, null);
        }
    }
}
