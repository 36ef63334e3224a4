// Part of the OData service stand-in: reads a $filter into a predicate over stored entities.
// It knows and, or, not, eq, ne, gt, ge, lt, le, parentheses, null, true, false, numbers,
// 'strings', guid'..', datetime'..' (with or without an offset) and property paths such as
// ContentItemType/Id.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace VancouverODataService
{
    class FilterParser
    {
        static readonly Regex TokenPattern = new Regex(@"\G\s*(?:(?<literal>(?:guid|datetime)?'(?:[^']|'')*')" +
            @"|(?<number>-?\d+(?:\.\d+)?(?:[eE][+-]?\d+)?[mMdDfFlL]?)|(?<name>[A-Za-z_][\w/]*)|(?<symbol>[()]))");
        static readonly string[] Operators = { "eq", "ne", "gt", "ge", "lt", "le" };

        readonly List<Match> tokens = new List<Match>();
        readonly Func<Dictionary<string, object>, string, object> value;
        int position;

        public FilterParser(string text, Func<Dictionary<string, object>, string, object> value)
        {
            this.value = value;
            int index = 0;
            while (text.Substring(index).Trim().Length > 0)
            {
                var match = TokenPattern.Match(text, index);
                if (!match.Success) throw new ArgumentException("Syntax error at position " + index + " in '" + text + "'.");
                tokens.Add(match);
                index += match.Length;
            }
        }

        public Func<Dictionary<string, object>, object> Parse()
        {
            var predicate = Or();
            if (position < tokens.Count) throw new ArgumentException("Unexpected '" + tokens[position].Value.Trim() + "' in $filter.");
            return predicate;
        }

        bool Accept(string word)
        {
            if (position >= tokens.Count || tokens[position].Value.Trim() != word) return false;
            position++;
            return true;
        }

        Match Next()
        {
            if (position >= tokens.Count) throw new ArgumentException("The $filter ends too early.");
            return tokens[position++];
        }

        Func<Dictionary<string, object>, object> Or()
        {
            var left = And();
            while (Accept("or"))
            {
                var l = left;
                var r = And();
                left = e => true.Equals(l(e)) || true.Equals(r(e));
            }
            return left;
        }

        Func<Dictionary<string, object>, object> And()
        {
            var left = Not();
            while (Accept("and"))
            {
                var l = left;
                var r = Not();
                left = e => true.Equals(l(e)) && true.Equals(r(e));
            }
            return left;
        }

        /// <summary>
        /// Here not binds looser than a comparison, so "not A eq B" reads as not (A eq B). In
        /// OData, not is a unary operator ranked above the comparisons, so the same text gives (not
        /// A) eq B.
        /// </summary>
        Func<Dictionary<string, object>, object> Not()
        {
            if (!Accept("not")) return Comparison();
            var inner = Not();
            return e => !true.Equals(inner(e));
        }

        Func<Dictionary<string, object>, object> Comparison()
        {
            var left = Primary();
            // All six operators share one level here, and a comparison takes only one operator, so
            // "A eq B eq C" is rejected. OData ranks gt, ge, lt and le above eq and ne and lets
            // comparisons chain.
            var op = position < tokens.Count ? Operators.FirstOrDefault(o => o == tokens[position].Value.Trim()) : null;
            if (op == null) return left;
            position++;
            var right = Primary();
            return e =>
            {
                object a = left(e), b = right(e);
                if (op == "eq" || op == "ne") return (a == null && b == null || Compare(a, b) == 0) == (op == "eq");
                var order = Compare(a, b);
                if (order == null) return false;
                return op == "gt" ? order > 0 : op == "ge" ? order >= 0 : op == "lt" ? order < 0 : order <= 0;
            };
        }

        Func<Dictionary<string, object>, object> Primary()
        {
            var token = Next();
            if (token.Groups["symbol"].Value == "(")
            {
                var inner = Or();
                if (!Accept(")")) throw new ArgumentException("A ')' is missing in $filter.");
                return inner;
            }
            object constant;
            if (token.Groups["literal"].Success) constant = Literal(token.Groups["literal"].Value);
            else if (token.Groups["number"].Success) constant = Number(token.Groups["number"].Value);
            else if (token.Groups["name"].Value == "null") constant = null;
            else if (token.Groups["name"].Value == "true" || token.Groups["name"].Value == "false") constant = token.Groups["name"].Value == "true";
            else if (token.Groups["name"].Success)
            {
                // Any name is taken as a property path. The OData functions such as startswith or
                // substringof, and the operators add, sub, mul, div and mod, are not understood
                // here, and their tokens end in an error.
                var path = token.Groups["name"].Value;
                return e => value(e, path);
            }
            else throw new ArgumentException("Unexpected '" + token.Value.Trim() + "' in $filter.");
            return e => constant;
        }

        static object Literal(string text)
        {
            var quote = text.IndexOf('\'');
            var body = text.Substring(quote + 1, text.Length - quote - 2).Replace("''", "'");
            switch (text.Substring(0, quote))
            {
                case "guid": return new Guid(body);
                case "datetime":
                    return Regex.IsMatch(body, @"(Z|[+-]\d\d:\d\d)$")
                        ? DateTimeOffset.Parse(body, CultureInfo.InvariantCulture).LocalDateTime
                        : DateTime.Parse(body, CultureInfo.InvariantCulture);
                default: return body;
            }
        }

        static object Number(string text)
        {
            var suffix = char.ToLowerInvariant(text[text.Length - 1]);
            var digits = char.IsLetter(suffix) && suffix != 'e' ? text.Substring(0, text.Length - 1) : text;
            if (suffix == 'm') return decimal.Parse(digits, NumberStyles.Float, CultureInfo.InvariantCulture);
            if (suffix == 'l') return long.Parse(digits, CultureInfo.InvariantCulture);
            int integer;
            if (digits == text && int.TryParse(digits, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out integer)) return integer;
            return double.Parse(digits, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        // The order of two values, or null when either is null.
        public static int? Compare(object a, object b)
        {
            if (a == null || b == null) return null;
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string) && !(a is DateTime) && !(b is DateTime) && !(a is bool) && !(b is bool))
                return Convert.ToDouble(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDouble(b, CultureInfo.InvariantCulture));
            if (a is string && b is string) return string.CompareOrdinal((string)a, (string)b);
            if (a.GetType() != b.GetType())
                throw new ArgumentException("A " + a.GetType().Name + " can't be compared with a " + b.GetType().Name + ".");
            return ((IComparable)a).CompareTo(b);
        }
    }
}
