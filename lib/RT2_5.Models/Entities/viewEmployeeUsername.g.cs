// Generated entity columns of viewEmployeeUsername (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewEmployeeUsernameDataRow : Entity
    {
        protected viewEmployeeUsernameDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewEmployeeUsername), "Id", typeof(long), true);
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(viewEmployeeUsername), "EmployeeId", typeof(long));
        public static readonly EntityColumn UserNameEntityColumn = new EntityColumn(typeof(viewEmployeeUsername), "UserName", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewEmployeeUsername), "CompanyCode", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long EmployeeId { get => GetColumnValue<long>(EmployeeIdEntityColumn); set => SetColumnValue(EmployeeIdEntityColumn, value); }
        public virtual string UserName { get => GetColumnValue<string>(UserNameEntityColumn); set => SetColumnValue(UserNameEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public partial class viewEmployeeUsername : viewEmployeeUsernameDataRow
    {
        public viewEmployeeUsername(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
