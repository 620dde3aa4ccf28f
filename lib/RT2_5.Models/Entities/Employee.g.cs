// Generated entity columns of Employee (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class EmployeeDataRow : Entity
    {
        protected EmployeeDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Employee), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Employee), "CompanyCode", typeof(long));
        public static readonly EntityColumn UserNameEntityColumn = new EntityColumn(typeof(Employee), "UserName", typeof(string));
        public static readonly EntityColumn SecurityGroupNameEntityColumn = new EntityColumn(typeof(Employee), "SecurityGroupName", typeof(string));
        public static readonly EntityColumn CurrentWorkstationIdEntityColumn = new EntityColumn(typeof(Employee), "CurrentWorkstationId", typeof(long));
        public static readonly EntityColumn FirstNameEntityColumn = new EntityColumn(typeof(Employee), "FirstName", typeof(string));
        public static readonly EntityColumn LastNameEntityColumn = new EntityColumn(typeof(Employee), "LastName", typeof(string));
        public static readonly EntityColumn IsTechnicianEntityColumn = new EntityColumn(typeof(Employee), "IsTechnician", typeof(bool));
        public static readonly EntityColumn PasswordEntityColumn = new EntityColumn(typeof(Employee), "Password", typeof(string));
        public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn(typeof(Employee), "CreatedBy", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string UserName { get => GetColumnValue<string>(UserNameEntityColumn); set => SetColumnValue(UserNameEntityColumn, value); }
        public virtual string SecurityGroupName { get => GetColumnValue<string>(SecurityGroupNameEntityColumn); set => SetColumnValue(SecurityGroupNameEntityColumn, value); }
        public SecurityGroup SecurityGroup => GetParent<SecurityGroup>(EntityRelations.SecurityGroup_Employee);
        public virtual long CurrentWorkstationId { get => GetColumnValue<long>(CurrentWorkstationIdEntityColumn); set => SetColumnValue(CurrentWorkstationIdEntityColumn, value); }
        public virtual string FirstName { get => GetColumnValue<string>(FirstNameEntityColumn); set => SetColumnValue(FirstNameEntityColumn, value); }
        public virtual string LastName { get => GetColumnValue<string>(LastNameEntityColumn); set => SetColumnValue(LastNameEntityColumn, value); }
        public virtual bool IsTechnician { get => GetColumnValue<bool>(IsTechnicianEntityColumn); set => SetColumnValue(IsTechnicianEntityColumn, value); }
        public virtual string Password { get => GetColumnValue<string>(PasswordEntityColumn); set => SetColumnValue(PasswordEntityColumn, value); }
        public virtual long CreatedBy { get => GetColumnValue<long>(CreatedByEntityColumn); set => SetColumnValue(CreatedByEntityColumn, value); }
        public long EmployeeId { get => Id; set => Id = value; }
    }

    public partial class Employee : EmployeeDataRow
    {
        public Employee(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
