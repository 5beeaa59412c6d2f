// Stand-in for SQL Server Compact 3.5's ADO.NET provider (System.Data.SqlServerCe): turns the SQL
// Server Compact forms that LINQ to SQL and the project send, and SQLite lacks, into SQLite's.
using System.Collections.Generic;
using System.Text;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// Rewrites SELECT TOP (n) as LIMIT n, @@IDENTITY as last_insert_rowid(), @@DATEFIRST as 7,
    /// CONVERT as CAST, DATEPART and DATEADD as strftime, LEN, DATALENGTH and CHARINDEX as LENGTH
    /// and INSTR, N'...' as '...', and a 'true' or 'false' compared with a bit column as 1 or 0.
    /// Everything else passes unchanged; SQLite reads [bracketed] names and @parameters as they
    /// are.
    /// </summary>
    internal static class SqlCeSqlTranslator
    {
        private enum Kind { Space, Word, Name, Text, Number, Open, Close, Comma, Symbol }

        private struct Token
        {
            public Kind Kind;
            public string Text;
        }

        public static string Translate(string sql)
        {
            List<Token> tokens = Tokenize(sql);
            return Rewrite(tokens, 0, tokens.Count);
        }

        private static List<Token> Tokenize(string sql)
        {
            List<Token> tokens = new List<Token>();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                int start = i;
                Kind kind;
                if (char.IsWhiteSpace(c))
                {
                    while (i < sql.Length && char.IsWhiteSpace(sql[i]))
                        i++;
                    kind = Kind.Space;
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < sql.Length && sql[i + 1] == '\''))
                {
                    // N'...' is a Unicode literal in SQL Server; every SQLite text is Unicode.
                    if (c != '\'')
                        start = ++i;
                    i = EndOfQuoted(sql, i, '\'');
                    kind = Kind.Text;
                }
                else if (c == '[' || c == '"')
                {
                    i = EndOfQuoted(sql, i, c == '[' ? ']' : '"');
                    kind = Kind.Name;
                }
                else if (char.IsLetter(c) || c == '_' || c == '@' || c == '#' || c == '$')
                {
                    while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || "_@#$".IndexOf(sql[i]) >= 0))
                        i++;
                    kind = Kind.Word;
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < sql.Length && char.IsDigit(sql[i + 1])))
                {
                    while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '.'))
                        i++;
                    kind = Kind.Number;
                }
                else if ("<>=!".IndexOf(c) >= 0)
                {
                    while (i < sql.Length && "<>=!".IndexOf(sql[i]) >= 0)
                        i++;
                    kind = Kind.Symbol;
                }
                else
                {
                    i++;
                    kind = c == '(' ? Kind.Open : c == ')' ? Kind.Close : c == ',' ? Kind.Comma : Kind.Symbol;
                }
                tokens.Add(new Token { Kind = kind, Text = sql.Substring(start, i - start) });
            }
            return tokens;
        }

        /// <summary>
        /// The index after the quote that closes the quoted part starting at start; a doubled
        /// closing quote stands for the quote itself.
        /// </summary>
        private static int EndOfQuoted(string sql, int start, char close)
        {
            int i = start + 1;
            while (i < sql.Length)
            {
                if (sql[i] == close)
                {
                    if (i + 1 < sql.Length && sql[i + 1] == close)
                    {
                        i += 2;
                        continue;
                    }
                    return i + 1;
                }
                i++;
            }
            return i;
        }

        private static string Rewrite(List<Token> tokens, int start, int end)
        {
            StringBuilder sql = new StringBuilder();
            int i = start;
            while (i < end)
            {
                Token token = tokens[i];
                if (token.Kind == Kind.Word)
                {
                    string word = token.Text.ToUpperInvariant();
                    int next = NextSolid(tokens, i + 1, end);
                    if (word == "SELECT")
                    {
                        // SELECT [DISTINCT] TOP (n) ... becomes SELECT [DISTINCT] ... LIMIT n, the
                        // LIMIT closing the same query (before the parenthesis of a subquery).
                        string head = token.Text;
                        if (IsWord(tokens, next, end, "DISTINCT"))
                        {
                            head += " " + tokens[next].Text;
                            next = NextSolid(tokens, next + 1, end);
                        }
                        if (IsWord(tokens, next, end, "TOP"))
                        {
                            int count = NextSolid(tokens, next + 1, end);
                            string limit;
                            int rest;
                            if (tokens[count].Kind == Kind.Open)
                            {
                                int close = MatchingClose(tokens, count, end);
                                limit = Rewrite(tokens, count + 1, close).Trim();
                                rest = close + 1;
                            }
                            else
                            {
                                limit = tokens[count].Text;
                                rest = count + 1;
                            }
                            int queryEnd = EndOfQuery(tokens, rest, end);
                            sql.Append(head).Append(Rewrite(tokens, rest, queryEnd).TrimEnd())
                                .Append(" LIMIT ").Append(limit);
                            i = queryEnd;
                            continue;
                        }
                    }
                    else if (word == "@@IDENTITY" || word == "@@DATEFIRST")
                    {
                        // The first day of the week is Sunday (7), SQL Server's default.
                        sql.Append(word == "@@IDENTITY" ? "last_insert_rowid()" : "7");
                        // last_insert_rowid() gives 0 when the connection has inserted no row,
                        // where SQL Server's @@IDENTITY gives NULL.
                        i++;
                        continue;
                    }
                    else if (Array.IndexOf(Functions, word) >= 0 && next < end && tokens[next].Kind == Kind.Open)
                    {
                        int close = MatchingClose(tokens, next, end);
                        string call = Function(word, Arguments(tokens, next, close));
                        if (call != null)
                        {
                            sql.Append(call);
                            i = close + 1;
                            continue;
                        }
                    }
                }
                else if (token.Kind == Kind.Text && IsBitLiteral(token.Text)
                    && (IsComparison(tokens, PreviousSolid(tokens, i - 1, start)) || IsComparison(tokens, NextSolid(tokens, i + 1, end))))
                {
                    sql.Append(token.Text.Equals("'true'", StringComparison.OrdinalIgnoreCase) ? "1" : "0");
                    i++;
                    continue;
                }
                sql.Append(token.Text);
                i++;
            }
            return sql.ToString();
        }

        private static readonly string[] Functions = { "CONVERT", "DATEPART", "DATEADD", "LEN", "DATALENGTH", "CHARINDEX" };

        /// <summary>
        /// The SQLite form of a SQL Server function call, or null when the call stays as it is.
        /// </summary>
        private static string Function(string name, List<string> args)
        {
            switch (name)
            {
                case "CONVERT":
                    // A third, style argument is dropped, so CONVERT(nvarchar, d, 120) yields the
                    // date text as stored rather than the text SQL Server would format in that
                    // style.
                    return args.Count >= 2 ? Convert(args[0], args[1]) : null;
                case "DATEPART":
                    // Only the parts DatePart lists are rewritten. For other parts SQL Server
                    // accepts, such as WEEK or QUARTER, DatePart gives null and the DATEPART call
                    // stays as written.
                    return args.Count == 2 ? DatePart(args[0], args[1]) : null;
                case "DATEADD":
                    return args.Count == 3 ? DateAdd(args[0], args[1], args[2]) : null;
                case "LEN":
                    // LEN leaves out trailing blanks.
                    return args.Count == 1 ? "LENGTH(RTRIM(" + args[0] + ", ' '))" : null;
                case "DATALENGTH":
                    // The bytes of an nvarchar: two a character.
                    return args.Count == 1 ? "(2 * LENGTH(" + args[0] + "))" : null;
                case "CHARINDEX":
                    // SQL Server's optional third argument, the start position, is not handled:
                    // with three arguments the CHARINDEX call stays as written.
                    return args.Count == 2 ? "INSTR(" + args[1] + ", " + args[0] + ")" : null;
                default:
                    return null;
            }
        }

        private static string Convert(string type, string value)
        {
            string baseType = type;
            int paren = type.IndexOf('(');
            // Length, precision and scale are dropped, so CONVERT(nvarchar(3), 'abcdef') gives
            // 'abcdef' here, where SQL Server truncates it to 'abc'.
            if (paren >= 0)
                baseType = type.Substring(0, paren);
            switch (baseType.Trim().ToUpperInvariant())
            {
                case "INT":
                case "BIGINT":
                case "SMALLINT":
                case "TINYINT":
                case "BIT":
                    return "CAST(" + value + " AS INTEGER)";
                case "FLOAT":
                case "REAL":
                    return "CAST(" + value + " AS REAL)";
                case "DECIMAL":
                case "NUMERIC":
                case "MONEY":
                    return "CAST(" + value + " AS NUMERIC)";
                case "NVARCHAR":
                case "NCHAR":
                case "VARCHAR":
                case "CHAR":
                case "NTEXT":
                    return "CAST(" + value + " AS TEXT)";
                case "DATETIME":
                    // Dates are kept as text already.
                    return "(" + value + ")";
                default:
                    return "CAST(" + value + " AS " + type + ")";
            }
        }

        private static string DatePart(string part, string date)
        {
            switch (part.ToUpperInvariant())
            {
                case "YEAR":
                case "YY":
                case "YYYY":
                    return StrfInteger("%Y", date);
                case "MONTH":
                case "MM":
                case "M":
                    return StrfInteger("%m", date);
                case "DAY":
                case "DD":
                case "D":
                    return StrfInteger("%d", date);
                case "DAYOFYEAR":
                case "DY":
                case "Y":
                    return StrfInteger("%j", date);
                case "HOUR":
                case "HH":
                    return StrfInteger("%H", date);
                case "MINUTE":
                case "MI":
                case "N":
                    return StrfInteger("%M", date);
                case "SECOND":
                case "SS":
                case "S":
                    return StrfInteger("%S", date);
                case "MILLISECOND":
                case "MS":
                    return "(CAST(ROUND(strftime('%f', " + date + ") * 1000) AS INTEGER) % 1000)";
                case "WEEKDAY":
                case "DW":
                    // Sunday is 1, as with SQL Server's default first day of the week.
                    return "(" + StrfInteger("%w", date) + " + 1)";
                default:
                    return null;
            }
        }

        private static string StrfInteger(string format, string date)
        {
            return "CAST(strftime('" + format + "', " + date + ") AS INTEGER)";
        }

        /// <summary>
        /// A fractional number is passed on as it is, so adding 1.5 days adds 36 hours here, where
        /// SQL Server truncates the number to 1 and adds one day.
        /// </summary>
        private static string DateAdd(string part, string number, string date)
        {
            string unit;
            switch (part.ToUpperInvariant())
            {
                case "YEAR":
                case "YY":
                case "YYYY":
                    unit = "years";
                    break;
                // SQLite lets the day overflow when it adds months or years, so the 31st plus one
                // month, when the next month is shorter, rolls into the month after it; SQL Server
                // instead keeps the last day of the shorter month.
                case "MONTH":
                case "MM":
                case "M":
                    unit = "months";
                    break;
                case "DAY":
                case "DD":
                case "D":
                case "DAYOFYEAR":
                case "DY":
                case "Y":
                    unit = "days";
                    break;
                case "HOUR":
                case "HH":
                    unit = "hours";
                    break;
                case "MINUTE":
                case "MI":
                case "N":
                    unit = "minutes";
                    break;
                case "SECOND":
                case "SS":
                case "S":
                    unit = "seconds";
                    break;
                case "MILLISECOND":
                case "MS":
                    unit = "seconds";
                    number = "(" + number + ") / 1000.0";
                    break;
                default:
                    return null;
            }
            // The result is spelled as SqlCeCommand.DateTimeFormat spells a parameter: no fraction
            // when it is zero, no trailing zeros otherwise.
            return "RTRIM(RTRIM(strftime('%Y-%m-%d %H:%M:%f', " + date + ", (" + number + ") || ' " + unit + "'), '0'), '.')";
        }

        /// <summary>
        /// The rewritten arguments of the call whose parentheses are at open and close.
        /// </summary>
        private static List<string> Arguments(List<Token> tokens, int open, int close)
        {
            List<string> args = new List<string>();
            int depth = 0;
            int start = open + 1;
            for (int i = open + 1; i < close; i++)
            {
                if (tokens[i].Kind == Kind.Open)
                    depth++;
                else if (tokens[i].Kind == Kind.Close)
                    depth--;
                else if (tokens[i].Kind == Kind.Comma && depth == 0)
                {
                    args.Add(Rewrite(tokens, start, i).Trim());
                    start = i + 1;
                }
            }
            if (close > open + 1)
                args.Add(Rewrite(tokens, start, close).Trim());
            return args;
        }

        private static int MatchingClose(List<Token> tokens, int open, int end)
        {
            int depth = 0;
            for (int i = open; i < end; i++)
            {
                if (tokens[i].Kind == Kind.Open)
                    depth++;
                else if (tokens[i].Kind == Kind.Close && --depth == 0)
                    return i;
            }
            throw new InvalidOperationException("Unbalanced parentheses in SQL.");
        }

        /// <summary>
        /// Where the query starting at start ends: at the parenthesis closing its subquery, or at
        /// the end.
        /// </summary>
        private static int EndOfQuery(List<Token> tokens, int start, int end)
        {
            int depth = 0;
            for (int i = start; i < end; i++)
            {
                if (tokens[i].Kind == Kind.Open)
                    depth++;
                else if (tokens[i].Kind == Kind.Close && depth-- == 0)
                    return i;
            }
            return end;
        }

        private static int NextSolid(List<Token> tokens, int i, int end)
        {
            while (i < end && tokens[i].Kind == Kind.Space)
                i++;
            return i;
        }

        private static int PreviousSolid(List<Token> tokens, int i, int start)
        {
            while (i >= start && tokens[i].Kind == Kind.Space)
                i--;
            return i;
        }

        private static bool IsWord(List<Token> tokens, int i, int end, string word)
        {
            return i < end && i >= 0 && tokens[i].Kind == Kind.Word && tokens[i].Text.Equals(word, StringComparison.OrdinalIgnoreCase);
        }

        private static bool IsBitLiteral(string text)
        {
            return text.Equals("'true'", StringComparison.OrdinalIgnoreCase) || text.Equals("'false'", StringComparison.OrdinalIgnoreCase);
        }

        private static bool IsComparison(List<Token> tokens, int i)
        {
            return i >= 0 && i < tokens.Count && tokens[i].Kind == Kind.Symbol
                && (tokens[i].Text == "=" || tokens[i].Text == "!=" || tokens[i].Text == "<>");
        }
    }
}
