/*
 * Checks that GlobalPM's permission check follows the employee's SecurityGroupName to the
 * SecurityGroup of that name, then through SecurityGroupPermission to AppPermission display names.
 * Rows are inserted straight into the shared database. The singleton then gets a fresh
 * PersistenceManager and the employee is set on it before RetrieveEmployeePermissions runs,
 * because the later checks read what that call loaded.
 */
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    [Collection("db")]
    public class EmployeePermissionsTests
    {
        readonly TestDatabase _db;

        public EmployeePermissionsTests(TestDatabase db) { _db = db; }

        // An employee holds the permissions of the security group named on the employee, and only those.
        [Fact]
        public void EmployeeHoldsTheSecurityGroupsPermissions()
        {
            // Employee 8301 names Clerks (8311), which links only to Vmisc Sell (8321). Managers
            // (8312) holds Vmisc Void, so a lookup that mixed up the groups would break the second
            // assertion.
            _db.Execute("INSERT INTO \"Employee\" (\"Id\", \"CompanyCode\", \"UserName\", \"SecurityGroupName\") VALUES (8301, 8300, 'vm', 'Clerks');" +
                        "INSERT INTO \"SecurityGroup\" (\"Id\", \"CompanyCode\", \"GroupName\") VALUES (8311, 8300, 'Clerks'), (8312, 8300, 'Managers');" +
                        "INSERT INTO \"AppPermission\" (\"Id\", \"Display\") VALUES (8321, 'Vmisc Sell'), (8322, 'Vmisc Void');" +
                        "INSERT INTO \"SecurityGroupPermission\" (\"Id\", \"SecurityGroupId\", \"AppPermissionId\", \"CompanyCode\") VALUES " +
                        "(8331, 8311, 8321, 8300), (8332, 8312, 8322, 8300);");
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            // Read with DataSourceOnly so the employee comes from the rows just inserted; Single
            // fails if id 8301 is missing or duplicated.
            g.Employee = g.PersistenceManager.GetEntities<Employee>(QueryStrategy.DataSourceOnly).Single(e => e.Id == 8301);

            g.RetrieveEmployeePermissions();

            Assert.True(g.EmployeeHasPermission("Vmisc Sell"));
            Assert.False(g.EmployeeHasPermission("Vmisc Void"));
        }
    }
}
