// Generated entity columns of viewSpeedMenuPageItemFullDetail (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewSpeedMenuPageItemFullDetailDataRow : Entity
    {
        protected viewSpeedMenuPageItemFullDetailDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewSpeedMenuPageItemFullDetail), "Id", typeof(long), true);
        public static readonly EntityColumn SpeedMenuIdEntityColumn = new EntityColumn(typeof(viewSpeedMenuPageItemFullDetail), "SpeedMenuId", typeof(long));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewSpeedMenuPageItemFullDetail), "CompanyCode", typeof(long));
        public static readonly EntityColumn DisplayNameEntityColumn = new EntityColumn(typeof(viewSpeedMenuPageItemFullDetail), "DisplayName", typeof(string));
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(viewSpeedMenuPageItemFullDetail), "Inactive", typeof(bool));
        public static readonly EntityColumn SpeedMenuPageIdEntityColumn = new EntityColumn(typeof(viewSpeedMenuPageItemFullDetail), "SpeedMenuPageId", typeof(long?));
        public static readonly EntityColumn PageNameEntityColumn = new EntityColumn(typeof(viewSpeedMenuPageItemFullDetail), "PageName", typeof(string));
        public static readonly EntityColumn SpeedMenuPageItemIdEntityColumn = new EntityColumn(typeof(viewSpeedMenuPageItemFullDetail), "SpeedMenuPageItemId", typeof(long?));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewSpeedMenuPageItemFullDetail), "ProductId", typeof(long));
        public static readonly EntityColumn ItemIndexEntityColumn = new EntityColumn(typeof(viewSpeedMenuPageItemFullDetail), "ItemIndex", typeof(int));
        public static readonly EntityColumn ColorARGBEntityColumn = new EntityColumn(typeof(viewSpeedMenuPageItemFullDetail), "ColorARGB", typeof(string));
        public static readonly EntityColumn FontColorARGBEntityColumn = new EntityColumn(typeof(viewSpeedMenuPageItemFullDetail), "FontColorARGB", typeof(string));
        public static readonly EntityColumn TileSizeEntityColumn = new EntityColumn(typeof(viewSpeedMenuPageItemFullDetail), "TileSize", typeof(int));
        public static readonly EntityColumn ShowImageEntityColumn = new EntityColumn(typeof(viewSpeedMenuPageItemFullDetail), "ShowImage", typeof(bool));
        public static readonly EntityColumn ShowSKUEntityColumn = new EntityColumn(typeof(viewSpeedMenuPageItemFullDetail), "ShowSKU", typeof(bool));
        public static readonly EntityColumn ShowPriceEntityColumn = new EntityColumn(typeof(viewSpeedMenuPageItemFullDetail), "ShowPrice", typeof(bool));
        public static readonly EntityColumn ShowSizeEntityColumn = new EntityColumn(typeof(viewSpeedMenuPageItemFullDetail), "ShowSize", typeof(bool));
        public static readonly EntityColumn ShowColorEntityColumn = new EntityColumn(typeof(viewSpeedMenuPageItemFullDetail), "ShowColor", typeof(bool));
        public static readonly EntityColumn VisibleEntityColumn = new EntityColumn(typeof(viewSpeedMenuPageItemFullDetail), "Visible", typeof(bool));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(viewSpeedMenuPageItemFullDetail), "Description", typeof(string));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewSpeedMenuPageItemFullDetail), "SkuExtended", typeof(string));
        public static readonly EntityColumn Size1EntityColumn = new EntityColumn(typeof(viewSpeedMenuPageItemFullDetail), "Size1", typeof(string));
        public static readonly EntityColumn Size2EntityColumn = new EntityColumn(typeof(viewSpeedMenuPageItemFullDetail), "Size2", typeof(string));
        public static readonly EntityColumn ColorEntityColumn = new EntityColumn(typeof(viewSpeedMenuPageItemFullDetail), "Color", typeof(string));
        public static readonly EntityColumn PriceEntityColumn = new EntityColumn(typeof(viewSpeedMenuPageItemFullDetail), "Price", typeof(decimal));
        public static readonly EntityColumn ImageUrlEntityColumn = new EntityColumn(typeof(viewSpeedMenuPageItemFullDetail), "ImageUrl", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long SpeedMenuId { get => GetColumnValue<long>(SpeedMenuIdEntityColumn); set => SetColumnValue(SpeedMenuIdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string DisplayName { get => GetColumnValue<string>(DisplayNameEntityColumn); set => SetColumnValue(DisplayNameEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
        public virtual long? SpeedMenuPageId { get => GetColumnValue<long?>(SpeedMenuPageIdEntityColumn); set => SetColumnValue(SpeedMenuPageIdEntityColumn, value); }
        public virtual string PageName { get => GetColumnValue<string>(PageNameEntityColumn); set => SetColumnValue(PageNameEntityColumn, value); }
        public virtual long? SpeedMenuPageItemId { get => GetColumnValue<long?>(SpeedMenuPageItemIdEntityColumn); set => SetColumnValue(SpeedMenuPageItemIdEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual int ItemIndex { get => GetColumnValue<int>(ItemIndexEntityColumn); set => SetColumnValue(ItemIndexEntityColumn, value); }
        public virtual string ColorARGB { get => GetColumnValue<string>(ColorARGBEntityColumn); set => SetColumnValue(ColorARGBEntityColumn, value); }
        public virtual string FontColorARGB { get => GetColumnValue<string>(FontColorARGBEntityColumn); set => SetColumnValue(FontColorARGBEntityColumn, value); }
        public virtual int TileSize { get => GetColumnValue<int>(TileSizeEntityColumn); set => SetColumnValue(TileSizeEntityColumn, value); }
        public virtual bool ShowImage { get => GetColumnValue<bool>(ShowImageEntityColumn); set => SetColumnValue(ShowImageEntityColumn, value); }
        public virtual bool ShowSKU { get => GetColumnValue<bool>(ShowSKUEntityColumn); set => SetColumnValue(ShowSKUEntityColumn, value); }
        public virtual bool ShowPrice { get => GetColumnValue<bool>(ShowPriceEntityColumn); set => SetColumnValue(ShowPriceEntityColumn, value); }
        public virtual bool ShowSize { get => GetColumnValue<bool>(ShowSizeEntityColumn); set => SetColumnValue(ShowSizeEntityColumn, value); }
        public virtual bool ShowColor { get => GetColumnValue<bool>(ShowColorEntityColumn); set => SetColumnValue(ShowColorEntityColumn, value); }
        public virtual bool Visible { get => GetColumnValue<bool>(VisibleEntityColumn); set => SetColumnValue(VisibleEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string Size1 { get => GetColumnValue<string>(Size1EntityColumn); set => SetColumnValue(Size1EntityColumn, value); }
        public virtual string Size2 { get => GetColumnValue<string>(Size2EntityColumn); set => SetColumnValue(Size2EntityColumn, value); }
        public virtual string Color { get => GetColumnValue<string>(ColorEntityColumn); set => SetColumnValue(ColorEntityColumn, value); }
        public virtual decimal Price { get => GetColumnValue<decimal>(PriceEntityColumn); set => SetColumnValue(PriceEntityColumn, value); }
        public virtual string ImageUrl { get => GetColumnValue<string>(ImageUrlEntityColumn); set => SetColumnValue(ImageUrlEntityColumn, value); }
    }

    public partial class viewSpeedMenuPageItemFullDetail : viewSpeedMenuPageItemFullDetailDataRow
    {
        public viewSpeedMenuPageItemFullDetail(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
