/*
 * Defines the view models behind a screen that maps department, category and subcategory
 * combinations to classes. LoadRetailOrbitData fills RetailOrbitData from the
 * viewRetailOrbitClassMapping view and builds DistinctListOfClassNames from it. LoadDepartments
 * fills RODepartments from the procDistinctDCSC stored procedure. SetClassInfo then copies class
 * data from RetailOrbitData onto the RODepartments rows with the same CombinedPath, so it has an
 * effect only after both loads have run. RetailOrbitClassMappingViewModel is the row type for both
 * lists. Every property setter raises NotifyPropertyChanged with its own name so bound controls
 * refresh.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using EntityServices.ViewModels;
using EntityServices.Services;

using RT2_5.Models;

using DevExpress.XtraEditors;

namespace HeadOffice2_5.ViewModels
{
    public class RetailOrbitClassManagerViewModel : BaseViewModel
    {
        #region Private Members
        /// <summary>
        /// Backs RODepartments; its rows come from procDistinctDCSC and get their class fields
        /// filled in later by SetClassInfo.
        /// </summary>
        private ObservableCollection<RetailOrbitClassMappingViewModel> _roDepartments;
        /// <summary>
        /// Backs RetailOrbitData: one row per record of the mapping view.
        /// </summary>
        private ObservableCollection<RetailOrbitClassMappingViewModel> _retailOrbitData;
        /// <summary>
        /// Backs DistinctListOfClassNames: one entry per ClassName found in RetailOrbitData.
        /// </summary>
        private ObservableCollection<RetailOrbitClassViewModel> _distinctListOfClassNames;



        #endregion

        #region Constructor
        /// <summary>
        /// Creates empty collections so the load methods and SetClassInfo can call Clear, Add and
        /// FirstOrDefault straight away; assigning through the properties also raises their change
        /// notifications.
        /// </summary>
        public RetailOrbitClassManagerViewModel()
        {
            RODepartments = new ObservableCollection<RetailOrbitClassMappingViewModel>();
            RetailOrbitData = new ObservableCollection<RetailOrbitClassMappingViewModel>();
            DistinctListOfClassNames = new ObservableCollection<RetailOrbitClassViewModel>();
        }

        /// <summary>
        /// Replacing the whole collection raises a notification, but the load methods change the
        /// existing instance in place with Clear and Add.
        /// </summary>
        public ObservableCollection<RetailOrbitClassMappingViewModel> RODepartments
        {
            get => _roDepartments;
            set
            {
                _roDepartments = value;
                NotifyPropertyChanged("RODepartments");
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Clears RetailOrbitData and DistinctListOfClassNames before filling them, so a second
        /// call replaces the rows and classes instead of adding them again.
        /// </summary>
        internal void LoadRetailOrbitData()
        {
            // The query adds no criteria, so it asks for every row of the view.
            RdbQuery query = new RdbQuery(typeof(viewRetailOrbitClassMapping));

            EntityList<viewRetailOrbitClassMapping> retailOrbitClassMappingDataList = GlobalPM.Instance.GetEntities<viewRetailOrbitClassMapping>(query);
            // A null or empty result returns before the Clear calls, so the rows and classes from
            // an earlier load stay in place.
            if (retailOrbitClassMappingDataList == null || retailOrbitClassMappingDataList.Count == 0) return;
            RetailOrbitData.Clear();
            DistinctListOfClassNames.Clear();
            // Each view row is wrapped with the view-row constructor, which fills the class fields
            // and MappingId as well as the department path.
            foreach (viewRetailOrbitClassMapping item in retailOrbitClassMappingDataList?.ToList())
            {
                RetailOrbitData.Add(new RetailOrbitClassMappingViewModel(item));
            }

            // Group by ClassName and get distinct ClassName values

            var groupedClasses = RetailOrbitData.GroupBy(i => i.ClassName);

            // GroupBy yields groups in the order their keys first appear, and each group supplies
            // one entry with the ClassCode of its first row. For example, rows (A, X1), (A, X2),
            // (B, Y) give the entries (A, X1) and (B, Y). Rows with a null ClassName form a group
            // of their own.
            foreach (var group in groupedClasses)
            {
                // A group always holds at least one row, so firstClass is not null here.
                var firstClass = group.FirstOrDefault();
                DistinctListOfClassNames.Add(new RetailOrbitClassViewModel(firstClass.ClassName, firstClass.ClassCode));
            }
        }

        /// <summary>
        /// Clears RODepartments before the query runs. If anything throws, the exception is logged
        /// and not rethrown, so the caller is left with an empty or partly filled list.
        /// </summary>
        internal void LoadDepartments()
        {
            try
            {
                RODepartments.Clear();
                // Calls the dbo.procDistinctDCSC stored procedure and materialises its rows as
                // procDistinctDCSC entities.
                StoredProcRdbQuery query = new StoredProcRdbQuery("dbo", "procDistinctDCSC", typeof(procDistinctDCSC));

                EntityList<procDistinctDCSC> depList = GlobalPM.Instance.PersistenceManager.GetEntities<procDistinctDCSC>(query);

                foreach (procDistinctDCSC item in depList?.ToList())
                {
                    // This constructor fills the department, category and subcategory names and
                    // codes, plus CombinedCode and CombinedPath. MappingId and ClassId stay 0 and
                    // the class fields stay null until SetClassInfo runs.
                    RODepartments.Add(new RetailOrbitClassMappingViewModel(item));
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Raises a notification when the collection is replaced. LoadRetailOrbitData fills the
        /// existing instance instead.
        /// </summary>
        public ObservableCollection<RetailOrbitClassMappingViewModel> RetailOrbitData
        {
            get => _retailOrbitData;
            set
            {
                _retailOrbitData = value;
                NotifyPropertyChanged("RetailOrbitData");
            }
        }

        /// <summary>
        /// Walks every mapping row and writes its MappingId, ClassId, ClassCode and ClassName onto
        /// the first department whose CombinedPath is equal. For example, if a mapping row has path
        /// P and class C, the department row with path P gets class C. A department that no mapping
        /// row matches keeps its values. If several mapping rows share a path, the one processed
        /// last wins.
        /// </summary>
        public void SetClassInfo()
        {
            // Copy RetailOrbitData to avoid reference issues
            var retailOrbitDataCopy = RetailOrbitData?.ToList();

            foreach (var item in retailOrbitDataCopy)
            {
                // Find the department with the same combined path
                var matchingDepartment = RODepartments.FirstOrDefault(i => i.CombinedPath.Equals(item.CombinedPath));
                // string.Equals compares ordinally and is case-sensitive, so paths that differ
                // only in case or spacing do not match.
                if (matchingDepartment == null) continue;  // Skip if no match is found

                // Update the matching department directly
                matchingDepartment.MappingId = item.MappingId;
                matchingDepartment.ClassId = item.ClassId;
                matchingDepartment.ClassCode = item.ClassCode;
                matchingDepartment.ClassName = item.ClassName;
            }
        }


        #endregion

        /// <summary>
        /// The entries are built with the name and code constructor, so their Id is 0.
        /// </summary>
        public ObservableCollection<RetailOrbitClassViewModel> DistinctListOfClassNames
        {
            get => _distinctListOfClassNames;
            set
            {
                _distinctListOfClassNames = value;
                NotifyPropertyChanged("DistinctListOfClassNames");
            }
        }

        private string _className;
        /// <summary>
        /// Raises a change notification on every set, even when the value is unchanged.
        /// </summary>
        public string ClassName
        {
            get => _className;
            set
            {
                _className = value;
                NotifyPropertyChanged("ClassName");
            }
        }

        private string _classCode;
        public string ClassCode
        {
            get => _classCode;
            set
            {
                // Upper-cases with the current culture and stores null as an empty string, so
                // after any set the getter never returns null. For example, "ab1" is stored as
                // "AB1".
                _classCode = value?.ToUpper() ?? string.Empty;
                NotifyPropertyChanged("ClassCode");
            }
        }
    }

    /// <summary>
    /// One row that joins a department, category and subcategory combination with a class. The
    /// procDistinctDCSC constructor is the only one that sets CombinedCode, and the only one that
    /// leaves the class fields unset.
    /// </summary>
    public class RetailOrbitClassMappingViewModel : BaseViewModel
    {

        public RetailOrbitClassMappingViewModel(procDistinctDCSC procDistinctDCSC)
        {
            Department = procDistinctDCSC.Department;
            // GetValueOrDefault turns a null code into 0.
            DepartmentCode = procDistinctDCSC.DepartmentCode.GetValueOrDefault();
            Category = procDistinctDCSC.Category;
            CategoryCode = procDistinctDCSC.CategoryCode.GetValueOrDefault();
            SubCategory = procDistinctDCSC.SubCategory;
            SubCategoryCode = procDistinctDCSC.SubCategoryCode.GetValueOrDefault();
            CombinedCode = procDistinctDCSC.CombinationCode;
            CombinedPath = procDistinctDCSC.CombinationPath;
        }

        /// <summary>
        /// Builds a row from the mapping view, with the class and mapping ids already set.
        /// CombinedCode is left null.
        /// </summary>
        public RetailOrbitClassMappingViewModel(viewRetailOrbitClassMapping retailOrbitClassMapping)
        {
            MappingId = retailOrbitClassMapping.MappingId;
            ClassId = retailOrbitClassMapping.ClassId;
            ClassCode = retailOrbitClassMapping.ClassCode;
            ClassName = retailOrbitClassMapping.ClassName;
            Department = retailOrbitClassMapping.Department;
            DepartmentCode = retailOrbitClassMapping.DepartmentCode;
            Category = retailOrbitClassMapping.Category;
            CategoryCode = retailOrbitClassMapping.CategoryCode.GetValueOrDefault();
            SubCategory = retailOrbitClassMapping.SubCategory;
            SubCategoryCode = retailOrbitClassMapping.SubCategoryCode.GetValueOrDefault();
            CombinedPath = retailOrbitClassMapping.CombinedPath;
        }

        /// <summary>
        /// The mapping entity supplies ids, codes and the path. The class supplies ClassId,
        /// ClassCode and ClassName. The three display names come in as arguments.
        /// </summary>
        public RetailOrbitClassMappingViewModel(RetailOrbitClassMapping retailOrbitClassMapping, RetailOrbitClass roc, string department, string category, string subCategory)
        {
            MappingId = retailOrbitClassMapping.Id;
            ClassId = roc.Id;
            Department = department;
            DepartmentCode = retailOrbitClassMapping.DepartmentCode;
            Category = category;
            // A null category or subcategory code becomes 0, the same as in the other
            // constructors.
            CategoryCode = retailOrbitClassMapping.CategoryCode.GetValueOrDefault();
            SubCategory = subCategory;
            SubCategoryCode = retailOrbitClassMapping.SubCatetgoryCode.GetValueOrDefault();
            ClassCode = roc.ClassCode;
            ClassName = roc.ClassName;
            CombinedPath = retailOrbitClassMapping.CombinedPath;
        }
        #region Models

        private long _mappingId;
        private long _classId;
        private string _department;
        private string _classCode;
        private string _className;
        private long _departmentCode;
        private string _category;
        private string _subCategory;
        private long _categoryCode;
        private long _subCategoryCode;
        /// <summary>
        /// Backs CombinedPath, the key SetClassInfo uses to pair mapping rows with department rows.
        /// </summary>
        private string _combindedPath;
        private string _combinedCode;
        /// <summary>
        /// Backs HasChanged. Nothing in this class sets it except its own setter.
        /// </summary>
        private bool _hasChanged;


        public long MappingId
        {
            get => _mappingId;
            set
            {
                _mappingId = value;
                NotifyPropertyChanged("MappingId");
            }
        }

        public long ClassId
        {
            get => _classId;
            set
            {
                _classId = value;
                NotifyPropertyChanged("ClassId");
            }
        }

        public string Department
        {
            get => _department;
            set
            {
                _department = value;
                NotifyPropertyChanged("Department");
            }
        }

        public string ClassCode
        {
            get => _classCode;
            set
            {
                _classCode = value;
                NotifyPropertyChanged("ClassCode");
            }
        }

        public string ClassName
        {
            get => _className;
            set
            {
                _className = value;
                NotifyPropertyChanged("ClassName");
            }
        }

        public long DepartmentCode
        {
            get => _departmentCode;
            set
            {
                _departmentCode = value;
                NotifyPropertyChanged("DepartmentCode");
            }
        }

        public long CategoryCode
        {
            get => _categoryCode;
            set
            {
                _categoryCode = value;
                NotifyPropertyChanged("CategoryCode");
            }
        }

        public string Category
        {
            get => _category;
            set
            {
                _category = value;
                NotifyPropertyChanged("Category");
            }
        }

        public long SubCategoryCode
        {
            get => _subCategoryCode;
            set
            {
                _subCategoryCode = value;
                NotifyPropertyChanged("SubCategoryCode");
            }
        }

        public string SubCategory
        {
            get => _subCategory;
            set
            {
                _subCategory = value;
                NotifyPropertyChanged("SubCategory");
            }
        }

        /// <summary>
        /// Must match between a mapping row and a department row, by ordinal comparison, for
        /// SetClassInfo to copy class data across.
        /// </summary>
        public string CombinedPath
        {
            get => _combindedPath;
            set
            {
                _combindedPath = value;
                NotifyPropertyChanged("CombinedPath");
            }
        }

        public string CombinedCode
        {
            get => _combinedCode;
            set
            {
                _combinedCode = value;
                NotifyPropertyChanged("CombinedCode");
            }
        }

        /// <summary>
        /// Raises HasChanged on each set. No code in this file sets it.
        /// </summary>
        public bool HasChanged
        {
            get => _hasChanged;
            set
            {
                _hasChanged = value;
                NotifyPropertyChanged("HasChanged");
            }
        }


        #endregion
    }


    /// <summary>
    /// A class entry. The name and code constructor leaves Id at 0, while the entity constructor
    /// copies the stored Id.
    /// </summary>
    public class RetailOrbitClassViewModel : BaseViewModel
    {
        private long _id;
        public long Id
        {
            get => _id;
            set
            {
                _id = value;
                NotifyPropertyChanged("Id");
            }
        }

        private string _className;
        public string ClassName
        {
            get => _className;
            set
            {
                _className = value;
                NotifyPropertyChanged("ClassName");
            }
        }

        private string _classCode;
        public string ClassCode
        {
            get => _classCode;
            set
            {
                _classCode = value;
                NotifyPropertyChanged("ClassCode");
            }
        }
        /// <summary>
        /// Used by LoadRetailOrbitData, so entries built here have no Id.
        /// </summary>
        public RetailOrbitClassViewModel(string className, string classCode)
        {
            ClassName = className;
            ClassCode = classCode;
        }

        /// <summary>
        /// Copies Id, ClassName and ClassCode from the class entity.
        /// </summary>
        public RetailOrbitClassViewModel(RetailOrbitClass xClass)
        {
            Id = xClass.Id;
            ClassName = xClass.ClassName;
            ClassCode = xClass.ClassCode;
        }
    }

    /// <summary>
    /// Has the same department, category, subcategory and class fields as the mapping row, but no
    /// ids and no constructor, so every value stays at its default until set.
    /// </summary>
    public class RetailOrbitDepartmentViewModel : BaseViewModel
    {
        private string _classCode;

        public string ClassCode
        {
            get { return _classCode; }
            set
            {
                _classCode = value;
                NotifyPropertyChanged("ClassCode");
            }
        }

        private string _className;

        public string ClassName
        {
            get { return _className; }
            set
            {
                _className = value;
                NotifyPropertyChanged("ClassName");
            }
        }

        private string _combinedCode;

        public string CombinedCode
        {
            get { return _combinedCode; }
            set
            {
                _combinedCode = value;
                NotifyPropertyChanged("CombinedCode");
            }
        }

        private string _combinedPath;

        public string CombinedPath
        {
            get { return _combinedPath; }
            set
            {
                _combinedPath = value;
                NotifyPropertyChanged("CombinedPath");
            }
        }

        private long _departmentCode;

        public long DepartmentCode
        {
            get { return _departmentCode; }
            set
            {
                _departmentCode = value;
                NotifyPropertyChanged("DepartmentCode");
            }
        }

        private string _department;

        public string Department
        {
            get { return _department; }
            set
            {
                _department = value;
                NotifyPropertyChanged("Department");
            }
        }

        private long _categoryCode;

        public long CategoryCode
        {
            get { return _categoryCode; }
            set
            {
                _categoryCode = value;
                NotifyPropertyChanged("CategoryCode");
            }
        }

        private string _category;

        public string Category
        {
            get { return _category; }
            set
            {
                _category = value;
                NotifyPropertyChanged("Category");
            }
        }

        private long _subCategoryCode;

        public long SubCategoryCode
        {
            get { return _subCategoryCode; }
            set
            {
                _subCategoryCode = value;
                NotifyPropertyChanged("SubCategoryCode");
            }
        }

        private string _subCategory;

        public string SubCategory
        {
            get { return _subCategory; }
            set
            {
                _subCategory = value;
                NotifyPropertyChanged("SubCategory");
            }
        }
        private bool _hasChanged;
        /// <summary>
        /// Raises a change notification on every set.
        /// </summary>
        public bool HasChanged
        {
            get { return _hasChanged; }
            set
            {
                _hasChanged = value;
                NotifyPropertyChanged("HasChanged");
            }
        }
    }
}
