// Stand-in for the DevExpress WinForms suite (not served by any registry): DevExpress.Data types
// used by grids (sorting, summaries, unbound columns) and the filter criteria language
// (DevExpress.Data.Filtering) that grid filters, format rules and LINQ queries share.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using DevExpress.Utils;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }

    public class CustomSummaryEventArgs : EventArgs
    {
        public object Item { get; internal set; }
        public CustomSummaryProcess SummaryProcess { get; internal set; }
        public object FieldValue { get; internal set; }
        public object TotalValue { get; set; }
        public int RowHandle { get; internal set; }
        public object Row { get; internal set; }
    }
    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);

    public class UnboundColumnDataEventArgs : EventArgs
    {
        public bool IsGetData { get; internal set; }
        public bool IsSetData => !IsGetData;
        public object Value { get; set; }
        public int ListSourceRowIndex { get; internal set; }
        public object Row { get; internal set; }
    }
}

namespace DevExpress.Data.Filtering
{
    /// <summary>
    /// A parsed filter in the criteria language: [Field] comparisons (=, &lt;&gt;, &lt;, &gt;, &lt;=, &gt;=, Like),
    /// And/Or/Not, brackets, string and number literals, #dates#, ? parameters and the functions
    /// StartsWith, EndsWith, Contains, IsNull, IsNullOrEmpty, Now, LocalDateTimeNow, Today, LocalDateTimeToday.
    /// It is evaluated on objects and turned into LINQ expressions.
    /// </summary>
    public abstract class CriteriaOperator
    {
        public static CriteriaOperator Parse(string text, params object[] parameters)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            var parser = new CriteriaParser(text, parameters);
            var result = parser.ParseOr();
            parser.ExpectEnd();
            return result;
        }

        public static string ToString(CriteriaOperator criteria) => criteria?.ToString() ?? "";

        /// <summary>The value of this criteria for one row.</summary>
        internal abstract object Evaluate(object row);

        /// <summary>The LINQ expression of this criteria over a row parameter.</summary>
        internal abstract Expression ToExpression(ParameterExpression row);

        public bool Fit(object row) => Evaluate(row) is bool b && b;

        static readonly Dictionary<string, CriteriaOperator> Parsed = new Dictionary<string, CriteriaOperator>();

        /// <summary>Parse, remembering each text's result (format rules test every cell).</summary>
        internal static CriteriaOperator ParseCached(string text)
        {
            lock (Parsed)
            {
                if (!Parsed.TryGetValue(text ?? "", out var criteria)) Parsed[text ?? ""] = criteria = Parse(text);
                return criteria;
            }
        }
    }

    internal sealed class PropertyCriteria : CriteriaOperator
    {
        public PropertyCriteria(string name) { Name = name; }
        public string Name { get; }
        internal override object Evaluate(object row) => ListHelper.GetValue(row, Name);
        internal override Expression ToExpression(ParameterExpression row) =>
            Name.Split('.').Aggregate((Expression)row, Expression.PropertyOrField);
        public override string ToString() => "[" + Name + "]";
    }

    internal sealed class ValueCriteria : CriteriaOperator
    {
        public ValueCriteria(object value) { Value = value; }
        public object Value { get; }
        internal override object Evaluate(object row) => Value;
        internal override Expression ToExpression(ParameterExpression row) => Expression.Constant(Value);
        public override string ToString() => Value is string s ? "'" + s.Replace("'", "''") + "'"
            : Value is DateTime d ? "#" + d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#"
            : Value == null ? "null" : Convert.ToString(Value, CultureInfo.InvariantCulture);
    }

    internal sealed class BinaryCriteria : CriteriaOperator
    {
        public BinaryCriteria(string op, CriteriaOperator left, CriteriaOperator right) { Op = op; Left = left; Right = right; }
        public string Op { get; }
        public CriteriaOperator Left { get; }
        public CriteriaOperator Right { get; }

        internal override object Evaluate(object row)
        {
            if (Op == "And") return Left.Fit(row) && Right.Fit(row);
            if (Op == "Or") return Left.Fit(row) || Right.Fit(row);
            object a = Left.Evaluate(row), b = Right.Evaluate(row);
            if (Op == "Like") return Like(Convert.ToString(a), Convert.ToString(b));
            if (a == null || b == null) return Op == "=" ? a == b : Op == "<>" ? a != b : false;
            int c = Compare(a, b);
            switch (Op)
            {
                case "=": return c == 0;
                case "<>": return c != 0;
                case "<": return c < 0;
                case ">": return c > 0;
                case "<=": return c <= 0;
                default: return c >= 0;
            }
        }

        internal static int Compare(object a, object b)
        {
            if (a is string || b is string) return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCultureIgnoreCase);
            if (a is DateTime || b is DateTime) return Convert.ToDateTime(a).CompareTo(Convert.ToDateTime(b));
            if (a is bool || b is bool) return Convert.ToBoolean(a).CompareTo(Convert.ToBoolean(b));
            if (a is IConvertible && b is IConvertible) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            return Equals(a, b) ? 0 : 1;
        }

        static bool Like(string value, string pattern)
        {
            var regex = "^" + System.Text.RegularExpressions.Regex.Escape(pattern).Replace("%", ".*").Replace("_", ".") + "$";
            return System.Text.RegularExpressions.Regex.IsMatch(value, regex, System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
        }

        internal override Expression ToExpression(ParameterExpression row)
        {
            if (Op == "And") return Expression.AndAlso(Left.ToExpression(row), Right.ToExpression(row));
            if (Op == "Or") return Expression.OrElse(Left.ToExpression(row), Right.ToExpression(row));
            var left = Left.ToExpression(row);
            var right = Right.ToExpression(row);
            if (Op == "Like")
            {
                string pattern = Convert.ToString((Right as ValueCriteria)?.Value);
                string core = pattern.Trim('%');
                string method = pattern.StartsWith("%") && pattern.EndsWith("%") && pattern.Length > 1 ? "Contains" : pattern.EndsWith("%") ? "StartsWith" : pattern.StartsWith("%") ? "EndsWith" : "Equals";
                return Expression.Call(left, typeof(string).GetMethod(method, new[] { typeof(string) }), Expression.Constant(core));
            }
            CriteriaParser.Unify(ref left, ref right);
            if (left.Type == typeof(string) && Op != "=" && Op != "<>")
            {
                var compare = Expression.Call(typeof(string).GetMethod("Compare", new[] { typeof(string), typeof(string) }), left, right);
                left = compare;
                right = Expression.Constant(0);
            }
            switch (Op)
            {
                case "=": return Expression.Equal(left, right);
                case "<>": return Expression.NotEqual(left, right);
                case "<": return Expression.LessThan(left, right);
                case ">": return Expression.GreaterThan(left, right);
                case "<=": return Expression.LessThanOrEqual(left, right);
                default: return Expression.GreaterThanOrEqual(left, right);
            }
        }

        public override string ToString() => "(" + Left + " " + Op + " " + Right + ")";
    }

    internal sealed class NotCriteria : CriteriaOperator
    {
        public NotCriteria(CriteriaOperator operand) { Operand = operand; }
        public CriteriaOperator Operand { get; }
        internal override object Evaluate(object row) => !Operand.Fit(row);
        internal override Expression ToExpression(ParameterExpression row) => Expression.Not(Operand.ToExpression(row));
        public override string ToString() => "Not " + Operand;
    }

    internal sealed class FunctionCriteria : CriteriaOperator
    {
        public FunctionCriteria(string name, List<CriteriaOperator> operands) { Name = name; Operands = operands; }
        public string Name { get; }
        public List<CriteriaOperator> Operands { get; }

        internal override object Evaluate(object row)
        {
            var values = Operands.Select(o => o.Evaluate(row)).ToList();
            string first = values.Count > 0 ? Convert.ToString(values[0]) : "", second = values.Count > 1 ? Convert.ToString(values[1]) : "";
            switch (Name.ToLowerInvariant())
            {
                case "startswith": return values[0] != null && first.StartsWith(second, StringComparison.CurrentCultureIgnoreCase);
                case "endswith": return values[0] != null && first.EndsWith(second, StringComparison.CurrentCultureIgnoreCase);
                case "contains": return values[0] != null && first.IndexOf(second, StringComparison.CurrentCultureIgnoreCase) >= 0;
                case "isnull": return values[0] == null;
                case "isnullorempty": return values[0] == null || first.Length == 0;
                case "now":
                case "localdatetimenow": return DateTime.Now;
                case "today":
                case "localdatetimetoday": return DateTime.Today;
                // Only the functions listed above are known to this stub. Any other name, valid in
                // the DevExpress criteria language (Len, Upper and so on), parses but throws here
                // when a row is evaluated.
                default: throw new NotSupportedException("Funkcja " + Name);
            }
        }

        internal override Expression ToExpression(ParameterExpression row)
        {
            var operands = Operands.Select(o => o.ToExpression(row)).ToList();
            switch (Name.ToLowerInvariant())
            {
                case "startswith":
                case "endswith":
                case "contains":
                    string method = Name.Substring(0, 1).ToUpperInvariant() + Name.Substring(1).ToLowerInvariant().Replace("with", "With");
                    var text = operands[0].Type == typeof(string) ? operands[0] : Expression.Call(operands[0], "ToString", null);
                    return Expression.AndAlso(Expression.NotEqual(text, Expression.Constant(null, typeof(string))),
                        Expression.Call(text, typeof(string).GetMethod(method, new[] { typeof(string) }), Expression.Constant(Convert.ToString(((ValueCriteria)Operands[1]).Value))));
                case "isnull": return Expression.Equal(operands[0], Expression.Constant(null, operands[0].Type));
                case "isnullorempty": return Expression.Call(typeof(string).GetMethod("IsNullOrEmpty"), operands[0]);
                default: return Expression.Constant(Evaluate(null));
            }
        }

        public override string ToString() => Name + "(" + string.Join(", ", Operands) + ")";
    }

    internal sealed class CriteriaParser
    {
        readonly string text;
        readonly object[] parameters;
        int pos, parameterIndex;

        public CriteriaParser(string text, object[] parameters) { this.text = text; this.parameters = parameters; }

        /// <summary>Makes the two sides of a comparison one type (a constant takes the property's type).</summary>
        internal static void Unify(ref Expression left, ref Expression right)
        {
            if (left.Type == right.Type) return;
            if (right is ConstantExpression c) right = Constant(c.Value, left.Type);
            else if (left is ConstantExpression d) left = Constant(d.Value, right.Type);
            if (left.Type != right.Type)
            {
                var nullable = typeof(Nullable<>).MakeGenericType(Nullable.GetUnderlyingType(left.Type) ?? left.Type);
                if (left.Type.IsValueType && !left.Type.IsGenericType) left = Expression.Convert(left, nullable);
                if (right.Type.IsValueType && right.Type != left.Type) right = Expression.Convert(right, left.Type);
            }
        }

        static Expression Constant(object value, Type type)
        {
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (value != null && value.GetType() != target)
                value = target.IsEnum ? Enum.ToObject(target, value) : target == typeof(Guid) ? (object)new Guid(Convert.ToString(value)) : Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
            return Expression.Constant(value, type);
        }

        public void ExpectEnd()
        {
            SkipSpace();
            if (pos < text.Length) throw new FormatException("Nieoczekiwany tekst w filtrze: " + text.Substring(pos));
        }

        public CriteriaOperator ParseOr()
        {
            var left = ParseAnd();
            while (Keyword("Or")) left = new BinaryCriteria("Or", left, ParseAnd());
            return left;
        }

        CriteriaOperator ParseAnd()
        {
            var left = ParseNot();
            while (Keyword("And")) left = new BinaryCriteria("And", left, ParseNot());
            return left;
        }

        CriteriaOperator ParseNot() => Keyword("Not") ? new NotCriteria(ParseNot()) : ParseComparison();

        CriteriaOperator ParseComparison()
        {
            var left = ParseOperand();
            SkipSpace();
            foreach (var op in new[] { "<>", "!=", "<=", ">=", "==", "=", "<", ">" })
                if (string.CompareOrdinal(text, pos, op, 0, op.Length) == 0)
                {
                    pos += op.Length;
                    string name = op == "!=" ? "<>" : op == "==" ? "=" : op;
                    return new BinaryCriteria(name, left, ParseOperand());
                }
            if (Keyword("Like")) return new BinaryCriteria("Like", left, ParseOperand());
            if (Keyword("Is"))
            {
                bool not = Keyword("Not");
                // The result of Keyword("Null") is ignored, so "[A] Is" or "[A] Is Not" alone
                // still parses as an IsNull test, where the DevExpress parser rejects such text.
                Keyword("Null");
                var isNull = new FunctionCriteria("IsNull", new List<CriteriaOperator> { left });
                return not ? (CriteriaOperator)new NotCriteria(isNull) : isNull;
            }
            return left;
        }

        CriteriaOperator ParseOperand()
        {
            SkipSpace();
            if (pos >= text.Length) throw new FormatException("Niepełny filtr: " + text);
            char c = text[pos];
            if (c == '(')
            {
                pos++;
                var inner = ParseOr();
                Expect(')');
                return inner;
            }
            if (c == '[')
            {
                int end = text.IndexOf(']', pos);
                var name = text.Substring(pos + 1, end - pos - 1);
                pos = end + 1;
                return new PropertyCriteria(name);
            }
            if (c == '\'')
            {
                var value = new StringBuilder();
                pos++;
                while (pos < text.Length)
                {
                    if (text[pos] == '\'')
                    {
                        if (pos + 1 < text.Length && text[pos + 1] == '\'') { value.Append('\''); pos += 2; continue; }
                        break;
                    }
                    value.Append(text[pos++]);
                }
                Expect('\'');
                return new ValueCriteria(value.ToString());
            }
            if (c == '#')
            {
                int end = text.IndexOf('#', pos + 1);
                var date = DateTime.Parse(text.Substring(pos + 1, end - pos - 1), CultureInfo.InvariantCulture);
                pos = end + 1;
                return new ValueCriteria(date);
            }
            if (c == '?')
            {
                pos++;
                return new ValueCriteria(parameters[parameterIndex++]);
            }
            if (char.IsDigit(c) || c == '-')
            {
                int start = pos++;
                while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.')) pos++;
                var number = text.Substring(start, pos - start);
                // The m suffix is skipped but has no effect on the type, so 12m gives an int here,
                // while the DevExpress criteria language reads the m suffix as a decimal literal.
                if (pos < text.Length && char.ToLowerInvariant(text[pos]) == 'm') pos++;
                if (number.Contains(".")) return new ValueCriteria(decimal.Parse(number, CultureInfo.InvariantCulture));
                long whole = long.Parse(number, CultureInfo.InvariantCulture);
                return new ValueCriteria(whole >= int.MinValue && whole <= int.MaxValue ? (object)(int)whole : whole);
            }
            if (char.IsLetter(c))
            {
                int start = pos;
                while (pos < text.Length && (char.IsLetterOrDigit(text[pos]) || text[pos] == '_')) pos++;
                var name = text.Substring(start, pos - start);
                if (name.Equals("True", StringComparison.OrdinalIgnoreCase)) return new ValueCriteria(true);
                if (name.Equals("False", StringComparison.OrdinalIgnoreCase)) return new ValueCriteria(false);
                if (name.Equals("Null", StringComparison.OrdinalIgnoreCase)) return new ValueCriteria(null);
                var operands = new List<CriteriaOperator>();
                Expect('(');
                SkipSpace();
                if (pos < text.Length && text[pos] == ')') pos++;
                else
                {
                    do operands.Add(ParseOr()); while (Accept(','));
                    Expect(')');
                }
                return new FunctionCriteria(name, operands);
            }
            throw new FormatException("Nieoczekiwany znak w filtrze: " + c);
        }

        bool Keyword(string word)
        {
            SkipSpace();
            if (pos + word.Length > text.Length || string.Compare(text, pos, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) != 0) return false;
            if (pos + word.Length < text.Length && char.IsLetterOrDigit(text[pos + word.Length])) return false;
            pos += word.Length;
            return true;
        }

        bool Accept(char c)
        {
            SkipSpace();
            if (pos < text.Length && text[pos] == c) { pos++; return true; }
            return false;
        }

        void Expect(char c)
        {
            if (!Accept(c)) throw new FormatException("Oczekiwano '" + c + "' w filtrze: " + text);
        }

        void SkipSpace()
        {
            while (pos < text.Length && char.IsWhiteSpace(text[pos])) pos++;
        }
    }
}

namespace DevExpress.Data.Linq
{
    /// <summary>Turns criteria into LINQ expressions for a query's Where.</summary>
    public class CriteriaToExpressionConverter { }
}

namespace DevExpress.Data.Linq.Helpers
{
    using DevExpress.Data.Filtering;

    public static class LinqHelpers
    {
        /// <summary>Adds a Where built from the criteria to a query.</summary>
        public static IQueryable AppendWhere(this IQueryable query, Linq.CriteriaToExpressionConverter converter, CriteriaOperator criteria)
        {
            // The converter argument is ignored in this stub: the Where lambda comes from the
            // criteria's own ToExpression, while in DevExpress the converter does the translation.
            if (criteria == null) return query;
            var row = Expression.Parameter(query.ElementType, "row");
            var lambda = Expression.Lambda(criteria.ToExpression(row), row);
            var where = Expression.Call(typeof(Queryable), "Where", new[] { query.ElementType }, query.Expression, Expression.Quote(lambda));
            return query.Provider.CreateQuery(where);
        }
    }
}
