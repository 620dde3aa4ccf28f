/*
 * Turns a vendor file into new Vendor entities for the current company. ReadFile parses the file
 * into VendorImportRecord rows and drops every row whose Name is blank. CreateEntities casts each
 * record to VendorImportRecord and trims Name without a null check, so it relies on that filter
 * having run first. It then loads the company's existing vendor names into one set, which also
 * catches names repeated inside the file.
 */
using EntityServices.Utilities;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace HeadOffice2_5.Imports
{
    /// <summary>
    /// Adds the vendors of a vendor file (Name, AbvName, ContactName, Phone, Email) whose name the
    /// company does not have yet.
    /// </summary>
    public class VendorImporter : CsvImportForm
    {
        public VendorImporter() : base("Vendor Import")
        {
        }

        protected override IList ReadFile(string fileName)
        {
            return FileUtilities.ParseFile<VendorImportRecord>(fileName, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo)
                .Where(r => !string.IsNullOrWhiteSpace(r.Name)).ToList();
        }

        protected override List<Entity> CreateEntities(IList records)
        {
            GlobalPM gpm = GlobalPM.Instance;
            RdbQuery query = new RdbQuery(typeof(Vendor));
            query.AddClause(VendorDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, gpm.CompanyCode);
            // Names are compared after trimming and upper-casing, so an existing "Acme " blocks an
            // imported "acme".
            var known = new HashSet<string>(gpm.PersistenceManager.GetEntities<Vendor>(query, gpm.GetQueryStrategy()).Select(v => v.Name?.Trim().ToUpper()));
            var entities = new List<Entity>();
            foreach (VendorImportRecord row in records)
            {
                string name = row.Name.Trim();
                // Add returns false when the name is already known, so the row is skipped; adding
                // it here also skips later rows with the same name in the file.
                if (!known.Add(name.ToUpper())) continue;
                // A blank AbvName falls back to the trimmed name.
                Vendor vendor = Vendor.Create(gpm.PersistenceManager, gpm.CompanyCode, name, string.IsNullOrWhiteSpace(row.AbvName) ? name : row.AbvName.Trim());
                vendor.DisplayName = vendor.CompanyName = name;
                // Unlike the name, these fields are copied as read, untrimmed.
                vendor.ContactName = row.ContactName;
                vendor.Phone = row.Phone;
                vendor.Email = row.Email;
                vendor.Active = true;
                entities.Add(vendor);
            }
            return entities;
        }
    }

    // One line of a vendor file as FileUtilities.ParseFile reads it.
    public class VendorImportRecord
    {
        public string Name { get; set; }
        public string AbvName { get; set; }
        public string ContactName { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
    }
}
