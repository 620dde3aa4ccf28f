/*
 * Looks up the serial numbers of one product or of a list of products and labels each with the
 * name of the store that holds it. Callers set the search flags and ids, then call
 * GetSerialNumbersByCriteria. That call reloads StoreNames from every inventory group and replaces
 * SerialNumbers each time it runs.
 */
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class SerialNumberManagerViewModel : BaseViewModel
    {
        public string Description { get => Get<string>(); set => Set(value); }
        public bool GetByProductId { get => Get<bool>(); set => Set(value); }
        public bool GetByProductIdList { get => Get<bool>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public List<long> ProductIds { get => GetList<List<long>>(); set => Set(value); }
        public List<SerialNumberViewModel> SerialNumbers { get => GetList<List<SerialNumberViewModel>>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public List<InvGroupViewModel> StoreNames { get => GetList<List<InvGroupViewModel>>(); set => Set(value); }
        public void GetSerialNumbersByCriteria()
        {
            var pm = PersistenceManager.DefaultManager;
            StoreNames = pm.GetEntities<InvGroup>(QueryStrategy.Normal)
                .Select(g => new InvGroupViewModel(g, null, null) { Name = g.DisplayName }).ToList();
            // The list flag wins over the single-id flag, and with neither set the id list is
            // empty. ProductIds must be set when GetByProductIdList is true, since ids.Count is
            // read next.
            var ids = GetByProductIdList ? ProductIds : GetByProductId ? new List<long> { ProductId } : new List<long>();
            SerialNumbers = new List<SerialNumberViewModel>();
            // With no ids, SerialNumbers stays an empty list and no serial-number query runs,
            // though StoreNames has already been loaded.
            if (ids.Count == 0) return;
            var query = new RdbQuery(typeof(SerialNumber));
            // A single query with an In clause fetches the serial numbers for all ids at once; the
            // ids are boxed to object to form the clause's value array.
            query.AddClause(SerialNumberDataRow.ProductIdEntityColumn, EntityQueryOp.In, ids.Cast<object>().ToArray());
            foreach (var sn in pm.GetEntities<SerialNumber>(query))
                SerialNumbers.Add(new SerialNumberViewModel(sn, false)
                {
                    StoreName = StoreNames.FirstOrDefault(s => s.InvGroupId == sn.InvGroupId)?.Name ?? string.Empty
                });
        }
    }
}
