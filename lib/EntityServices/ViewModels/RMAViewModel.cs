/*
 * Loads one RMA for display. The header comes from the RMA and its vendor, the creator's name from
 * one employee query, and each item from two more queries, one for its product and one for its
 * defective units. Every query uses the given persistence manager and query strategy. Items are
 * appended to RMAItems in the order the item query returns them.
 */
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;

namespace EntityServices.ViewModels
{
    public class RMAViewModel : BaseViewModel
    {
        // An RMA document with its vendor, who made it, and its items with their products and the
        // serial numbers of the defective units they returned.
        public RMAViewModel(IdeaBlade.Persistence.PersistenceManager manager, IdeaBlade.Persistence.QueryStrategy strategy, RMA rma, ILoggingService logger, string loggingLevel)
        {
            Manager = manager;
            Strategy = strategy;
            Rma = rma;
            RefNumber = rma.RMARefNum;
            RMASequenceNumber = rma.RMASequenceNumber;
            Comment = rma.Comment;
            // Reaches the vendor through the RMA's navigation property and keeps only its name.
            Vendor = rma.Vendor.Name;
            var employee = new RdbQuery(typeof(Employee));
            employee.AddClause(EmployeeDataRow.IdEntityColumn, EntityQueryOp.EQ, rma.CreatedBy);
            // GetEntity gives a null entity, not null, when no employee matches rma.CreatedBy. The
            // next line turns that case into an empty name; otherwise the name reads "First Last".
            var createdBy = manager.GetEntity<Employee>(employee, strategy);
            EmployeeName = createdBy.IsNullEntity ? string.Empty : $"{createdBy.FirstName} {createdBy.LastName}";
            var items = new RdbQuery(typeof(RMAItem));
            items.AddClause(RMAItemDataRow.RMAIdEntityColumn, EntityQueryOp.EQ, rma.Id);
            // Each item costs two further queries, so a ten-item RMA makes twenty extra lookups.
            foreach (var item in manager.GetEntities<RMAItem>(items, strategy))
            {
                var product = new RdbQuery(typeof(Product));
                product.AddClause(ProductDataRow.IdEntityColumn, EntityQueryOp.EQ, item.ProductId);
                var p = manager.GetEntity<Product>(product, strategy);
                var units = new RdbQuery(typeof(DefectiveItem));
                units.AddClause(DefectiveItemDataRow.RMAItemsIdEntityColumn, EntityQueryOp.EQ, item.Id);
                // Adds to the list the RMAItems getter returns, so that list must already exist.
                // Serials that are null or empty are skipped: units X1, blank and X3 give "X1,
                // X3".
                RMAItems.Add(new RMAItemViewModel
                {
                    SkuExtended = p.SkuExtended, Description = p.Description, Size1 = p.Size1, Size2 = p.Size2, Color = p.Color,
                    Quantity = (int)item.Quantity, Cost = item.Cost, Comment = item.Comment,
                    SerialNumbers = string.Join(", ", manager.GetEntities<DefectiveItem>(units, strategy).Select(d => d.SerialNumber.SerialNumber).Where(s => !string.IsNullOrEmpty(s)))
                });
            }
        }
        public string Comment { get => Get<string>(); set => Set(value); }
        public string EmployeeName { get => Get<string>(); set => Set(value); }
        public IdeaBlade.Persistence.PersistenceManager Manager { get => Get<IdeaBlade.Persistence.PersistenceManager>(); set => Set(value); }
        public string RefNumber { get => Get<string>(); set => Set(value); }
        public RMA Rma { get => Get<RMA>(); set => Set(value); }
        public List<RMAItemViewModel> RMAItems { get => GetList<List<RMAItemViewModel>>(); set => Set(value); }
        public string RMASequenceNumber { get => Get<string>(); set => Set(value); }
        public IdeaBlade.Persistence.QueryStrategy Strategy { get => Get<IdeaBlade.Persistence.QueryStrategy>(); set => Set(value); }
        public string Vendor { get => Get<string>(); set => Set(value); }
    }
}
