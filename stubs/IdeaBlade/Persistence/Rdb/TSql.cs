// Replacement for IdeaBlade DevForce (written from its callers): pass-through SQL is written for SQL Server. Before it
// runs on PostgreSQL, its table and column names become the schema's own (a table named in the plural is the entity's
// table), bit comparisons become boolean ones, GetDate/ISNULL/LEN become now/COALESCE/length, and a batch of several
// statements is split into them. A batch with DECLAREs (variables, table variables, cursors, WHILE loops) runs as a
// PL/pgSQL block whose first SELECT is kept in a temporary table and read back as the batch's rows.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace IdeaBlade.Persistence
{
    internal static class TSql
    {
        static readonly Regex Tokens = new Regex(@"N?'(?:[^']|'')*'|\[[^\]]+\]|@@?\w+|\w+|--[^\n]*|\s+|<>|>=|<=|.", RegexOptions.Singleline);
        static readonly HashSet<string> Starts = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "SELECT", "INSERT", "UPDATE", "DELETE", "DECLARE", "OPEN", "FETCH", "CLOSE", "DEALLOCATE", "WHILE", "BEGIN", "END" };
        static readonly HashSet<string> Keywords = new HashSet<string>(("SELECT FROM AS WHERE AND OR NOT NULL IS IN ON JOIN LEFT INNER GROUP BY HAVING ORDER "
            + "DESC ASC UPDATE SET DELETE INSERT INTO VALUES TABLE CURSOR FOR OPEN FETCH NEXT WHILE BEGIN END CLOSE CASE WHEN THEN ELSE LIKE BETWEEN DISTINCT TOP").Split(' '),
            StringComparer.OrdinalIgnoreCase);
        static readonly Dictionary<string, string> Functions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            { ["GETDATE"] = "now", ["ISNULL"] = "COALESCE", ["LEN"] = "length" };

        // tables: each table's name with its columns' names and types, as the schema spells them.
        internal static string ToPostgres(string sql, Dictionary<string, Dictionary<string, string>> tables)
        {
            // SQL that already names things in PostgreSQL's quotes was written for it and runs as it is.
            if (sql.Contains("\"")) return sql;
            var statements = Split(Tokens.Matches(sql).Cast<Match>().Select(m => m.Value).Where(t => !t.StartsWith("--")).ToList());
            var names = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var booleans = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var mentioned = new HashSet<string>(statements.SelectMany(x => x).Select(x => x.Trim('[', ']')), StringComparer.OrdinalIgnoreCase);
            var all = statements.SelectMany(x => x).Where(x => !string.IsNullOrWhiteSpace(x)).Select(x => x.Trim('[', ']')).ToList();
            var named = new HashSet<string>(all.Where((w, i) => i > 0 && Regex.IsMatch(all[i - 1], "^(FROM|JOIN|INTO|UPDATE)$", RegexOptions.IgnoreCase)), StringComparer.OrdinalIgnoreCase);
            // A column takes its spelling from a table the SQL names after FROM, JOIN, INTO or UPDATE before any other
            // table's, then from a table whose name the SQL holds elsewhere; a table's name never hides such a column.
            foreach (var t in tables.OrderBy(t => named.Contains(t.Key) || named.Contains(t.Key + "s") ? 0 : mentioned.Contains(t.Key) || mentioned.Contains(t.Key + "s") ? 1 : 2))
            {
                if (!names.ContainsKey(t.Key) || named.Contains(t.Key)) names[t.Key] = t.Key;
                if (!tables.Keys.Contains(t.Key + "s", StringComparer.OrdinalIgnoreCase)) names[t.Key + "s"] = t.Key;
                foreach (var c in t.Value)
                {
                    if (!names.ContainsKey(c.Key)) names[c.Key] = c.Key;
                    if (c.Value == "boolean") booleans.Add(c.Key);
                }
            }
            string Text(IEnumerable<string> tokens) => Translate(tokens.ToList(), names, booleans);
            if (!statements.Any(s => s[0].Equals("DECLARE", StringComparison.OrdinalIgnoreCase)))
                return string.Join(";\n", statements.Select(Text));

            var declarations = new List<string>();
            var cursors = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var body = new List<string>();
            var blocks = new Stack<string>();
            var loopNext = false;
            var resultKept = false;
            foreach (var s in statements)
            {
                var words = s.Where(t => !string.IsNullOrWhiteSpace(t)).ToList();
                var first = words[0].ToUpperInvariant();
                var forAt = words.FindIndex(w => w.Equals("FOR", StringComparison.OrdinalIgnoreCase));
                if (first == "DECLARE" && words.Count > 2 && words[2].Equals("TABLE", StringComparison.OrdinalIgnoreCase))
                    body.Add($"DROP TABLE IF EXISTS {Variable(words[1])}; CREATE TEMP TABLE {Variable(words[1])} {Text(s.SkipWhile(t => !t.Equals(words[2], StringComparison.OrdinalIgnoreCase)).Skip(1))}");
                else if (first == "DECLARE" && words.Count > 2 && words[2].Equals("CURSOR", StringComparison.OrdinalIgnoreCase))
                {
                    cursors[words[1]] = Text(s.Skip(s.IndexOf(words[forAt]) + 1));
                    declarations.Add(words[1] + " refcursor;");
                }
                else if (first == "DECLARE")
                    declarations.AddRange(Regex.Split(Text(s.Skip(s.IndexOf(words[1]))), @",(?![^()]*\))").Select(d => d.Trim() + ";"));
                else if (first == "OPEN") body.Add($"OPEN {words[1]} FOR {cursors[words[1]]}");
                else if (first == "DEALLOCATE") continue;
                else if (first == "WHILE") { body.Add("WHILE " + Text(s.Skip(s.IndexOf(words[0]) + 1)) + " LOOP"); loopNext = true; continue; }
                else if (first == "BEGIN") { blocks.Push(loopNext ? "END LOOP" : "END"); if (!loopNext) body.Add("BEGIN"); loopNext = false; continue; }
                else if (first == "END") body.Add(blocks.Pop());
                else if (first == "SELECT" && !resultKept) { body.Add("CREATE TEMP TABLE tsql_result AS " + Text(s)); resultKept = true; }
                else if (first == "SELECT") body.Add("PERFORM " + Text(s.Skip(s.IndexOf(words[0]) + 1)));
                else body.Add(Text(s));
                loopNext = false;
            }
            return "DROP TABLE IF EXISTS tsql_result;\nDO $tsql$\nDECLARE\n" + string.Join("\n", declarations) + "\nBEGIN\n"
                + string.Join("\n", body.Select(b => b.StartsWith("WHILE ") || b == "BEGIN" ? b : b + ";")) + "\nEND $tsql$;\n" + (resultKept ? "SELECT * FROM tsql_result" : "SELECT 0 WHERE false");
        }

        // A new statement starts at a statement keyword outside parentheses, except a SELECT that feeds an INSERT or a
        // cursor, and an END that closes a CASE.
        static List<List<string>> Split(List<string> tokens)
        {
            var statements = new List<List<string>>();
            List<string> current = null;
            int depth = 0, cases = 0;
            string last = null;
            foreach (var t in tokens)
            {
                if (t == ";") { current = null; continue; }
                var word = t.ToUpperInvariant();
                if (word == "CASE") cases++;
                var starts = depth == 0 && Starts.Contains(word) && !(word == "END" && cases > 0)
                    && !(word == "SELECT" && current != null && (current[0].Equals("INSERT", StringComparison.OrdinalIgnoreCase) && !current.Contains("SELECT", StringComparer.OrdinalIgnoreCase)
                        || string.Equals(last, "FOR", StringComparison.OrdinalIgnoreCase)));
                if (word == "END" && cases > 0) cases--;
                if (starts || (current == null && !string.IsNullOrWhiteSpace(t))) statements.Add(current = new List<string>());
                if (current == null) continue;
                current.Add(t);
                if (t == "(") depth++;
                if (t == ")") depth--;
                if (!string.IsNullOrWhiteSpace(t)) last = t;
            }
            return statements;
        }

        static string Variable(string name) => (name.StartsWith("@") ? "v_" + name.TrimStart('@') : name).ToLowerInvariant();

        static string Translate(List<string> tokens, Dictionary<string, string> names, HashSet<string> booleans)
        {
            var output = new List<string>();
            string Next(int i) => tokens.Skip(i + 1).FirstOrDefault(t => !string.IsNullOrWhiteSpace(t));
            string Previous(int k) => output.Where(x => !string.IsNullOrWhiteSpace(x)).Reverse().Skip(k).FirstOrDefault();
            for (var i = 0; i < tokens.Count; i++)
            {
                var t = tokens[i];
                var bare = t.StartsWith("[") ? t.Substring(1, t.Length - 2) : t;
                if (t.Equals("@@FETCH_STATUS", StringComparison.OrdinalIgnoreCase) && Next(i) == "=")
                {
                    output.Add("FOUND");
                    i = tokens.FindIndex(i + 1, x => x == "=");
                    i = tokens.FindIndex(i + 1, x => !string.IsNullOrWhiteSpace(x));
                    continue;
                }
                var word = Regex.IsMatch(bare, @"^[A-Za-z_]\w*$") && !Keywords.Contains(bare);
                if (t.StartsWith("N'")) t = t.Substring(1);
                else if (t.StartsWith("@")) t = Variable(t);
                else if (word && Next(i) == "(" && Functions.TryGetValue(bare, out var f)) t = f;
                else if (word && Next(i) != "(" && names.TryGetValue(bare, out var n)) t = "\"" + n + "\"";
                else if ((t == "0" || t == "1") && (Previous(0) == "=" || Previous(0) == "<>") && Previous(1) is string c && booleans.Contains(c.Trim('"')))
                    t = t == "1" ? "true" : "false";
                output.Add(t);
            }
            return string.Concat(output).Trim();
        }
    }
}
