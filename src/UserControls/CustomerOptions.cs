/*
 * Shows one tile; clicking it asks the host for the customer list screen.
 */
using DevExpress.XtraEditors;

namespace HeadOffice2_5.UserControls
{
    public partial class CustomerOptions : XtraUserControl
    {
        /// <summary>
        /// The empty default handler lets the event fire even with no subscriber.
        /// </summary>
        public event MainMessagePumpEvent SendMessage = delegate { };

        public CustomerOptions()
        {
            InitializeComponent();
        }

        private void tileCustomerList_ItemClick(object sender, TileItemEventArgs e)
        {
            SendMessage(ScreenChangeEnum.CustomerList, null);
        }
    }
}
