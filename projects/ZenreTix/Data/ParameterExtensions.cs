/*
 * Extension overloads that wrap a value in an SQL.Parameter by calling S.Parameter.
 */
namespace ZenreTix.Data
{
    /// <summary>
    /// value.Parameter() is S.Parameter(value).
    /// </summary>
    public static class ParameterExtensions
    {
        public static SQL.Parameter Parameter(this int value) { return S.Parameter(value); }

        public static SQL.Parameter Parameter(this short value) { return S.Parameter(value); }

        public static SQL.Parameter Parameter(this uint value) { return S.Parameter(value); }

        /// <summary>
        /// Overloads are chosen by static type, so an int held in an object variable takes this
        /// overload rather than the int one.
        /// </summary>
        public static SQL.Parameter Parameter(this object value) { return S.Parameter(value); }
    }
}
