/*
 * Reads the current company's templates through a service and wraps each one in a view model for
 * the grid. Add and Edit both go through Edit, which opens the editor as a modal dialog. The list
 * is read again only when the editor returns OK, so a cancelled edit leaves the grid as it was.
 * Edit first attaches the focused template's stored images.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.DTO;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using RT2_5.Models;

namespace HeadOffice2_5.Setup
{
    // The company's e-mail templates; Add and Edit open the template editor, and the list is read again after a save.
    public partial class EmailTemplateList : XtraForm
    {
        /// <summary>
        /// Replaced on every LoadData. The grid shows these view models, not the entities.
        /// </summary>
        private List<EmailTemplateViewModel> _templates;

        public EmailTemplateList()
        {
            InitializeComponent();
        }

        private void EmailTemplateList_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Runs on Load and after each OK from the editor, rebinding the grid to a new list each
        /// time.
        /// </summary>
        private void LoadData()
        {
            using (var service = new EmailTemplateService())
            {
                var templates = service.SearchBy(GlobalPM.Instance.PersistenceManager, new EmailTemplateSearchDTO(GlobalPM.Instance.CompanyCode),
                    LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                _templates = templates.Select(t => new EmailTemplateViewModel(t)).ToList();
            }
            bsItems.DataSource = _templates;
        }

        /// <summary>
        /// The editor is disposed when the dialog closes, whatever it returns.
        /// </summary>
        private void Edit(string title, EmailTemplateViewModel template)
        {
            using (var form = new AddOrUpdateEmailTemplate(title, template))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    LoadData();
                }
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The view model wraps the persistence manager's null entity, which marks the template
            // as new.
            Edit("New Email Template", new EmailTemplateViewModel(GlobalPM.Instance.PersistenceManager.GetNullEntity<EmailTemplate>()));
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is focused. The images are matched by EmailTemplateId equal
            // to the template's Id.
            if (gvItems.GetFocusedRow() is EmailTemplateViewModel template)
            {
                // The template's stored images, which the editor shows beside the body.
                template.EmailTemplateImages = EntityTools.Find<EmailTemplateImage>(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance,
                    GlobalPM.Instance.LoggingLevel, ("EmailTemplateId", template.Id))
                    .Select(i => new EmailTemplateImageViewModel(i.CompanyCode, (int)i.Id, i.ImageUrl) { Name = i.Name, Caption = i.Caption, S3Key = i.S3Key, Tag = i.Tag }).ToList();
                Edit("Edit Email Template", template);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Saves nothing; saving happens in the editor.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
