using System;

namespace ZenreTix.Data.SQL
{
    /// <summary>
    /// The parameter forms the generated rows use: a field makes the parameter for a value of its column
    /// (<c>ti.Name.CreateParameter(value)</c>), and a value makes its own parameter (<c>value.Parameter()</c>).
    /// Both take the value as a bound SQL parameter, the same as <see cref="S.Parameter(object)"/>.
    /// </summary>
    public static class FieldInfoRowExtensions
    {
        /// <summary>
        /// A bound parameter holding the value for this field's column.
        /// </summary>
        public static Parameter CreateParameter(this FieldInfo field, object value)
        {
            return S.Parameter(value);
        }

        // int and short values take ZenreTix.Data.ParameterExtensions.Parameter.

        public static Parameter Parameter(this string value)
        {
            return S.Parameter(value);
        }

        public static Parameter Parameter(this DateTime value)
        {
            return S.Parameter(value);
        }

        /// <summary>
        /// An enum goes as its Int32 value.
        /// </summary>
        public static Parameter Parameter(this Enum value)
        {
            return S.Parameter(value);
        }
    }
}
