/*
 * Lists the current company's pole display inactive images in a grid and lets the user add images,
 * mark them inactive or delete them. The constructor starts a background load that fills
 * InactiveImages from a company-filtered query. Only when that load completes is the list bound to
 * the grid and the Add and Delete buttons enabled. Editing the Inactive cell saves the flag to the
 * stored entity and then to the view model, while deleting removes the S3 object, then the
 * database row, then the grid row. The slider's row height is restored from user settings on Load
 * and saved again on FormClosing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Amazon;
using Amazon.S3;
using Amazon.S3.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using EntityServices.Services;
using EntityServices.Utilities;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT_CoreUi.AWS;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;

namespace HeadOffice2_5.PoleDisplayConfigurations
{
    public class ManagePoleDisplayInactiveImages : XtraForm
    {
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private SimpleButton btnAdd;
        private GridControl gcImages;
        private DevExpress.XtraGrid.Views.Grid.GridView gvImages;
        private BindingSource bsImages;
        private GridColumn colImage;
        private SimpleButton btnRemove;
        private BackgroundWorker bgwLoadData;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private GridColumn colInactive;
        private TrackBarControl imageSizeSlider;
        private GroupControl groupControl1;
        private IContainer components = null;

        public ManagePoleDisplayInactiveImages()
        {
            this.InitializeComponent();
            // The list is created before the worker starts because GetImages clears and fills it,
            // but it is bound to the grid only in RunWorkerCompleted.
            this.InactiveImages = new BindingList<PDInactiveImageViewModel>();

            this.progressPanel1.Show();
            // Both buttons stay disabled until the first load succeeds, and they remain disabled
            // if the load reports an error.
            this.btnAdd.Enabled = false;
            this.btnRemove.Enabled = false;
            this.bgwLoadData.RunWorkerAsync();
        }

        /// <summary>
        /// Rows of the grid; each handler turns a grid row into an index into this list, so its
        /// order must match the binding source's order.
        /// </summary>
        public BindingList<PDInactiveImageViewModel> InactiveImages { get; set; }

        /// <summary>
        /// After the add dialog returns OK, the list is reloaded synchronously on the UI thread.
        /// The reload is skipped while the initial background load is still busy.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (AddOrUpdatePoleDisplayInactiveImage frm = new AddOrUpdatePoleDisplayInactiveImage())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (!this.bgwLoadData.IsBusy)
                    {
                        this.progressPanel1.Show();
                        this.GetImages();
                        this.progressPanel1.Hide();
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the list's contents with each PoleDisplayInactiveImage whose CompanyCode equals
        /// the current company code, wrapped in a PDInactiveImageViewModel in the order the query
        /// returns them.
        /// </summary>
        private void GetImages()
        {
            this.InactiveImages.Clear();

            // Pull in the images
            var query = new RdbQuery(typeof(PoleDisplayInactiveImage));
            query.AddClause(PoleDisplayInactiveImageDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
            var images = GlobalPM.Instance.GetEntities<PoleDisplayInactiveImage>(query);

            // Load the inactive images list
            foreach (var image in images?.ToList())
            {
                this.InactiveImages.Add(new PDInactiveImageViewModel(image));
            }
        }
        /// <summary>
        /// Runs the query on the worker thread; any exception it throws reaches RunWorkerCompleted
        /// as e.Error rather than crashing the form.
        /// </summary>
        private void bgwLoadData_DoWork(object sender, DoWorkEventArgs e)
        {
            this.GetImages();
        }
        private void bgwLoadData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure only the progress panel is hidden and the message shown; the grid stays
            // unbound and the buttons stay disabled.
            if (e.Error != null)
            {
                this.progressPanel1.Hide();
                XtraMessageBox.Show(e.Error.Message);
                return;
            }

            // Binding is done here, on the UI thread, once the list is fully populated.
            this.bsImages.DataSource = this.InactiveImages;
            this.gvImages.RefreshData();
            this.progressPanel1.Hide();
            this.btnAdd.Enabled = true;
            this.btnRemove.Enabled = true;
        }

        private void ManagePoleDisplayInactiveImages_Load(object sender, EventArgs e)
        {
            // Restores the height last chosen by the user, which FormClosing saves.
            imageSizeSlider.Value = HeadOffice2_5.Properties.Settings.Default.ManagePoleDisplayImages_RowHeight;
        }

        #region AWS S3/asset items

        /// <summary>
        /// Company credentials are used only when present and flagged UseTheseCredentials.
        /// Otherwise the first AWSS3 record with IsDefault true is returned, or null if there is
        /// none.
        /// </summary>
        private AWSS3 BuildS3Settings(CompanyInfo companyInfo)
        {
            if (companyInfo.AWSS3 != null && companyInfo.AWSS3.UseTheseCredentials)
            {
                return companyInfo.AWSS3;
            }

            var query = new RdbQuery(typeof(AWSS3));
            query.AddClause(AWSS3DataRow.IsDefaultEntityColumn, EntityQueryOp.EQ, true);
            var s3Settings = GlobalPM.Instance.GetEntities<AWSS3>(query);

            return s3Settings?.FirstOrDefault();
        }

        #endregion

        /// <summary>
        /// Marks the focused row inactive. The entity is fetched again by the view model's Id, so
        /// the save acts on the persisted record, and the view model is changed only after that
        /// save call returns.
        /// </summary>
        private void btnSetInactive_Click(object sender, EventArgs e)
        {
            try
            {
                // Get focused row
                var rowIndex = this.gvImages.GetFocusedDataSourceRowIndex();
                var image = this.InactiveImages[rowIndex];

                if (image != null)
                {
                    var imageItem = EntityTools.GetPoleDisplayInactiveImageById(GlobalPM.Instance.PersistenceManager, image.Id,
                                        GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

                    if (imageItem != null && !imageItem.IsNullEntity)
                    {
                        imageItem.Inactive = true;
                         GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity> { imageItem }, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel);

                        image.Inactive = true;
                        this.gvImages.RefreshData();
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and shown to the user, and is not rethrown.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, nameof(btnSetInactive_Click), "C:\\RT2_5 Dev\\RT2_5-BETA\\HeadOffice2_5\\PoleDisplayConfigurations\\ManagePoleDisplayInactiveImages.cs", 119);
                XtraMessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// The order of steps is confirm, fetch the entity, delete the S3 object, delete and save
        /// the entity, and then drop the grid row. Because S3 is handled first, an exception there
        /// leaves both the database record and the row in place.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                // Get focused row
                var rowIndex = this.gvImages.GetFocusedDataSourceRowIndex();
                var image = this.InactiveImages[rowIndex];

                if (image != null)
                {
                    var confirmation = XtraMessageBox.Show("Are you sure you would like to delete this image?", "Confirm Deletion", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (confirmation == DialogResult.Yes)
                    {
                        var imageItem = EntityTools.GetPoleDisplayInactiveImageById(GlobalPM.Instance.PersistenceManager, image.Id,
                                            GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

                        if (imageItem != null && !imageItem.IsNullEntity)
                        {

                            var s3Settings = BuildS3Settings(GlobalPM.Instance.CompanyInfo);



                            // The endpoint is S3ServiceUrl, else US East 1, regardless of which credentials
                            // were chosen, so the bucket named in the settings must be reachable
                            // there.
                            var client = AWSImageTools.NewClient(s3Settings.AccessKey, s3Settings.SecretAccessKey);
                            var deleteResponse = AWSImageTools.DeleteItem(imageItem.AWSS3Key, client, s3Settings.S3BucketName);
                            // Only the status code is logged. It is not checked, so the entity is
                            // deleted whatever status S3 returns.
                            LoggingService.Instance.LogInfo($"Delete Returned HTTP StatusCode:{deleteResponse.HttpStatusCode}", GlobalPM.Instance.ExCoreInfo.LoggingLevel);

                            // Delete marks the entity for removal, and SaveChanges on the shared
                            // persistence manager commits it.
                            imageItem.Delete();
                            GlobalPM.Instance.PersistenceManager.SaveChanges();

                            // Removing the item from the bound list removes its row from the grid.
                            this.InactiveImages.Remove(image);
                            this.gvImages.RefreshData();

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, nameof(btnRemove_Click), "C:\\RT2_5 Dev\\RT2_5-BETA\\HeadOffice2_5\\PoleDisplayConfigurations\\ManagePoleDisplayInactiveImages.cs", 155);
                XtraMessageBox.Show(ex.Message);
            }

        }

        private void gvImages_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Only edits to the Inactive column are handled, because the Image column is read-only.
        /// The new value is parsed from its string form; for example, a checked box gives "True",
        /// which becomes true.
        /// </summary>
        private void gvImages_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == this.colInactive)
            {
                try
                {
                    // Get the index of this field
                    var rowIndex = this.gvImages.GetDataSourceRowIndex(e.RowHandle);
                    var image = this.InactiveImages[rowIndex];


                    if (image != null)
                    {
                        var imageItem = EntityTools.GetPoleDisplayInactiveImageById(GlobalPM.Instance.PersistenceManager, image.Id,
                                            GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

                        if (imageItem != null && !imageItem.IsNullEntity)
                        {
                            // The stored entity is saved before the view model copy is updated, so
                            // the grid row's red fill follows the value that was saved.
                            imageItem.Inactive = bool.Parse(e.Value?.ToString());
                            GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity> { imageItem },
                                LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel);
                            image.Inactive = bool.Parse(e.Value?.ToString());
                            this.gvImages.RefreshData();
                        }
                    }
                }
                catch (Exception ex)
                {
                    LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, nameof(gvImages_CellValueChanged), "C:\\RT2_5 Dev\\RT2_5-BETA\\HeadOffice2_5\\PoleDisplayConfigurations\\ManagePoleDisplayInactiveImages.cs", 187);
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// The slider value, from 50 to 1000, becomes the grid row height in pixels with no
        /// scaling.
        /// </summary>
        private void imageSizeSlider_EditValueChanged(object sender, EventArgs e)
        {
            gvImages.RowHeight = imageSizeSlider.Value;
        }

        private void ManagePoleDisplayInactiveImages_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saving here persists the height across sessions, and Load reads it back.
            HeadOffice2_5.Properties.Settings.Default.ManagePoleDisplayImages_RowHeight = imageSizeSlider.Value;
            HeadOffice2_5.Properties.Settings.Default.Save();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the grid sits in a relative-width left column, and the buttons,
        /// height slider and progress panel are stacked in an auto-sized right column. A format
        /// rule fills the whole row red when Inactive equals true.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            GridFormatRule gridFormatRule1 = new GridFormatRule();
            FormatConditionRuleValue formatConditionRuleValue1 = new FormatConditionRuleValue();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ManagePoleDisplayInactiveImages));
            this.colInactive = new GridColumn();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnAdd = new SimpleButton();
            this.btnRemove = new SimpleButton();
            this.groupControl1 = new GroupControl();
            this.imageSizeSlider = new TrackBarControl();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.gcImages = new GridControl();
            this.bsImages = new BindingSource(this.components);
            this.gvImages = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colImage = new GridColumn();
            this.bgwLoadData = new BackgroundWorker();
            ((ISupportInitialize)this.tablePanel1).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((ISupportInitialize)this.stackPanel1).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((ISupportInitialize)this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)this.imageSizeSlider).BeginInit();
            ((ISupportInitialize)this.imageSizeSlider.Properties).BeginInit();
            ((ISupportInitialize)this.gcImages).BeginInit();
            ((ISupportInitialize)this.bsImages).BeginInit();
            ((ISupportInitialize)this.gvImages).BeginInit();
            this.SuspendLayout();
            // 
            // colInactive
            // 
            this.colInactive.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.colInactive.AppearanceCell.Options.UseFont = true;
            this.colInactive.FieldName = "Inactive";
            this.colInactive.Name = "colInactive";
            this.colInactive.Visible = true;
            this.colInactive.VisibleIndex = 1;
            this.colInactive.Width = 68;
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 44.06F),
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 15.94F)});
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Controls.Add(this.gcImages);
            this.tablePanel1.Dock = DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(846, 541);
            this.tablePanel1.TabIndex = 0;
            // 
            // stackPanel1
            // 
            this.stackPanel1.AutoSize = true;
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.btnAdd);
            this.stackPanel1.Controls.Add(this.btnRemove);
            this.stackPanel1.Controls.Add(this.groupControl1);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.Dock = DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(689, 3);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 0);
            this.stackPanel1.Size = new System.Drawing.Size(154, 535);
            this.stackPanel1.TabIndex = 1;
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnAdd.Appearance.Options.UseBackColor = true;
            this.btnAdd.Location = new System.Drawing.Point(6, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(142, 27);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Add Image";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnRemove.Appearance.Options.UseBackColor = true;
            this.btnRemove.Location = new System.Drawing.Point(6, 36);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(142, 27);
            this.btnRemove.TabIndex = 1;
            this.btnRemove.Text = "Delete Image";
            this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.imageSizeSlider);
            this.groupControl1.Location = new System.Drawing.Point(3, 69);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(148, 253);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "Image Height";
            // 
            // imageSizeSlider
            // 
            this.imageSizeSlider.Dock = DockStyle.Fill;
            this.imageSizeSlider.EditValue = 300;
            this.imageSizeSlider.Location = new System.Drawing.Point(2, 25);
            this.imageSizeSlider.Name = "imageSizeSlider";
            this.imageSizeSlider.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.imageSizeSlider.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.imageSizeSlider.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // One label every 10 pixels from 50 to 1000
            this.imageSizeSlider.Properties.Labels.AddRange(Enumerable.Range(0, 96)
                .Select(step => 50 + step * 10)
                .Select(height => new TrackBarLabel { Label = height.ToString(), Value = height })
                .ToArray());
            this.imageSizeSlider.Properties.Maximum = 1000;
            this.imageSizeSlider.Properties.Minimum = 50;
            this.imageSizeSlider.Properties.Orientation = Orientation.Vertical;
            this.imageSizeSlider.Properties.ShowLabels = true;
            this.imageSizeSlider.Size = new System.Drawing.Size(144, 226);
            this.imageSizeSlider.TabIndex = 4;
            this.imageSizeSlider.Value = 300;
            this.imageSizeSlider.EditValueChanged += new EventHandler(this.imageSizeSlider_EditValueChanged);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Location = new System.Drawing.Point(5, 328);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(143, 66);
            this.progressPanel1.TabIndex = 3;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // gcImages
            // 
            this.tablePanel1.SetColumn(this.gcImages, 0);
            this.gcImages.DataSource = this.bsImages;
            this.gcImages.Dock = DockStyle.Fill;
            this.gcImages.Location = new System.Drawing.Point(3, 3);
            this.gcImages.MainView = this.gvImages;
            this.gcImages.Name = "gcImages";
            this.tablePanel1.SetRow(this.gcImages, 0);
            this.gcImages.Size = new System.Drawing.Size(680, 535);
            this.gcImages.TabIndex = 0;
            this.gcImages.ViewCollection.AddRange(new BaseView[] {
                this.gvImages});
            // 
            // bsImages
            // 
            this.bsImages.DataSource = typeof(PDInactiveImageViewModel);
            // 
            // gvImages
            // 
            this.gvImages.Columns.AddRange(new GridColumn[] {
                this.colImage,
                this.colInactive});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colInactive;
            gridFormatRule1.Name = "formatInactive";
            formatConditionRuleValue1.Condition = FormatCondition.Equal;
            formatConditionRuleValue1.PredefinedName = "Red Fill";
            formatConditionRuleValue1.Value1 = true;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.gvImages.FormatRules.Add(gridFormatRule1);
            this.gvImages.GridControl = this.gcImages;
            this.gvImages.Name = "gvImages";
            this.gvImages.OptionsCustomization.AllowGroup = false;
            this.gvImages.OptionsView.ShowGroupPanel = false;
            this.gvImages.RowHeight = 200;
            this.gvImages.CellValueChanged += new CellValueChangedEventHandler(this.gvImages_CellValueChanged);
            this.gvImages.CellValueChanging += new CellValueChangedEventHandler(this.gvImages_CellValueChanging);
            // 
            // colImage
            // 
            this.colImage.FieldName = "Image";
            this.colImage.Name = "colImage";
            this.colImage.OptionsColumn.AllowEdit = false;
            this.colImage.Visible = true;
            this.colImage.VisibleIndex = 0;
            this.colImage.Width = 576;
            // 
            // bgwLoadData
            // 
            this.bgwLoadData.DoWork += new DoWorkEventHandler(this.bgwLoadData_DoWork);
            this.bgwLoadData.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgwLoadData_RunWorkerCompleted);
            // 
            // ManagePoleDisplayInactiveImages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(846, 541);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("ManagePoleDisplayInactiveImages.IconOptions.Icon");
            this.Name = "ManagePoleDisplayInactiveImages";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ManagePoleDisplayInactiveImages";
            this.WindowState = FormWindowState.Maximized;
            this.FormClosing += new FormClosingEventHandler(this.ManagePoleDisplayInactiveImages_FormClosing);
            this.Load += new EventHandler(this.ManagePoleDisplayInactiveImages_Load);
            ((ISupportInitialize)this.tablePanel1).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((ISupportInitialize)this.stackPanel1).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((ISupportInitialize)this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((ISupportInitialize)this.imageSizeSlider.Properties).EndInit();
            ((ISupportInitialize)this.imageSizeSlider).EndInit();
            ((ISupportInitialize)this.gcImages).EndInit();
            ((ISupportInitialize)this.bsImages).EndInit();
            ((ISupportInitialize)this.gvImages).EndInit();
            this.ResumeLayout(false);
        }
    }
}
