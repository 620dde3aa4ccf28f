/*
 * Forwards map-from-Shopify log messages to subscribers and checks whether a location uses the
 * provider's auto-process inventory group.
 */
using DevExpress.XtraEditors;
using RT2_5.Models;

namespace HeadOffice2_5.Web.Shopify_Forms {
    public partial class ShopifyGraphQL : XtraForm {
        /// <summary>
        /// With no subscribers attached, the message is silently dropped.
        /// </summary>
        void OnAddLogForMapFromShopify(string msg) => AddLogForMapFromShopify?.Invoke(msg);

        bool AutoProcessInvGroup(ShopifyLocation i) => i.RTInvGroupId.Equals(_provider.AutoProcessInvGroupId);
    }
}
