// Part of the System.Data.OleDb stand-in: the Jet SQL dialect (Access / Jet OLE DB provider) that the
// program sends, rewritten into SQLite's. String literals are set aside first, so nothing inside
// them changes, except invariant-culture date texts ('12/31/2024 23:59:00'), which become ISO dates.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    internal static class JetSql
    {
        private const RegexOptions I = RegexOptions.IgnoreCase;
        private const string Lit = "\u0001";
        // An operand of Jet's "&": a literal, a function call, or a (qualified, bracketed) name.
        private const string Operand = @"(?:\u0001\d+\u0001|\w+\s*\((?:[^()]|\([^()]*\))*\)|(?:\[[^\]]*\]|\w+)(?:\.(?:\[[^\]]*\]|\w+))*)";

        // Returns the SQLite statement, or null for a statement that has nothing to do in SQLite.
        public static string Translate(string sql)
        {
            List<string> literals = new List<string>();
            string s = Regex.Replace(sql, "'(?:[^']|'')*'", m =>
            {
                literals.Add(DateLiteral(m.Value));
                return Lit + (literals.Count - 1) + Lit;
            });
            // ALTER COLUMN ... nvarchar(255): SQLite text has no length limit.
            if (Regex.IsMatch(s, @"^\s*ALTER\s+TABLE\s+\S+\s+ALTER\s+COLUMN\b", I))
                return null;
            s = DerivedTables(s);                                        // [select ...]. AS x
            s = Regex.Replace(s, @"\[(\w+)\.(\w+)\]", "$1.$2");          // [tblDati.Valore]
            s = s.Replace("]![", "].[");                                 // [tbl]![col]
            s = Regex.Replace(s, "@@IDENTITY", "last_insert_rowid()", I);
            s = Regex.Replace(s, @"@\w+", "?");                           // named parameters are positional in OleDb
            s = Regex.Replace(s, @"\bDELETE\s*\*\s*FROM\b", "DELETE FROM", I);
            if (Regex.IsMatch(s, @"^\s*UPDATE\b", I))                  // SET tbl.col = ... -> SET col = ...
                s = Regex.Replace(s, @"(\bSET\s+|,\s*)(?:\[\w+\]|\w+)\.(?=(?:\[[^\]]+\]|\w+)\s*=)", "$1", I);
            // "+" next to a string is concatenation; "&" always is, and treats Null as "".
            s = Regex.Replace(s, @"\s*\+\s*(?=\u0001\d+\u0001)|(?<=\u0001\d+\u0001)\s*\+\s*", " || ");
            s = Regex.Replace(s, Operand + @"(?:\s*&\s*" + Operand + ")+", m => "(" + string.Join(" || ",
                m.Value.Split('&').Select(o => o.Trim()).Select(o => o.StartsWith(Lit) ? o : "coalesce(" + o + ",'')")) + ")");
            s = Function(s, "Left", a => "substr(" + a[0] + ",1," + a[1] + ")");
            s = Function(s, "Right", a => "substr(" + a[0] + ",-(" + a[1] + "))");
            s = Function(s, "Mid", a => "substr(" + string.Join(",", a) + ")");
            s = Function(s, "Day", a => "CAST(strftime('%d'," + a[0] + ") AS INTEGER)");
            s = Function(s, "Month", a => "CAST(strftime('%m'," + a[0] + ") AS INTEGER)");
            s = Function(s, "Year", a => "CAST(strftime('%Y'," + a[0] + ") AS INTEGER)");
            s = Function(s, "Now", a => "datetime('now','localtime')");
            return Regex.Replace(s, Lit + @"(\d+)" + Lit, m => literals[int.Parse(m.Groups[1].Value)]);
        }

        private static string DateLiteral(string literal)
        {
            DateTime d;
            if (DateTime.TryParseExact(literal.Trim('\''), "MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return "'" + d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
            return literal;
        }

        // Jet's derived table "[select ...]. AS x" is SQLite's "(select ...) AS x".
        private static string DerivedTables(string s)
        {
            for (Match m = Regex.Match(s, @"\[\s*select\b", I); m.Success; m = Regex.Match(s, @"\[\s*select\b", I))
            {
                int depth = 0, end = m.Index;
                for (; end < s.Length; end++)
                    if (s[end] == '[') depth++;
                    else if (s[end] == ']' && --depth == 0) break;
                if (end + 1 >= s.Length || s[end + 1] != '.')
                    break;
                s = s.Substring(0, m.Index) + "(" + s.Substring(m.Index + 1, end - m.Index - 1) + ")" + s.Substring(end + 2);
            }
            return s;
        }

        // Replaces every call name(arg, ...) with what make builds from the argument texts.
        private static string Function(string s, string name, Func<string[], string> make)
        {
            for (Match m = Regex.Match(s, @"\b" + name + @"\s*\(", I); m.Success; m = Regex.Match(s, @"\b" + name + @"\s*\(", I))
            {
                List<string> args = new List<string>();
                int depth = 0, start = m.Index + m.Length, i = start;
                for (; i < s.Length; i++)
                {
                    if (s[i] == '(') depth++;
                    else if (s[i] == ')' && depth-- == 0) break;
                    else if (s[i] == ',' && depth == 0) { args.Add(s.Substring(start, i - start).Trim()); start = i + 1; }
                }
                if (i >= s.Length)
                    break;
                args.Add(s.Substring(start, i - start).Trim());
                s = s.Substring(0, m.Index) + make(args.ToArray()) + s.Substring(i + 1);
            }
            return s;
        }
    }
}
