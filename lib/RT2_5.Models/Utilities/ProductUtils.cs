// Product price bookkeeping: a changed price field gets its PriceChangeAudit row in the caller's save list.
using System;
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace RT2_5.Models.Utilities
{
    public static class ProductUtils
    {
        /// <summary>
        /// Compares the column's current value with its original; if they differ, creates a
        /// PriceChangeAudit with the old and new values and puts the product and the audit into
        /// entities, creating the list when it is null, which ref passes back to the caller.
        /// </summary>
        public static void CheckPriceFieldForChanges(PersistenceManager manager, ref EntityList<Entity> entities, Product product, string columnName,
            string auditFieldName, string fieldModifier, ILoggingService logger, ExCoreInfo exCoreInfo)
        {
            decimal current = product.IsNull(columnName) ? 0m : Convert.ToDecimal(product[columnName]);
            // A new row, a row with no original version, or a null original counts as 0, so
            // setting a new product's price to 12 audits 0 to 12, and clearing a price of 5 audits
            // 5 to 0.
            decimal original = product.RowState == DataRowState.Added || !product.HasVersion(DataRowVersion.Original) || product.IsNull(product.Table.Columns[columnName], DataRowVersion.Original)
                ? 0m : Convert.ToDecimal(product[columnName, DataRowVersion.Original]);
            if (current == original)
                return;
            var audit = PriceChangeAudit.Create(manager, new PriceChangeAuditPreview
            {
                CompanyCode = product.CompanyCode, ChangedBy = exCoreInfo?.Employee?.EmployeeId ?? 0, ProductId = product.Id, ModifiedField = auditFieldName,
                FieldModifier = fieldModifier, Operator = "=", ModifierFieldValue = current, OriginalModifiedFieldValue = original, ResultingFieldValue = current,
                ValueForFormula = current, RoundingDirection = "No Rounding"
            }, logger, exCoreInfo);
            if (entities == null)
                entities = new EntityList<Entity>();
            // This check means that calling the method for several price columns of one product
            // adds the product once but one audit per changed column.
            if (!entities.Contains(product))
                entities.Add(product);
            entities.Add(audit);
        }
    }
}
