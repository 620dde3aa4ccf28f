/*
 * Rewrites each BAL-built SqlCommand as a PostgreSQL function call and runs it on a new Npgsql
 * connection, which is disposed when the call ends. Select loads the returned rows into a
 * DataTable. Insert and Update share Execute, which ignores any result.
 */
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using IdeaBlade.Util;
using Npgsql;

// Runs the QuickBooks Desktop procedures that the BAL classes build as SqlCommands, as functions of
// the database that the connection setting names, with the command's parameters as named arguments.
public class DAL
{
    public DataTable Select(SqlCommand command)
    {
        var table = new DataTable();
        using (var c = Open())
        using (var cmd = ToNpgsql(command, c))
        using (var r = cmd.ExecuteReader())
            table.Load(r);
        return table;
    }

    public void Insert(SqlCommand command) => Execute(command);

    public void Update(SqlCommand command) => Execute(command);

    private static void Execute(SqlCommand command)
    {
        using (var c = Open())
        using (var cmd = ToNpgsql(command, c))
            cmd.ExecuteNonQuery();
    }

    private static NpgsqlConnection Open()
    {
        // Uses the connection string of the first configured RDB key.
        var c = new NpgsqlConnection(IdeaBladeConfig.Instance.RdbKeys.First().Connection);
        c.Open();
        return c;
    }

    private static NpgsqlCommand ToNpgsql(SqlCommand command, NpgsqlConnection c)
    {
        var names = command.Parameters.Cast<SqlParameter>().Select(p => p.ParameterName.TrimStart('@')).ToList();
        // The command text becomes a quoted function name with any double quotes removed, and each
        // parameter becomes a named argument. For example, GetItems with @id gives SELECT * FROM
        // "GetItems"("id" => @id).
        var cmd = new NpgsqlCommand("SELECT * FROM \"" + command.CommandText.Replace("\"", "") + "\"("
            + string.Join(", ", names.Select(n => "\"" + n + "\" => @" + n)) + ")", c);
        foreach (SqlParameter p in command.Parameters)
            cmd.Parameters.AddWithValue(p.ParameterName.TrimStart('@'), p.Value ?? System.DBNull.Value);
        return cmd;
    }
}
