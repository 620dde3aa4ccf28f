// Generated entity columns of SpeedMenuPageItem (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class SpeedMenuPageItemDataRow : Entity
    {
        protected SpeedMenuPageItemDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SpeedMenuPageItem), "Id", typeof(long), true, true);
        public static readonly EntityColumn VisibleEntityColumn = new EntityColumn(typeof(SpeedMenuPageItem), "Visible", typeof(bool));
        public static readonly EntityColumn IsNewEntityColumn = new EntityColumn(typeof(SpeedMenuPageItem), "IsNew", typeof(bool));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(SpeedMenuPageItem), "ProductId", typeof(long));
        public static readonly EntityColumn ColorARGBEntityColumn = new EntityColumn(typeof(SpeedMenuPageItem), "ColorARGB", typeof(string));
        public static readonly EntityColumn ShowImageEntityColumn = new EntityColumn(typeof(SpeedMenuPageItem), "ShowImage", typeof(bool));
        public static readonly EntityColumn ShowSizeEntityColumn = new EntityColumn(typeof(SpeedMenuPageItem), "ShowSize", typeof(bool));
        public static readonly EntityColumn VisibleOnMenuEntityColumn = new EntityColumn(typeof(SpeedMenuPageItem), "VisibleOnMenu", typeof(string));
        public static readonly EntityColumn MarkedForDeletionEntityColumn = new EntityColumn(typeof(SpeedMenuPageItem), "MarkedForDeletion", typeof(string));
        public static readonly EntityColumn FontColorARGBEntityColumn = new EntityColumn(typeof(SpeedMenuPageItem), "FontColorARGB", typeof(string));
        public static readonly EntityColumn TileSizeEntityColumn = new EntityColumn(typeof(SpeedMenuPageItem), "TileSize", typeof(int));
        public static readonly EntityColumn IndexEntityColumn = new EntityColumn(typeof(SpeedMenuPageItem), "Index", typeof(int));
        public static readonly EntityColumn ShowColorEntityColumn = new EntityColumn(typeof(SpeedMenuPageItem), "ShowColor", typeof(bool));
        public static readonly EntityColumn ShowPriceEntityColumn = new EntityColumn(typeof(SpeedMenuPageItem), "ShowPrice", typeof(bool));
        public static readonly EntityColumn ShowSKUEntityColumn = new EntityColumn(typeof(SpeedMenuPageItem), "ShowSKU", typeof(bool));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(SpeedMenuPageItem), "Description", typeof(string));
        public static readonly EntityColumn FormattedSizeEntityColumn = new EntityColumn(typeof(SpeedMenuPageItem), "FormattedSize", typeof(int));
        public static readonly EntityColumn ColorEntityColumn = new EntityColumn(typeof(SpeedMenuPageItem), "Color", typeof(string));
        public static readonly EntityColumn PriceEntityColumn = new EntityColumn(typeof(SpeedMenuPageItem), "Price", typeof(decimal));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(SpeedMenuPageItem), "SkuExtended", typeof(string));
        public static readonly EntityColumn ImageUrlEntityColumn = new EntityColumn(typeof(SpeedMenuPageItem), "ImageUrl", typeof(string));
        public static readonly EntityColumn ItemIndexEntityColumn = new EntityColumn(typeof(SpeedMenuPageItem), "ItemIndex", typeof(int));
        public static readonly EntityColumn SpeedMenuPageIdEntityColumn = new EntityColumn(typeof(SpeedMenuPageItem), "SpeedMenuPageId", typeof(long));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SpeedMenuPageItem), "CompanyCode", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual bool Visible { get => GetColumnValue<bool>(VisibleEntityColumn); set => SetColumnValue(VisibleEntityColumn, value); }
        public virtual bool IsNew { get => GetColumnValue<bool>(IsNewEntityColumn); set => SetColumnValue(IsNewEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual string ColorARGB { get => GetColumnValue<string>(ColorARGBEntityColumn); set => SetColumnValue(ColorARGBEntityColumn, value); }
        public virtual bool ShowImage { get => GetColumnValue<bool>(ShowImageEntityColumn); set => SetColumnValue(ShowImageEntityColumn, value); }
        public virtual bool ShowSize { get => GetColumnValue<bool>(ShowSizeEntityColumn); set => SetColumnValue(ShowSizeEntityColumn, value); }
        public virtual string VisibleOnMenu { get => GetColumnValue<string>(VisibleOnMenuEntityColumn); set => SetColumnValue(VisibleOnMenuEntityColumn, value); }
        public virtual string MarkedForDeletion { get => GetColumnValue<string>(MarkedForDeletionEntityColumn); set => SetColumnValue(MarkedForDeletionEntityColumn, value); }
        public virtual string FontColorARGB { get => GetColumnValue<string>(FontColorARGBEntityColumn); set => SetColumnValue(FontColorARGBEntityColumn, value); }
        public virtual int TileSize { get => GetColumnValue<int>(TileSizeEntityColumn); set => SetColumnValue(TileSizeEntityColumn, value); }
        public virtual int Index { get => GetColumnValue<int>(IndexEntityColumn); set => SetColumnValue(IndexEntityColumn, value); }
        public virtual bool ShowColor { get => GetColumnValue<bool>(ShowColorEntityColumn); set => SetColumnValue(ShowColorEntityColumn, value); }
        public virtual bool ShowPrice { get => GetColumnValue<bool>(ShowPriceEntityColumn); set => SetColumnValue(ShowPriceEntityColumn, value); }
        public virtual bool ShowSKU { get => GetColumnValue<bool>(ShowSKUEntityColumn); set => SetColumnValue(ShowSKUEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual int FormattedSize { get => GetColumnValue<int>(FormattedSizeEntityColumn); set => SetColumnValue(FormattedSizeEntityColumn, value); }
        public virtual string Color { get => GetColumnValue<string>(ColorEntityColumn); set => SetColumnValue(ColorEntityColumn, value); }
        public virtual decimal Price { get => GetColumnValue<decimal>(PriceEntityColumn); set => SetColumnValue(PriceEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string ImageUrl { get => GetColumnValue<string>(ImageUrlEntityColumn); set => SetColumnValue(ImageUrlEntityColumn, value); }
        public virtual int ItemIndex { get => GetColumnValue<int>(ItemIndexEntityColumn); set => SetColumnValue(ItemIndexEntityColumn, value); }
        public virtual long SpeedMenuPageId { get => GetColumnValue<long>(SpeedMenuPageIdEntityColumn); set => SetColumnValue(SpeedMenuPageIdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public partial class SpeedMenuPageItem : SpeedMenuPageItemDataRow
    {
        public SpeedMenuPageItem(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static SpeedMenuPageItem Create(PersistenceManager manager, long speedMenuPageId, long companyCode, long productId, int index, string colorARGB, string fontColorARGB, int tileSize, bool showImage, bool showSKU, bool showPrice, bool showSize, bool showColor, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<SpeedMenuPageItem>(manager, logger, logging, e => { e.SpeedMenuPageId = speedMenuPageId; e.CompanyCode = companyCode; e.ProductId = productId; e.ItemIndex = index; e.ColorARGB = colorARGB; e.FontColorARGB = fontColorARGB; e.TileSize = tileSize; e.ShowImage = showImage; e.ShowSKU = showSKU; e.ShowPrice = showPrice; e.ShowSize = showSize; e.ShowColor = showColor; });
        }
    }
}
