// Stand-in for the TinyExe expression library's parser and evaluator (no registry serves it).
//
// Use:  var e = new Expression("(get(14)==0xFF)?(0):(get(14))");  // parses; bad syntax throws
//       object v = e.Evaluate(context);  // names are looked up in context.Variables, calls in
//                                        // context.Functions; unknown ones throw TinyExeException
// Result: double for numbers (also when the whole expression is a call or name giving an int),
// string for text (&), bool for a comparison; a call or name giving another object (e.g. a
// Sensor) hands it on as it is. Operands are read as numbers: double, int..., bool (1/0), or
// numeric text.
// Language, lowest precedence first:
//   c ? a : b  (right-associative, nests)      = or ==, <, >, <=, >=  (compare)
//   &  (joins text; numbers written invariant) + -      * / %      unary -      ^ (power, right)
//   12, 1.5, 0xFF; names; f(a;b;c) with ';' between arguments; ( ); spaces anywhere.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace TinyExe
{
    public class Expression
    {
        readonly Func<Context, object> root;

        /// <summary>Parses text; throws TinyExeException on bad syntax.</summary>
        public Expression(string text)
        {
            root = new Parser(text ?? throw new TinyExeException("expression is null")).ParseAll();
        }

        /// <summary>Evaluates against the context's Functions and Variables.</summary>
        public object Evaluate(Context context)
        {
            object r = root(context);
            return IsNumber(r) ? Convert.ToDouble(r, CultureInfo.InvariantCulture) : r;
        }

        static bool IsNumber(object x)
        {
            TypeCode t = Convert.GetTypeCode(x);
            return t >= TypeCode.SByte && t <= TypeCode.Decimal;
        }

        static double Num(object x)
        {
            if (x is double d)
                return d;
            if (x is bool b)
                return b ? 1 : 0;
            if (IsNumber(x))
                return Convert.ToDouble(x, CultureInfo.InvariantCulture);
            if (x is string s && double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                return d;
            throw new TinyExeException($"'{x}' is not a number");
        }

        static string Str(object x)
        {
            return IsNumber(x) ? Num(x).ToString(CultureInfo.InvariantCulture) : Convert.ToString(x, CultureInfo.InvariantCulture);
        }

        static bool Compare(string op, object a, object b)
        {
            int c = a is string sa && b is string sb ? string.CompareOrdinal(sa, sb) : Num(a).CompareTo(Num(b));
            switch (op)
            {
                case "=": return c == 0;
                case "<": return c < 0;
                case ">": return c > 0;
                case "<=": return c <= 0;
                default: return c >= 0;
            }
        }

        /// <summary>Recursive descent over the text; each rule returns the node that evaluates it.</summary>
        sealed class Parser
        {
            readonly string s;
            int p;

            public Parser(string s)
            {
                this.s = s;
            }

            public Func<Context, object> ParseAll()
            {
                var e = Ternary();
                Skip();
                if (p < s.Length)
                    throw Error();
                return e;
            }

            TinyExeException Error()
            {
                string what = p < s.Length ? $"unexpected '{s[p]}' at position {p}" : "unexpected end";
                return new TinyExeException($"{what} in \"{s}\"");
            }

            void Skip()
            {
                while (p < s.Length && char.IsWhiteSpace(s[p]))
                    p++;
            }

            bool Eat(string op)
            {
                Skip();
                if (string.CompareOrdinal(s, p, op, 0, op.Length) != 0)
                    return false;
                p += op.Length;
                return true;
            }

            void Expect(string op)
            {
                if (!Eat(op))
                    throw Error();
            }

            Func<Context, object> Ternary()
            {
                var c = Comparison();
                if (!Eat("?"))
                    return c;
                var a = Ternary();
                Expect(":");
                var b = Ternary();
                return ctx =>
                {
                    object v = c(ctx);
                    return (v is bool t ? t : Num(v) != 0) ? a(ctx) : b(ctx);
                };
            }

            Func<Context, object> Comparison()
            {
                var l = Concat();
                while (true)
                {
                    string op = Eat("==") || Eat("=") ? "=" : Eat("<=") ? "<=" : Eat(">=") ? ">=" : Eat("<") ? "<" : Eat(">") ? ">" : null;
                    if (op == null)
                        return l;
                    var a = l;
                    var b = Concat();
                    l = ctx => Compare(op, a(ctx), b(ctx));
                }
            }

            Func<Context, object> Concat()
            {
                var l = Additive();
                while (Eat("&"))
                {
                    var a = l;
                    var b = Additive();
                    l = ctx => Str(a(ctx)) + Str(b(ctx));
                }
                return l;
            }

            Func<Context, object> Additive()
            {
                var l = Multiplicative();
                while (true)
                {
                    var a = l;
                    if (Eat("+"))
                    {
                        var b = Multiplicative();
                        l = ctx => Num(a(ctx)) + Num(b(ctx));
                    }
                    else if (Eat("-"))
                    {
                        var b = Multiplicative();
                        l = ctx => Num(a(ctx)) - Num(b(ctx));
                    }
                    else
                        return l;
                }
            }

            Func<Context, object> Multiplicative()
            {
                var l = Unary();
                while (true)
                {
                    var a = l;
                    if (Eat("*"))
                    {
                        var b = Unary();
                        l = ctx => Num(a(ctx)) * Num(b(ctx));
                    }
                    else if (Eat("/"))
                    {
                        var b = Unary();
                        l = ctx => Num(a(ctx)) / Num(b(ctx));
                    }
                    else if (Eat("%"))
                    {
                        var b = Unary();
                        l = ctx => Num(a(ctx)) % Num(b(ctx));
                    }
                    else
                        return l;
                }
            }

            // Unary minus binds looser than ^: -2^2 is -4; the exponent may itself be negative.
            Func<Context, object> Unary()
            {
                if (Eat("-"))
                {
                    var a = Unary();
                    return ctx => -Num(a(ctx));
                }
                if (Eat("+"))
                    return Unary();
                var l = Primary();
                if (!Eat("^"))
                    return l;
                var r = Unary();
                return ctx => Math.Pow(Num(l(ctx)), Num(r(ctx)));
            }

            Func<Context, object> Primary()
            {
                if (Eat("("))
                {
                    var e = Ternary();
                    Expect(")");
                    return e;
                }
                Skip();
                int start = p;
                if (p < s.Length && char.IsDigit(s[p]))
                {
                    double v;
                    if (Eat("0x") || Eat("0X"))
                    {
                        while (p < s.Length && Uri.IsHexDigit(s[p]))
                            p++;
                        if (p == start + 2)
                            throw Error();
                        v = Convert.ToInt64(s.Substring(start + 2, p - start - 2), 16);
                    }
                    else
                    {
                        while (p < s.Length && (char.IsDigit(s[p]) || s[p] == '.'))
                            p++;
                        if (!double.TryParse(s.Substring(start, p - start), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out v))
                        {
                            p = start;
                            throw Error();
                        }
                    }
                    object boxed = v;
                    return ctx => boxed;
                }
                if (p < s.Length && (char.IsLetter(s[p]) || s[p] == '_'))
                {
                    while (p < s.Length && (char.IsLetterOrDigit(s[p]) || s[p] == '_'))
                        p++;
                    string name = s.Substring(start, p - start);
                    if (Eat("("))
                        return Call(name);
                    return ctx => ctx.Variables.TryGetValue(name, out object v) ? v
                        : throw new TinyExeException($"unknown variable '{name}' in \"{s}\"");
                }
                throw Error();
            }

            Func<Context, object> Call(string name)
            {
                var args = new List<Func<Context, object>>();
                if (!Eat(")"))
                {
                    do
                        args.Add(Ternary());
                    while (Eat(";"));
                    Expect(")");
                }
                return ctx =>
                {
                    if (!ctx.Functions.TryGetValue(name, out StaticFunction f))
                        throw new TinyExeException($"unknown function '{name}' in \"{s}\"");
                    var values = new object[args.Count];
                    for (int i = 0; i < values.Length; i++)
                        values[i] = args[i](ctx);
                    return f.Eval(values);
                };
            }
        }
    }
}
