/*
 * A flat report row for a return-to-vendor document, built from one of three item view models. The
 * caller passes the addresses, RMA numbers and vendor name, and each constructor copies the
 * matching item fields beside them. Fields a constructor does not set stay null or zero. ExtCost
 * is not stored; it is worked out from Cost and Quantity each time it is read.
 */
namespace HeadOffice2_5.Reports.Models
{
    using EntityServices.ViewModels;

    using HeadOffice2_5.ViewModels;


    public class RTVLineItem
    {
        /// <summary>
        /// Builds a row from a defective-quantity item. VendorUpc, SerialNumbers and Comment are
        /// left null here.
        /// </summary>
        public RTVLineItem(
            string address,
            string returnAddress,
            string refNum,
            string sequence,
            string vendorName,
            SpecifyDefectiveQtyViewModel item,
            int quantity)
        {
            ShippingAddress = address;
            ReturnAddress = returnAddress;
            SkuExtended = item.SkuExtended;
            SentBy = item.SentBy;
            RMARefNum = refNum;
            RMASequenceNum = sequence;
            VendorName = vendorName;
            VendorItemNum = item.VendorItemNum;
            // A null item cost becomes 0, so ExtCost for this row is also 0.
            Cost = item.Cost.GetValueOrDefault();
            Quantity = item.ReturnQty;
            Description = item.Description;
            Size1 = item.Size1;
            Size2 = item.Size2;
            Color = item.Color;
        }

        /// <summary>
        /// Builds a row from a vendor order line, costed at the item's average cost. SentBy,
        /// VendorUpc, SerialNumbers and Comment stay null.
        /// </summary>
        public RTVLineItem(
            string address,
            string returnAddress,
            string refNum,
            string sequence,
            string vendorName,
            VendorProductOrderViewModel item)
        {
            ShippingAddress = address;
            ReturnAddress = returnAddress;
            SkuExtended = item.SkuExtended;
            RMARefNum = refNum;
            RMASequenceNum = sequence;
            VendorName = vendorName;
            VendorItemNum = item.VendorItemNum;
            Cost = item.AverageCost;
            Quantity = item.Quantity_Int;
            Description = item.Description;
            Size1 = item.Size1;
            Size2 = item.Size2;
            Color = item.Color;
        }
        /// <summary>
        /// Here SentBy comes from the caller, not from the item. This is the only constructor that
        /// fills VendorUpc, SerialNumbers and Comment.
        /// </summary>
        public RTVLineItem(
            string address,
            string senderAddress,
            string refNumber,
            string rMASequenceNumber,
            string vendor,
            string sentBy,
            EntityServices.ViewModels.RMAItemViewModel item)
        {
            ShippingAddress = address;
            ReturnAddress = senderAddress;
            SkuExtended = item.SkuExtended;
            SentBy = sentBy;
            RMARefNum = refNumber;
            RMASequenceNum = rMASequenceNumber;
            VendorName = vendor;
            VendorUpc = item.VendorUpc;
            VendorItemNum = item.VendorItemNum;
            Cost = item.Cost;
            Quantity = item.Quantity;
            Description = item.Description;
            Size1 = item.Size1;
            Size2 = item.Size2;
            Color = item.Color;
            SerialNumbers = item.SerialNumbers;
            Comment = item.Comment;
        }

        public string ShippingAddress { get; set; }
        public string ReturnAddress { get; set; }
        public string SentBy { get; set; }
        public string RMARefNum { get; set; }
        public string RMASequenceNum { get; set; }
        public string VendorName { get; set; }
        public string VendorUpc { get; set; }
        public string VendorItemNum { get; set; }
        public string SkuExtended { get; set; }
        public decimal Cost { get; set; }
        public int Quantity { get; set; }

        public string Description { get; set; }

        public string Size1 { get; set; }

        public string Size2 { get; set; }

        public string Color { get; set; }

        public string Comment { get; set; }

        /// <summary>
        /// Recomputed on every read, so editing Cost or Quantity changes it. For example, Cost 2.50
        /// and Quantity 4 give 10.00.
        /// </summary>
        public decimal ExtCost
        {
            get { return Cost * Quantity; }
        }

        public string SerialNumbers { get; set; }

        /// <summary>
        /// No constructor sets this, so it is null until a caller assigns it. It is separate from
        /// Comment, which comes from the item.
        /// </summary>
        public string RmaComment { get; set; }
    }
}
