// Replacement for IdeaBlade DevForce (written from its callers): a parameter of a stored procedure query.
using System.Data;

namespace IdeaBlade.Rdb
{
    public class RdbParameter
    {
        public RdbParameter(string name, DbType dbType) { ParameterName = name; DbType = dbType; }
        public string ParameterName { get; }
        public DbType DbType { get; }
        public object Value { get; set; }
    }
}
