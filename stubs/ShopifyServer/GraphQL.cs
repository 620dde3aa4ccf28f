// A small GraphQL reader and executor for the Shopify stand-in: parses a document with its variables,
// runs the root fields through resolvers and shapes the stored objects by the selection sets.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;

namespace ShopifyServer
{
    public class Field
    {
        public string Alias, Name, TypeCondition, Spread;
        public Dictionary<string, object> Args = new Dictionary<string, object>();
        public List<Field> Selections;
        public string Key => Alias ?? Name;
    }

    public class Var { public string Name; }

    public class Document
    {
        public string OperationType = "query";
        public List<Field> Selections;
        public Dictionary<string, JToken> Defaults = new Dictionary<string, JToken>();
        public Dictionary<string, List<Field>> Fragments = new Dictionary<string, List<Field>>();
    }

    public class Parser
    {
        readonly List<string> _t = new List<string>();
        int _p;

        public Parser(string text)
        {
            for (int i = 0; i < text.Length;)
            {
                char c = text[i];
                if (char.IsWhiteSpace(c) || c == ',') { i++; continue; }
                if (c == '#') { while (i < text.Length && text[i] != '\n') i++; continue; }
                if (c == '"')
                {
                    var sb = new StringBuilder("\"");
                    for (i++; i < text.Length && text[i] != '"'; i++)
                    {
                        // Only \n is translated; other escapes keep the character after the
                        // backslash, and block strings are not read, unlike GraphQL.
                        if (text[i] == '\\' && i + 1 < text.Length) { i++; sb.Append(text[i] == 'n' ? '\n' : text[i]); }
                        else sb.Append(text[i]);
                    }
                    i++;
                    _t.Add(sb.ToString());
                    continue;
                }
                if (c == '.' && i + 2 < text.Length && text.Substring(i, 3) == "...") { _t.Add("..."); i += 3; continue; }
                if (char.IsLetterOrDigit(c) || c == '_' || c == '-')
                {
                    int s = i;
                    while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_' || text[i] == '.' || (text[i] == '-' && i == s))) i++;
                    _t.Add(text.Substring(s, i - s));
                    continue;
                }
                _t.Add(c.ToString());
                i++;
            }
        }

        string Peek => _p < _t.Count ? _t[_p] : null;
        string Next() => _p < _t.Count ? _t[_p++] : throw new FormatException("Unexpected end of document");
        void Expect(string s) { if (Next() != s) throw new FormatException($"Expected '{s}' near token {_p}"); }

        public Document Parse()
        {
            var doc = new Document();
            while (Peek != null)
            {
                if (Peek == "{") { doc.Selections = SelectionSet(); continue; }
                var word = Next();
                if (word == "fragment")
                {
                    // The fragment's type condition is read and dropped, so a named fragment
                    // applies to every object, whereas GraphQL applies it only on matching types.
                    var name = Next(); Expect("on"); Next();
                    doc.Fragments[name] = SelectionSet();
                    continue;
                }
                // Each operation overwrites the one before, so the last one runs and no
                // operationName is used; a GraphQL server picks by operationName and rejects an
                // ambiguous document.
                doc.OperationType = word;
                if (Peek != "(" && Peek != "{") Next();
                if (Peek == "(")
                {
                    Next();
                    while (Peek != ")")
                    {
                        Expect("$");
                        var name = Next(); Expect(":");
                        // Variable types are skipped, so values are never checked against them as
                        // Shopify does.
                        TypeRef();
                        if (Peek == "=") { Next(); doc.Defaults[name] = Literal(Value()); }
                    }
                    Next();
                }
                doc.Selections = SelectionSet();
            }
            if (doc.Selections == null) throw new FormatException("No operation in document");
            return doc;
        }

        void TypeRef()
        {
            if (Peek == "[") { Next(); TypeRef(); Expect("]"); } else Next();
            if (Peek == "!") Next();
        }

        List<Field> SelectionSet()
        {
            Expect("{");
            var list = new List<Field>();
            while (Peek != "}")
            {
                if (Peek == "...")
                {
                    Next();
                    if (Peek == "on") { Next(); list.Add(new Field { TypeCondition = Next(), Selections = SelectionSet() }); }
                    else list.Add(new Field { Spread = Next() });
                    continue;
                }
                var f = new Field { Name = Next() };
                if (Peek == ":") { Next(); f.Alias = f.Name; f.Name = Next(); }
                if (Peek == "(")
                {
                    Next();
                    while (Peek != ")") { var a = Next(); Expect(":"); f.Args[a] = Value(); }
                    Next();
                }
                // Directives are skipped, so @include and @skip have no effect here, while GraphQL
                // applies them.
                while (Peek == "@") { Next(); Next(); if (Peek == "(") while (Next() != ")") { } }
                if (Peek == "{") f.Selections = SelectionSet();
                list.Add(f);
            }
            Next();
            return list;
        }

        object Value()
        {
            var t = Next();
            if (t == "$") return new Var { Name = Next() };
            if (t == "[") { var l = new List<object>(); while (Peek != "]") l.Add(Value()); Next(); return l; }
            if (t == "{") { var o = new Dictionary<string, object>(); while (Peek != "}") { var k = Next(); Expect(":"); o[k] = Value(); } Next(); return o; }
            if (t.StartsWith("\"")) return new JValue(t.Substring(1));
            if (t == "true" || t == "false") return new JValue(t == "true");
            if (t == "null") return JValue.CreateNull();
            if (decimal.TryParse(t, NumberStyles.Any, CultureInfo.InvariantCulture, out var d)) return t.Contains(".") ? new JValue(d) : new JValue(long.Parse(t));
            return new JValue(t);
        }

        static JToken Literal(object v) => Resolve(v, new JObject());

        public static JToken Resolve(object v, JObject vars)
        {
            switch (v)
            {
                case Var x: return vars[x.Name] ?? JValue.CreateNull();
                case List<object> l: return new JArray(l.Select(i => Resolve(i, vars)));
                case Dictionary<string, object> o: var j = new JObject(); foreach (var kv in o) j[kv.Key] = Resolve(kv.Value, vars); return j;
                default: return (JToken)v;
            }
        }
    }

    public class Executor
    {
        public delegate JToken Resolver(JObject args);
        public Dictionary<string, Resolver> Query = new Dictionary<string, Resolver>();
        public Dictionary<string, Resolver> Mutation = new Dictionary<string, Resolver>();
        public Func<JObject, string, JObject, JToken> Computed = (o, f, a) => null;
        Document _doc;
        JObject _vars;

        public JObject Run(string text, JObject variables)
        {
            _doc = new Parser(text).Parse();
            _vars = variables ?? new JObject();
            foreach (var d in _doc.Defaults) if (_vars[d.Key] == null || _vars[d.Key].Type == JTokenType.Null) _vars[d.Key] = d.Value;
            var roots = _doc.OperationType == "mutation" ? Mutation : Query;
            var data = new JObject();
            foreach (var f in Expand(_doc.Selections, null))
            {
                if (!roots.TryGetValue(f.Name, out var r)) throw new FormatException($"Field '{f.Name}' doesn't exist on type '{(_doc.OperationType == "mutation" ? "Mutation" : "QueryRoot")}'");
                var args = Args(f);
                data[f.Key] = Shape(Connection(r(args), f, args), f.Selections);
            }
            return new JObject { ["data"] = data };
        }

        JObject Args(Field f)
        {
            var a = new JObject();
            foreach (var kv in f.Args) a[kv.Key] = Parser.Resolve(kv.Value, _vars);
            return a;
        }

        IEnumerable<Field> Expand(List<Field> sel, JObject obj)
        {
            foreach (var f in sel)
            {
                if (f.Spread != null) { foreach (var g in Expand(_doc.Fragments[f.Spread], obj)) yield return g; }
                else if (f.TypeCondition != null) { if (obj == null || (string)obj["__typename"] == f.TypeCondition) foreach (var g in Expand(f.Selections, obj)) yield return g; }
                else yield return f;
            }
        }

        JToken Shape(JToken value, List<Field> sel)
        {
            if (value == null || value.Type == JTokenType.Null || sel == null) return value?.DeepClone() ?? JValue.CreateNull();
            if (value is JArray arr) return new JArray(arr.Select(v => Shape(v, sel)));
            var obj = (JObject)value;
            var result = new JObject();
            foreach (var f in Expand(sel, obj))
            {
                var args = Args(f);
                // An unknown field yields null here instead of the validation error that Shopify
                // returns.
                var v = f.Name == "__typename" ? obj["__typename"] : Computed(obj, f.Name, args) ?? obj[f.Name];
                result[f.Key] = Shape(Connection(v, f, args), f.Selections);
            }
            return result;
        }

        // A list asked for as a connection (nodes, edges, pageInfo) is paged by first and after.
        static JToken Connection(JToken v, Field f, JObject args) =>
            v is JArray list && f.Selections != null && f.Selections.Any(s => s.Name == "nodes" || s.Name == "edges" || s.Name == "pageInfo")
                ? Page(list.OfType<JObject>().ToList(), args) : v;

        static JObject Page(List<JObject> items, JObject args)
        {
            int start = int.TryParse((string)args["after"], out var a) ? a + 1 : 0;
            // Without first, the page holds 50 items; Shopify rejects a connection that has
            // neither first nor last, and last and before are ignored here.
            int first = (int?)args["first"] ?? 50;
            var page = items.Skip(start).Take(first).ToList();
            return new JObject
            {
                ["nodes"] = new JArray(page),
                ["edges"] = new JArray(page.Select((n, i) => new JObject { ["cursor"] = (start + i).ToString(), ["node"] = n })),
                ["pageInfo"] = new JObject { ["hasNextPage"] = start + page.Count < items.Count, ["endCursor"] = page.Count > 0 ? (start + page.Count - 1).ToString() : null }
            };
        }
    }
}
