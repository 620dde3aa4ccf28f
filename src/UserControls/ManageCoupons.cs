/*
 * Coupon list screen: the read-only grid is bound to all Coupon entities of the current company.
 * The list is loaded at construction, and again on Refresh or after the add or edit dialog closes
 * with OK. Main Menu raises SendMessage to go Home.
 */
using DevExpress.XtraEditors;
using EntityServices.ViewModels;
using HeadOffice2_5.Coupons;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System;
using System.Windows.Forms;

namespace HeadOffice2_5.UserControls
{
    public partial class ManageCoupons : XtraUserControl
    {
        public event MainMessagePumpEvent SendMessage = delegate { };

        public ManageCoupons()
        {
            InitializeComponent();
            LoadCoupons();
        }

        private void LoadCoupons()
        {
            var g = GlobalPM.Instance;
            RdbQuery query = new RdbQuery(typeof(Coupon));
            query.AddClause(CouponDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, g.CompanyCode);
            // Each call rebinds the grid to a new result list.
            gridCoupons.DataSource = g.PersistenceManager.GetEntities<Coupon>(query, g.GetQueryStrategy());
        }

        private void btnMainMenu_Click(object sender, EventArgs e)
        {
            SendMessage(ScreenChangeEnum.Home, null);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadCoupons();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (var add = new AddOrUpdateCoupon())
            {
                // A cancelled dialog skips the reload.
                if (add.ShowDialog() == DialogResult.OK)
                {
                    LoadCoupons();
                }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // With no focused row, or a focused row that is not a Coupon, nothing happens.
            if (gvCoupons.GetFocusedRow() is Coupon coupon)
            {
                // The focused coupon is wrapped in a CouponViewModel for the dialog; the grid is
                // not editable, so changes come only through this dialog.
                using (var edit = new AddOrUpdateCoupon(new CouponViewModel(coupon)))
                {
                    if (edit.ShowDialog() == DialogResult.OK)
                    {
                        LoadCoupons();
                    }
                }
            }
        }
    }
}
