using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    [Collection("db")]
    public class TransfersTests
    {
        readonly TestDatabase _db;

        public TransfersTests(TestDatabase db) { _db = db; }

        // The transfer list opens a transfer in TransferEdit (named, since the settle step brings the
        // screen into the build): its line shows with its product, and a changed quantity is saved.
        [Fact]
        public void TransferEditShowsTheLinesAndSavesAChangedQuantity()
        {
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (181, 'Transfer Co');" +
                        "INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES (41, 181, 'Main'), (42, 181, 'Branch');" +
                        "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"IsUOM\") VALUES (901, 181, 'TS1', 'TS1-RED', 'Widget', false);" +
                        "INSERT INTO \"Transfer\" (\"Id\", \"CompanyCode\", \"TransferNum\", \"SourceInvGroupId\", \"DestinationInvGroupId\", \"IsRequested\", \"IsShipped\", \"IsReceived\", \"IsCanceled\") VALUES (501, 181, 'T-501', 41, 42, false, false, false, false);" +
                        "INSERT INTO \"TransferDetail\" (\"Id\", \"CompanyCode\", \"TransferId\", \"ProductId\", \"TransferQuantity\", \"QtyRequested\", \"UOMTransferQty\", \"UOMQtyRequested\") VALUES (601, 181, 501, 901, 4, 4, 0, 0);");
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 181);
            var transfer = g.PersistenceManager.GetEntities<Transfer>(QueryStrategy.DataSourceOnly).Single(t => t.Id == 501);

            var editType = typeof(GlobalPM).Assembly.GetType("HeadOffice2_5.Transfers.TransferEdit", true);
            using (var edit = (Form)Activator.CreateInstance(editType, transfer, new TransferViewModel(transfer, null, true)))
            {
                edit.Show();
                T Field<T>(string name) => (T)editType.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(edit);
                var line = (TransferDetailBaseViewModel)Assert.Single(Field<BindingSource>("bindingSource1").Cast<object>());
                Assert.Equal("TS1-RED", line.SkuExtended);
                Assert.Equal(4m, line.Quantity);

                line.Quantity = 7;
                editType.GetMethod("CreateNewEntities", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(edit, null);
                g.SaveEntitesSafely(Field<EntityList<Entity>>("_eList"), EntityServices.Services.LoggingService.Instance, g.LoggingLevel);
            }

            var saved = new PersistenceManager(true, string.Empty).GetEntities<TransferDetail>(QueryStrategy.DataSourceOnly).Single(d => d.Id == 601);
            Assert.Equal(7, saved.TransferQuantity);
            Assert.Equal(7, saved.QtyRequested);
        }
    }
}
