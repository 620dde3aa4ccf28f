// RT_CoreUi's small entity editors: a brand's name, a vendor's name and contact details; OK saves and hands the entity back.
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
    public abstract class EntityEditForm : RtDialogForm
    {
        readonly TableLayoutPanel fields = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true, Padding = new Padding(6) };
        protected readonly PersistenceManager Pm;
        readonly LoggingService loggingService;
        readonly ExCoreInfo exCoreInfo;

        protected EntityEditForm(string title, PersistenceManager pm, LoggingService loggingService, ExCoreInfo exCoreInfo)
        {
            Text = title;
            Pm = pm;
            this.loggingService = loggingService;
            this.exCoreInfo = exCoreInfo;
            fields.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
            fields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            Controls.Add(fields);
            fields.BringToFront();
            OkButton.Text = "Save";
            OkButton.DialogResult = DialogResult.None;
            OkButton.Click += (s, e) => Save();
        }

        protected TextEdit Field(string caption, string value)
        {
            var edit = new TextEdit { Dock = DockStyle.Fill, Text = value ?? "" };
            fields.Controls.Add(new LabelControl { Text = caption, Anchor = AnchorStyles.Left });
            fields.Controls.Add(edit);
            return edit;
        }

        // Writes the fields into the entity and returns it; null (with a message) when they are not complete.
        protected abstract Entity Apply();

        void Save()
        {
            Entity entity = null;
            try
            {
                entity = Apply();
                if (entity == null) return;
                Pm.SaveChanges(new[] { entity });
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                entity?.RejectChanges();
                loggingService?.LogException(ex, exCoreInfo, false);
                XtraMessageBox.Show("Could not save: " + ex.Message);
            }
        }
    }

    public class AddOrUpdateBrand : EntityEditForm
    {
        readonly RtCoreFormParams formParams;
        readonly TextEdit name;

        public AddOrUpdateBrand(PersistenceManager pm, RtCoreFormParams formParams) : this(null, 0, pm, formParams) { }

        public AddOrUpdateBrand(Brand brand, int productCount, PersistenceManager pm, RtCoreFormParams formParams)
            : base(brand == null ? "Add Brand" : $"Update Brand ({productCount} products)", pm, formParams.LoggingService, formParams.ExCoreInfo)
        {
            this.formParams = formParams;
            ResultingBrand = brand;
            Size = new System.Drawing.Size(380, 140);
            name = Field("Name", brand?.DisplayName);
        }

        public Brand ResultingBrand { get; private set; }

        protected override Entity Apply()
        {
            var text = name.Text.Trim();
            if (text.Length == 0) { XtraMessageBox.Show("A brand needs a name."); return null; }
            if (ResultingBrand == null)
                ResultingBrand = Brand.Create(Pm, text, formParams.ExCoreInfo?.CompanyCode ?? 0, formParams.ExCoreInfo?.Employee?.Id ?? 0, formParams.LoggingService);
            else ResultingBrand.DisplayName = text;
            return ResultingBrand;
        }
    }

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
            var v = ResultingVendor ?? (ResultingVendor = Vendor.Create(Pm, exCoreInfo?.CompanyCode ?? 0, name.Text.Trim(), abvName.Text.Trim()));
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
            v.Active = true;
            return v;
        }
    }
}
