// The audit row of one product price change.
using System;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace RT2_5.Models
{
    public partial class PriceChangeAudit
    {
        /// <summary>
        /// Builds an audit row from a prepared preview, passing manager, logger and logging
        /// straight to EntityFactory.Add.
        /// </summary>
        public static PriceChangeAudit Create(PersistenceManager manager, PriceChangeAuditPreview p, ILoggingService logger = null, object logging = null)
        {
            // The lambda fills every audit field of the new entity from the preview.
            return EntityFactory.Add<PriceChangeAudit>(manager, logger, logging, e =>
            {
                e.CompanyCode = p.CompanyCode; e.ChangedBy = p.ChangedBy; e.ProductId = p.ProductId; e.ModifiedField = p.ModifiedField;
                e.FieldModifier = p.FieldModifier; e.ModifierFieldValue = p.ModifierFieldValue; e.OriginalModifiedFieldValue = p.OriginalModifiedFieldValue;
                e.ResultingFieldValue = p.ResultingFieldValue; e.ValueForFormula = p.ValueForFormula; e.Operator = p.Operator; e.PercentUsed = p.PercentUsed;
                // CreateDate comes from the local clock (DateTime.Now) when the row is made, not
                // from the preview.
                e.Rounded = p.Rounded; e.RoundedToValue = p.RoundedToValue; e.RoundingDirection = p.RoundingDirection; e.CreateDate = DateTime.Now;
            });
        }
    }
}
