/*
 * Carries one in-transit quantity row and stores each column through BaseViewModel's Get and Set.
 * It can be built empty or copied from a viewInTransitQty row, one property per column.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class viewInTransitQtyViewModel : BaseViewModel
    {
        /// <summary>
        /// Leaves every property unassigned, for callers that fill the values afterwards.
        /// </summary>
        public viewInTransitQtyViewModel()
        {
        }
        /// <summary>
        /// Copies the row's nine columns as they are; a null row throws NullReferenceException at
        /// the first read.
        /// </summary>
        public viewInTransitQtyViewModel(viewInTransitQty viewInTransitQty)
        {
            StoreName = viewInTransitQty.StoreName;
            Sku = viewInTransitQty.Sku;
            SkuExtended = viewInTransitQty.SkuExtended;
            Description = viewInTransitQty.Description;
            Color = viewInTransitQty.Color;
            Size1 = viewInTransitQty.Size1;
            Size2 = viewInTransitQty.Size2;
            InboundTransitQty = viewInTransitQty.InboundTransitQty;
            OutboundTransitQty = viewInTransitQty.OutboundTransitQty;
        }
        public string Color { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Inbound and outbound amounts are kept separately; no net figure is computed here.
        /// </summary>
        public decimal InboundTransitQty { get => Get<decimal>(); set => Set(value); }
        public decimal OutboundTransitQty { get => Get<decimal>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public string StoreName { get => Get<string>(); set => Set(value); }
    }
}
