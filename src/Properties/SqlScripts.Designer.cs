// The SQL that the screens run through PassthruRdbQuery, for PostgreSQL. The callers fill the
// {n} slots with string.Format, as they must (PassthruRdbQuery takes no parameters), with values of the program, not typed ones:
// a document kind, then a company code or inventory group id. Each number comes back as the one column of one row.
namespace HeadOffice2_5.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class SqlScripts : global::System.Configuration.ApplicationSettingsBase
    {
        private static SqlScripts defaultInstance = ((SqlScripts)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new SqlScripts())));

        public static SqlScripts Default => defaultInstance;

        // Takes and advances the company-wide number {0} of company {1}; the first is 1001.
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CREATE TABLE IF NOT EXISTS \"NextId\" (\"Name\" varchar(50) NOT NULL, \"Scope\" varchar(60) NOT NULL, \"Value\" bigint NOT NULL, PRIMARY KEY (\"Name\", \"Scope\")); INSERT INTO \"NextId\" (\"Name\", \"Scope\", \"Value\") VALUES ('{0}', 'Company:{1}', 1001) ON CONFLICT (\"Name\", \"Scope\") DO UPDATE SET \"Value\" = \"NextId\".\"Value\" + 1 RETURNING \"Value\"")]
        public string CompanyWideNextId => (string)this["CompanyWideNextId"];

        // Takes and advances the number {0} of inventory group {1}; the first is 1001.
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CREATE TABLE IF NOT EXISTS \"NextId\" (\"Name\" varchar(50) NOT NULL, \"Scope\" varchar(60) NOT NULL, \"Value\" bigint NOT NULL, PRIMARY KEY (\"Name\", \"Scope\")); INSERT INTO \"NextId\" (\"Name\", \"Scope\", \"Value\") VALUES ('{0}', 'InvGroup:{1}', 1001) ON CONFLICT (\"Name\", \"Scope\") DO UPDATE SET \"Value\" = \"NextId\".\"Value\" + 1 RETURNING \"Value\"")]
        public string InvGroupNextId => (string)this["InvGroupNextId"];

        // Takes and advances the SKU number of company {0}.
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CREATE TABLE IF NOT EXISTS \"NextId\" (\"Name\" varchar(50) NOT NULL, \"Scope\" varchar(60) NOT NULL, \"Value\" bigint NOT NULL, PRIMARY KEY (\"Name\", \"Scope\")); INSERT INTO \"NextId\" (\"Name\", \"Scope\", \"Value\") VALUES ('SKU', 'Company:{0}', 1001) ON CONFLICT (\"Name\", \"Scope\") DO UPDATE SET \"Value\" = \"NextId\".\"Value\" + 1 RETURNING \"Value\"")]
        public string NextSKUSequence => (string)this["NextSKUSequence"];

        // The distinct all-digit barcodes, shortest first, then in order.
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SELECT b.\"Barcode\" FROM (SELECT DISTINCT \"Barcode\" FROM \"ProductBarcode\" WHERE \"Barcode\" ~ '^[0-9]+$') b ORDER BY length(b.\"Barcode\"), b.\"Barcode\"")]
        public string NumericBarcodes => (string)this["NumericBarcodes"];
    }
}
