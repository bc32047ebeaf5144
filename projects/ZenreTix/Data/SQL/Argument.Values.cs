using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.Data.SQL
{
    /// <summary>
    /// The comparisons against plain values (int, short, bool, DateTime, enums, strings and lists of them):
    /// each value goes in through <see cref="S.Parameter(object)"/>, as the Argument-taking forms get it from
    /// the callers that wrap it themselves. The struct constraint keeps fields and other arguments on the
    /// Argument-taking forms.
    /// </summary>
    public abstract partial class Argument
    {
        /// <summary>
        /// Starts an expression from a field or other argument; it is already the argument, so it is returned as it is.
        /// </summary>
        public static Argument New(Argument argument) { return argument; }

        public Equal Equal<T>(T value) where T : struct { return Equal(S.Parameter(value)); }
        public Equal Equal(string value) { return Equal(S.Parameter(value)); }

        public UnEqual UnEqual<T>(T value) where T : struct { return UnEqual(S.Parameter(value)); }
        public UnEqual UnEqual(string value) { return UnEqual(S.Parameter(value)); }

        public LessThan LessThan<T>(T value) where T : struct { return LessThan(S.Parameter(value)); }
        public LessThan LessThan(string value) { return LessThan(S.Parameter(value)); }

        public LessThanOrEqual LessThanOrEqual<T>(T value) where T : struct { return LessThanOrEqual(S.Parameter(value)); }
        public LessThanOrEqual LessThanOrEqual(string value) { return LessThanOrEqual(S.Parameter(value)); }

        public GreaterThan GreaterThan<T>(T value) where T : struct { return GreaterThan(S.Parameter(value)); }
        public GreaterThan GreaterThan(string value) { return GreaterThan(S.Parameter(value)); }

        public GreaterThanOrEqual GreaterThanOrEqual<T>(T value) where T : struct { return GreaterThanOrEqual(S.Parameter(value)); }
        public GreaterThanOrEqual GreaterThanOrEqual(string value) { return GreaterThanOrEqual(S.Parameter(value)); }

        public Between Between<T>(T min, T max) where T : struct { return Between(S.Parameter(min), S.Parameter(max)); }

        /// <summary>
        /// An empty list gives an empty IN, which the dialects render as never true.
        /// </summary>
        public In In<T>(IEnumerable<T> values) where T : struct { return In(ToParameters(values)); }
        public In In(IEnumerable<string> values) { return In(ToParameters(values)); }
        public In In(params string[] values) { return In(ToParameters(values)); }

        public NotIn NotIn<T>(IEnumerable<T> values) where T : struct { return NotIn(ToParameters(values)); }

        public HasAny HasAny<T>(IEnumerable<T> values) where T : struct { return HasAny(ToParameters(values)); }

        private static Argument[] ToParameters<T>(IEnumerable<T> values)
        {
            return values.Select(value => (Argument)S.Parameter(value)).ToArray();
        }
    }
}
