// RT_CoreUi's brand, product type and vendor editors: a brand's or type's name, a vendor's name and contact details; Save saves and hands the entity back.
using DevExpress.XtraEditors;
using EntityServices.Models;
using EntityServices.Services;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Unmapped;
using System;
using System.Windows.Forms;

namespace RT_CoreUi.Forms.ProductForms
{
    /// <summary>
    /// Add mode starts with no brand; update mode edits the brand passed in, and Apply creates or
    /// renames accordingly.
    /// </summary>
    public class AddOrUpdateBrand : EntityEditForm
    {
        readonly RtCoreFormParams formParams;
        readonly TextEdit name;

        public AddOrUpdateBrand(PersistenceManager pm, RtCoreFormParams formParams) : this(null, 0, pm, formParams) { }

        /// <summary>
        /// The product count appears in the title only when updating; add mode passes 0 and never
        /// shows it.
        /// </summary>
        public AddOrUpdateBrand(Brand brand, int productCount, PersistenceManager pm, RtCoreFormParams formParams)
            : base(brand == null ? "Add Brand" : $"Update Brand ({productCount} products)", pm, formParams.LoggingService, formParams.ExCoreInfo)
        {
            this.formParams = formParams;
            // Holding the edited brand here is what makes Apply rename it instead of creating a
            // new one.
            ResultingBrand = brand;
            Size = new System.Drawing.Size(380, 140);
            name = Field("Name", brand?.DisplayName);
        }

        public Brand ResultingBrand { get; private set; }

        protected override Entity Apply()
        {
            var text = name.Text.Trim();
            // A blank name is refused before any entity is created or changed, and Apply returns
            // null.
            if (text.Length == 0) { XtraMessageBox.Show("A brand needs a name."); return null; }
            // Only the first successful Apply creates a brand; later calls on the same form rename
            // that one.
            if (ResultingBrand == null)
                ResultingBrand = Brand.Create(Pm, text, formParams.ExCoreInfo?.CompanyCode ?? 0, formParams.ExCoreInfo?.Employee?.Id ?? 0, formParams.LoggingService);
            else ResultingBrand.DisplayName = text;
            return ResultingBrand;
        }
    }

    /// <summary>
    /// Only an add mode exists; the type name is the single field.
    /// </summary>
    public class AddOrUpdateProductType : EntityEditForm
    {
        readonly TextEdit name;

        public AddOrUpdateProductType(PersistenceManager pm, RtCoreFormParams formParams) : base("Add Product Type", pm, formParams.LoggingService, formParams.ExCoreInfo)
        {
            Size = new System.Drawing.Size(380, 140);
            name = Field("Name", null);
        }

        public ProductType ResultingProductType { get; private set; }

        protected override Entity Apply()
        {
            if (name.Text.Trim().Length == 0) { XtraMessageBox.Show("A product type needs a name."); return null; }
            // Created and added to Pm once, so repeated Apply calls reuse the same entity and just
            // reset its name.
            if (ResultingProductType == null)
            {
                ResultingProductType = Pm.CreateEntity<ProductType>();
                Pm.AddEntity(ResultingProductType);
            }
            ResultingProductType.TypeName = name.Text.Trim();
            return ResultingProductType;
        }
    }

    /// <summary>
    /// Add-only vendor editor; every field is written back on each Apply, trimmed.
    /// </summary>
    public class AddOrUpdateVendor : EntityEditForm
    {
        readonly ExCoreInfo exCoreInfo;
        readonly TextEdit name, abvName, contact, phone, email, address1, address2, city, state, zip;

        public AddOrUpdateVendor(PersistenceManager pm, ExCoreInfo exCoreInfo, LoggingService loggingService, QueryStrategy queryStrategy)
            : base("Add Vendor", pm, loggingService, exCoreInfo)
        {
            this.exCoreInfo = exCoreInfo;
            Size = new System.Drawing.Size(420, 420);
            name = Field("Name", null);
            abvName = Field("Abbreviation", null);
            contact = Field("Contact", null);
            phone = Field("Phone", null);
            email = Field("E-mail", null);
            address1 = Field("Address", null);
            address2 = Field("Address 2", null);
            city = Field("City", null);
            state = Field("State", null);
            zip = Field("Zip", null);
        }

        public Vendor ResultingVendor { get; private set; }

        protected override Entity Apply()
        {
            if (name.Text.Trim().Length == 0) { XtraMessageBox.Show("A vendor needs a name."); return null; }
            // The vendor is created once with the trimmed name and abbreviation and a company code
            // of 0 without ExCoreInfo; later Apply calls update it.
            var v = ResultingVendor ?? (ResultingVendor = Vendor.Create(Pm, exCoreInfo?.CompanyCode ?? 0, name.Text.Trim(), abvName.Text.Trim()));
            // Name, DisplayName and CompanyName all receive the same trimmed name.
            v.Name = v.DisplayName = v.CompanyName = name.Text.Trim();
            v.AbvName = abvName.Text.Trim();
            v.ContactName = contact.Text.Trim();
            v.Phone = phone.Text.Trim();
            v.Email = email.Text.Trim();
            v.Address1 = address1.Text.Trim();
            v.Address2 = address2.Text.Trim();
            v.City = city.Text.Trim();
            v.State = state.Text.Trim();
            v.Zip = zip.Text.Trim();
            // A vendor saved here is always active.
            v.Active = true;
            return v;
        }
    }
}
