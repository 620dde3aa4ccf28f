/*
 * Creates employees from an import file for user names the company does not have yet. ReadFile
 * drops rows without a user name, and CreateEntities sets company, user name, first name and
 * security group on each new employee.
 */
using EntityServices.Utilities;
using HeadOffice2_5.Imports.Models;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace HeadOffice2_5.Imports
{
    /// <summary>
    /// Adds the employees of a file whose user names the company does not have yet.
    /// </summary>
    public class EmployeeImporter : CsvImportForm
    {
        public EmployeeImporter() : base("Employee Import")
        {
        }

        protected override IList ReadFile(string fileName)
        {
            return FileUtilities.ParseFile<EmployeeImportRecord>(fileName, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo)
                .Where(r => !string.IsNullOrWhiteSpace(r.UserName)).ToList();
        }

        protected override List<Entity> CreateEntities(IList records)
        {
            GlobalPM gpm = GlobalPM.Instance;
            RdbQuery query = new RdbQuery(typeof(Employee));
            query.AddClause(EmployeeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, gpm.CompanyCode);
            // Existing user names are compared case-insensitively, and known.Add also records
            // names from the file. So with JSmith stored, a row with " jsmith " is skipped, and so
            // is a second row repeating a new name.
            var known = new HashSet<string>(gpm.PersistenceManager.GetEntities<Employee>(query, gpm.GetQueryStrategy()).Select(e => e.UserName), StringComparer.OrdinalIgnoreCase);

            var entities = new List<Entity>();
            foreach (EmployeeImportRecord row in records)
            {
                if (!known.Add(row.UserName.Trim()))
                    continue;

                // Each new employee is added to the persistence manager as well as to the returned
                // list.
                Employee employee = gpm.PersistenceManager.CreateEntity<Employee>();
                employee.CompanyCode = gpm.CompanyCode;
                employee.UserName = row.UserName.Trim();
                employee.FirstName = row.FirstName;
                employee.SecurityGroupName = row.SecurityGroup;
                gpm.PersistenceManager.AddEntity(employee);
                entities.Add(employee);
            }
            return entities;
        }
    }
}
