using System.Linq;
using EntityServices.Models;

namespace HeadOffice2_5.Enums
{
    /// <summary>
    /// Filter specific filter columns from
    /// </summary>
    public enum FilterTypeEnum
    {
        /// <summary>
        /// No explicit values are given, so Store is 0 and is also default(FilterTypeEnum). A field
        /// that was never set therefore reads as a store filter, not as "no filter".
        /// </summary>
        Store,
        Department,
        Vendor,
        Category,
        Customer,
        /// <summary>
        /// This is a range with two dates, unlike DateSingle below, which uses one calendar.
        /// </summary>
        DateRange,
        /// <summary>
        /// Use this if you wish DateFilter with one Calender
        /// </summary>
        DateSingle,
        /// <summary>
        /// Use this if you need to add BrandFilter Too.
        /// </summary>
        Brand,
        /// <summary>
        /// Get all employees
        /// </summary>
        Employee,
        /// <summary>
        /// Only users that are assigned to a role and enabled.
        /// </summary>
        xStoreFilterVarriant1,
    }

    /// <summary>
    /// Cancel is 0, so a default or unassigned result is read as a cancel and not as a move.
    /// </summary>
    public enum EditProductResultEnum
    {
        Cancel,
        /// <summary>
        /// MoveNext and MovePrev ask for the next or previous product to be edited, so only Cancel
        /// ends editing.
        /// </summary>
        MoveNext,
        MovePrev
    }
}
