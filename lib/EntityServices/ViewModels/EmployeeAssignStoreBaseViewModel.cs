/*
 * A BaseViewModel subclass made from an EmployeeAssignStore; it declares no properties, and its
 * constructor reads nothing from the entity.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.ViewModels
{
    public class EmployeeAssignStoreBaseViewModel : BaseViewModel
    {
        public EmployeeAssignStoreBaseViewModel(EmployeeAssignStore employeeAssignStore)
        {
        }
    }
}
