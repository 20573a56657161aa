// Stand-in for SQL Server: the one table it keeps in memory, ErrReport, and the few statements the
// SqlClient sends it, parsed minimally: insert into T values(@p,...), delete from T [where Col=@p],
// select Col,... from T [where Col=@p] [order by Col [asc|desc]]. Anything else is an SqlError.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace SqlServer
{
    /// <summary>A statement that failed: the SQL Server error number and message the client is given.</summary>
    public class SqlError : Exception
    {
        public int Number { get; }
        public SqlError(int number, string message) : base(message) { Number = number; }
    }

    /// <summary>A column: its name and its type, string (nvarchar) or DateTime (datetime).</summary>
    public class Column
    {
        public string Name { get; }
        public Type Type { get; }
        public Column(string name, Type type) { Name = name; Type = type; }
    }

    /// <summary>What a statement gave: the rows affected, or for a select its columns and rows.</summary>
    public class Result
    {
        /// <summary>The TDS CurCmd of the statement: 0xC1 select, 0xC3 insert, 0xC4 delete.</summary>
        public ushort Command { get; set; }
        public int Count { get; set; }
        /// <summary>Null unless the statement was a select.</summary>
        public Column[] Columns { get; set; }
        public List<object[]> Rows { get; } = new List<object[]>();
    }

    /// <summary>The table ErrReport(Id, ClassName, Message, Time, Detail), safe to use from many threads.</summary>
    public class Table
    {
        public string Name { get; } = "ErrReport";
        public Column[] Columns { get; } =
        {
            new Column("Id", typeof(string)), new Column("ClassName", typeof(string)), new Column("Message", typeof(string)),
            new Column("Time", typeof(DateTime)), new Column("Detail", typeof(string)),
        };
        readonly List<object[]> rows = new List<object[]>();
        List<string> tokens;
        int at;

        /// <summary>Runs one statement with its parameters (names with the @, any case); throws SqlError.</summary>
        public Result Run(string sql, IDictionary<string, object> ps)
        {
            lock (rows)
            {
                tokens = Regex.Matches(sql, @"\[[^\]]*\]|@?\w+|\S").Cast<Match>().Select(m => m.Value).ToList();
                at = 0;
                var verb = Next().ToLowerInvariant();
                Result r = verb == "insert" ? Insert(ps) : verb == "delete" ? Delete(ps) : verb == "select" ? Select(ps) : throw Syntax(0);
                Accept(";");
                if (at < tokens.Count) throw Syntax(at);
                return r;
            }
        }

        Result Insert(IDictionary<string, object> ps)
        {
            Accept("into");
            TableName();
            Expect("values");
            Expect("(");
            var values = new List<object> { Value(ps) };
            while (Accept(",")) values.Add(Value(ps));
            Expect(")");
            if (values.Count != Columns.Length)
                throw new SqlError(213, "Column name or number of supplied values does not match table definition.");
            rows.Add(values.Select((v, i) => Convert(v, Columns[i])).ToArray());
            return new Result { Command = 0xC3, Count = 1 };
        }

        Result Delete(IDictionary<string, object> ps)
        {
            Accept("from");
            TableName();
            var match = Where(ps);
            int n = rows.RemoveAll(match);
            return new Result { Command = 0xC4, Count = n };
        }

        Result Select(IDictionary<string, object> ps)
        {
            var cols = new List<int> { ColumnIndex() };
            while (Accept(",")) cols.Add(ColumnIndex());
            Expect("from");
            TableName();
            var match = Where(ps);
            IEnumerable<object[]> found = rows.Where(r => match(r));
            if (Accept("order"))
            {
                Expect("by");
                int c = ColumnIndex();
                bool desc = Accept("desc");
                if (!desc) Accept("asc");
                found = desc ? found.OrderByDescending(r => r[c], Order) : found.OrderBy(r => r[c], Order);
            }
            var result = new Result { Command = 0xC1, Columns = cols.Select(c => Columns[c]).ToArray() };
            result.Rows.AddRange(found.Select(r => cols.Select(c => r[c]).ToArray()));
            result.Count = result.Rows.Count;
            return result;
        }

        Predicate<object[]> Where(IDictionary<string, object> ps)
        {
            if (!Accept("where")) return r => true;
            int c = ColumnIndex();
            Expect("=");
            var v = Convert(Value(ps), Columns[c]);
            return r => r[c] != null && v != null && Order.Compare(r[c], v) == 0;
        }

        void TableName()
        {
            var name = Next();
            if (!string.Equals(Unbracket(name), Name, StringComparison.OrdinalIgnoreCase))
                throw new SqlError(208, "Invalid object name '" + Unbracket(name) + "'.");
        }

        int ColumnIndex()
        {
            var name = Unbracket(Next());
            int i = Array.FindIndex(Columns, c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));
            return i >= 0 ? i : throw new SqlError(207, "Invalid column name '" + name + "'.");
        }

        object Value(IDictionary<string, object> ps)
        {
            var name = Next();
            if (!name.StartsWith("@")) throw Syntax(at - 1);
            var key = ps.Keys.FirstOrDefault(k => string.Equals(k, name, StringComparison.OrdinalIgnoreCase));
            return key != null ? ps[key] : throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".");
        }

        static object Convert(object v, Column c) => v == null || c.Type.IsInstanceOfType(v) ? v
            : throw new SqlError(245, "Conversion failed when converting '" + v + "' to the type of column " + c.Name + ".");

        string Next() => at < tokens.Count ? tokens[at++] : throw Syntax(at);
        bool Accept(string word)
        {
            if (at >= tokens.Count || !string.Equals(tokens[at], word, StringComparison.OrdinalIgnoreCase)) return false;
            at++;
            return true;
        }
        void Expect(string word) { if (!Accept(word)) throw Syntax(at); }
        SqlError Syntax(int i) => new SqlError(102, "Incorrect syntax near '" + (i < tokens.Count ? tokens[i] : tokens.LastOrDefault()) + "'.");
        static string Unbracket(string s) => s.StartsWith("[") ? s.Substring(1, s.Length - 2) : s;

        /// <summary>Orders like SQL Server under a case-insensitive collation: NULL first, strings ignoring case.</summary>
        static readonly IComparer<object> Order = Comparer<object>.Create((a, b) =>
            a == null || b == null ? (a == null ? (b == null ? 0 : -1) : 1)
            : a is string s ? string.Compare(s, (string)b, StringComparison.OrdinalIgnoreCase) : ((IComparable)a).CompareTo(b));
    }
}
