
namespace HeadOffice2_5.ProductCreation
{
    using System;
    using System.Windows.Forms;

    using CsvHelper;

    using DevExpress.XtraEditors;

    using EntityServices;
    using EntityServices.Enums;
    using EntityServices.Models;


    using IdeaBlade.Persistence;

    using QBCls;

    using RT2_5.Models;

    using DateTime = System.DateTime;

    /// <summary>
    /// The upate progress.
    /// </summary>
    /// <param name="message">
    /// The message.
    /// </param>
    public delegate void UpdateProgress(string message);
}
