/*
 * Fills one shared collection, InTransitQuantities, from either of two queries, and each fetch
 * clears it first, so the latest call replaces what the other produced. FetchInTransitQuantities
 * reads in-transit view rows with a positive total and wraps each row as-is.
 * FetchTransferShipQuantities reads transfer shipment rows and builds its own rows by summing
 * shipped quantities, once per source store and product as outbound and once per destination store
 * and product as inbound. The two differ on failure: the first logs and swallows the exception,
 * the second logs and rethrows.
 */
using EntityServices.ViewModels;
using IdeaBlade.Persistence.Rdb;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using EntityServices.Services;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace HeadOffice2_5.ViewModels
{
  public class ViewInTransitQuantitiesViewModel : BaseViewModel
  {

    /// <summary>
    /// The logger and logging level are stored and passed to each service query; the collection is
    /// created once here and never replaced afterwards, only cleared and refilled.
    /// </summary>
    public ViewInTransitQuantitiesViewModel(RT2_5.Models.Interfaces.ILoggingService logger, string loggingLevel)
    {      
      _logger = logger;
      _loggingLevel = loggingLevel;
      InTransitQuantities = new ObservableCollection<EntityServices.ViewModels.viewInTransitQtyViewModel>();
    }

    public  ObservableCollection<viewInTransitQtyViewModel> InTransitQuantities { get; set; }

    private RT2_5.Models.Interfaces.ILoggingService  _logger;
    private string _loggingLevel;

    public void FetchInTransitQuantities()
    {
      // Cleared before the try, so a failed query leaves the list empty or holding only the rows
      // added before the failure.
      InTransitQuantities.Clear();
      try
      {
        using (viewinTransitQtyService inTransitQtyService = new viewinTransitQtyService())
        {
          RdbQuery q = new RdbQuery(typeof(viewInTransitQty));
          // Only rows whose TotalInTransitQty is greater than zero are returned; rows at zero or
          // below never appear.
          q.AddClause(viewInTransitQty.TotalInTransitQtyEntityColumn, EntityQueryOp.GT, 0);
          // Runs through the global persistence manager and its current query strategy rather than
          // anything passed in.
          EntityList<viewInTransitQty> qty = inTransitQtyService.ToEntityList(GlobalPM.Instance.PersistenceManager, _logger, q, GlobalPM.Instance.GetQueryStrategy(), _loggingLevel);
          foreach (var s in qty?.ToList())
          {
            InTransitQuantities.Add(new EntityServices.ViewModels.viewInTransitQtyViewModel(s));
          }
        }
      }
      catch (Exception ex)
      {
        // The exception is logged and not rethrown, so callers cannot tell a failed fetch from an
        // empty result.
        this._logger.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
      }
    }

    public void FetchTransferShipQuantities()
    {
      InTransitQuantities.Clear();
      try
      {
        using (viewTransferShipQtyService inTransitQtyService = new viewTransferShipQtyService())
        {
          RdbQuery q = new RdbQuery(typeof(viewTransferShipQty));
          EntityList<viewTransferShipQty> qty = inTransitQtyService.ToEntityList(GlobalPM.Instance.PersistenceManager, _logger, q, GlobalPM.Instance.GetQueryStrategy(), _loggingLevel);
          // Both groupings read the same shipment list; a store and product pair that is both a
          // source and a destination yields two separate rows, one outbound and one inbound.
          var SourceGrouping = from g in qty
                               group g by new { g.SourceInvGroupId, g.ProductId };
          var DestinationGrouping = from g in qty
                                    group g by new { g.DestinationInvGroupId, g.ProductId };
          foreach (var grp in SourceGrouping)
          {
            // A group is never empty, so the first row always exists; the store name and product
            // text fields are taken from it.
            viewTransferShipQty t = grp.FirstOrDefault();
            // Adds QtyShipped and UOMQtyShipped for every row in the group, e.g. rows (3, 0) and
            // (2, 0) from store A for one product give an outbound row of 5.
            decimal transitqty = grp.Sum(s => s.QtyShipped + s.UOMQtyShipped);
            // Only OutboundTransitQty is set, so the inbound quantity on this row keeps its
            // default; null text fields become empty strings.
            var vm = new EntityServices.ViewModels.viewInTransitQtyViewModel
            {
              StoreName = t.SourceStoreName,
              OutboundTransitQty = transitqty,
              Color = t.Color ?? String.Empty,
              Size1 = t.Size1 ?? String.Empty,
              Size2 = t.Size2 ?? String.Empty,
              Description = t.Description ?? String.Empty,
              Sku = t.Sku ?? String.Empty,
              SkuExtended = t.SkuExtended ?? String.Empty,
            };
            InTransitQuantities.Add(vm);
          }
          // Same summing, keyed by destination: the rows (3, 0) and (2, 0) above, both bound for
          // store B, give B an inbound row of 5.
          foreach (var grp in DestinationGrouping)
          {
            viewTransferShipQty t = grp.FirstOrDefault();
            decimal transitqty = grp.Sum(s => s.QtyShipped + s.UOMQtyShipped);
            var vm = new EntityServices.ViewModels.viewInTransitQtyViewModel
            {
              StoreName = t.DestinationStoreName,
              InboundTransitQty = transitqty,
              Color = t.Color ?? String.Empty,
              Size1 = t.Size1 ?? String.Empty,
              Size2 = t.Size2 ?? String.Empty,
              Description = t.Description ?? String.Empty,
              Sku = t.Sku ?? String.Empty,
              SkuExtended = t.SkuExtended ?? String.Empty,
            };
            InTransitQuantities.Add(vm);
          }
        }
      }
      catch (Exception ex)
      {
        // This catch passes false where the other fetch passes true to LogException, and
        // rethrows so the screen's worker reports the error.
        this._logger.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
        throw;
      }

    }

  }
}
