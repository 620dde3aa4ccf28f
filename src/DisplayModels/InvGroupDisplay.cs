/*
 * Carries one InvGroupId with its store name for display, plus a Selected flag a caller can toggle
 * to mark the entry.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Win32;
using DevExpress.XtraReports.UI;

namespace HeadOffice2_5.DisplayModels
{
    public class InvGroupDisplay
    {
        public InvGroupDisplay(Int64 invGroupId, string storeName)
        {
            // Every new instance starts unselected.
            Selected = false;
            this.StoreName = storeName;
            InvGroupId = invGroupId;
        }
        public bool Selected { get; set; }
        public Int64 InvGroupId { get; set; }
        public string StoreName { get; set; }
    }
}
