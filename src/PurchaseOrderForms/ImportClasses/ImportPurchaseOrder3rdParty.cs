/*
 * Shows a tile menu for choosing a third-party purchase-order import format, and each tile's click
 * handler starts one import path. Three tiles call static read methods on NuOrderImportFile, one
 * opens ImportPurchaseOrderFlexible as a modal dialog, and Close cancels the form. Each import
 * handler catches its exceptions and passes them to LoggingService with GlobalPM's core info, so
 * this menu stays open after a failure.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using EntityServices.Services;
using RT_CoreUi;
using RT2_5.Models;

namespace HeadOffice2_5.PurchaseOrderForms.ImportClasses
{
    public class ImportPurchaseOrder3rdParty : XtraForm
    {
        private TileControl tileControl1;
        private TileGroup tileGroup2;
        private TileItem tileClose;
        private TileItem tileNuOrderOrderForm;
        private TileItem tileNuOrder2Way;
        private TileItem tileElasticSuite;
        private TileItem tileFlexable;

        public ImportPurchaseOrder3rdParty()
        {
            InitializeComponent();
        }

        private void tileClose_ItemClick(object sender, TileItemEventArgs e)
        {
            // Setting DialogResult on a form shown modally ends ShowDialog and closes the form,
            // returning Cancel to the caller.
            this.DialogResult = DialogResult.Cancel;
        }

        private void tileNuOrderOrderForm_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                NuOrderImportFile.ReadFile();
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so a failed read leaves this form open
                // for another choice.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void tileNuOrder2Way_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                NuOrderImportFile.ReadFile_2Way();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void tileElasticSuite_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                NuOrderImportFile.ReadFile_ElasticSuite();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void tileFlexable_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                // The using block disposes the flexible-import dialog after it closes, whatever
                // result it returns.
                using (var import = new ImportPurchaseOrderFlexible())
                {
                    if (import.ShowDialog() == DialogResult.OK)
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Stays null unless the designer adds components, which is why Dispose checks it before
        /// disposing.
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds five tiles with Ids 0 to 4, which fit under MaxId 5, and wires each tile's
        /// ItemClick to its handler.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportPurchaseOrder3rdParty));
            tileControl1 = new DevExpress.XtraEditors.TileControl();
            tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            tileClose = new DevExpress.XtraEditors.TileItem();
            tileNuOrderOrderForm = new DevExpress.XtraEditors.TileItem();
            tileNuOrder2Way = new DevExpress.XtraEditors.TileItem();
            tileElasticSuite = new DevExpress.XtraEditors.TileItem();
            tileFlexable = new DevExpress.XtraEditors.TileItem();
            this.SuspendLayout();
            // 
            // tileControl1
            // 
            this.tileControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl1.Groups.Add(this.tileGroup2);
            this.tileControl1.Location = new System.Drawing.Point(0, 0);
            this.tileControl1.MaxId = 5;
            this.tileControl1.Name = "tileControl1";
            this.tileControl1.Size = new System.Drawing.Size(727, 432);
            this.tileControl1.TabIndex = 0;
            this.tileControl1.Text = "tileControl1";
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.tileClose);
            this.tileGroup2.Items.Add(this.tileNuOrderOrderForm);
            this.tileGroup2.Items.Add(this.tileNuOrder2Way);
            this.tileGroup2.Items.Add(this.tileElasticSuite);
            this.tileGroup2.Items.Add(this.tileFlexable);
            this.tileGroup2.Name = "tileGroup2";
            // 
            // tileClose
            // 
            this.tileClose.AppearanceItem.Normal.BackColor = System.Drawing.Color.Red;
            this.tileClose.AppearanceItem.Normal.Options.UseBackColor = true;
            tileItemElement1.Text = "Close";
            this.tileClose.Elements.Add(tileItemElement1);
            this.tileClose.Id = 0;
            this.tileClose.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileClose.Name = "tileClose";
            this.tileClose.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileClose_ItemClick);
            // 
            // tileNuOrderOrderForm
            // 
            tileItemElement2.Text = "NuOrder Order Form";
            this.tileNuOrderOrderForm.Elements.Add(tileItemElement2);
            this.tileNuOrderOrderForm.Id = 1;
            this.tileNuOrderOrderForm.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileNuOrderOrderForm.Name = "tileNuOrderOrderForm";
            this.tileNuOrderOrderForm.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileNuOrderOrderForm_ItemClick);
            // 
            // tileNuOrder2Way
            // 
            tileItemElement3.Text = "NuOrder 2Way";
            this.tileNuOrder2Way.Elements.Add(tileItemElement3);
            this.tileNuOrder2Way.Id = 2;
            this.tileNuOrder2Way.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileNuOrder2Way.Name = "tileNuOrder2Way";
            this.tileNuOrder2Way.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileNuOrder2Way_ItemClick);
            // 
            // tileElasticSuite
            // 
            tileItemElement4.Text = "Elastic Suite Export Catalog File";
            this.tileElasticSuite.Elements.Add(tileItemElement4);
            this.tileElasticSuite.Id = 3;
            this.tileElasticSuite.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileElasticSuite.Name = "tileElasticSuite";
            this.tileElasticSuite.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileElasticSuite_ItemClick);
            // 
            // tileFlexable
            // 
            tileItemElement5.Text = "Flexable Import";
            this.tileFlexable.Elements.Add(tileItemElement5);
            this.tileFlexable.Id = 4;
            this.tileFlexable.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileFlexable.Name = "tileFlexable";
            this.tileFlexable.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileFlexable_ItemClick);
            // 
            // ImportPurchaseOrder3rdParty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(727, 432);
            this.Controls.Add(this.tileControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ImportPurchaseOrder3rdParty.IconOptions.Icon")));
            this.Name = "ImportPurchaseOrder3rdParty";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Import File Type";
            this.ResumeLayout(false);

        }

        #endregion
}
}
