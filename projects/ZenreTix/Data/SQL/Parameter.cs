/*
 * Wraps one literal value as a query argument. The base Argument records a data type and a size,
 * and a flag says whether the value should be sent as a SQL parameter. The typed constructors
 * choose the data type and size from the CLR type of the value. CopyTo moves the name, value and
 * size onto an ADO.NET IDbDataParameter, and ToString gives a readable form. The operators at the
 * end let a FieldInfo compared with a Parameter build the matching Compare restriction.
 */
using System;
using System.IO;
using System.Data;
using System.Data.Common;
using ZenreTix.Exceptions;

namespace ZenreTix.Data.SQL
{
    public sealed class Parameter : Argument, ICloneable
    {
        /// <summary>
        /// Constructors that take a reference-type value turn null into DBNull.Value. The exception
        /// is Parameter(DBNull), which stores its argument as given. The Value setter refuses null.
        /// </summary>
        private object _param;
        internal string _parameterName = string.Empty;
        internal string _parameterNameInSql = string.Empty;
        /// <summary>
        /// This is true unless the useSqlParameter argument of a constructor or the property sets
        /// it false; this class only stores and copies it.
        /// </summary>
        private bool _useSqlParameter = true;

        /// <summary>
        /// An older name for Value, with the same null check.
        /// </summary>
        [Obsolete("Use " + nameof(Value))]
        public object Param
        {
            get
            {
                return _param;
            }
            set
            {
                if (value == null) throw new ArgumentNullException("value");

                _param = value;
            }
        }

        public object Value
        {
            get
            {
                return _param;
            }
            set
            {
                if (value == null) throw new ArgumentNullException("value");

                _param = value;
            }
        }

        public string ParameterName
        {
            get { return _parameterName; }
            set { _parameterName = value; }
        }

        public string ParameterNameInSql
        {
            get { return _parameterNameInSql; }
            set { _parameterNameInSql = value; }
        }

        public bool UseSqlParameter
        {
            get { return _useSqlParameter; }
            set { _useSqlParameter = value; }
        }

        public Parameter(int parameter)
            : base(FieldDataType.Integer, 4)
        {
            _param = parameter;
        }

        public Parameter(int parameter, bool useSqlParameter)
            : base(FieldDataType.Integer, 4)
        {
            _param = parameter;
            _useSqlParameter = useSqlParameter;
        }

        /// <summary>
        /// A short is recorded as Integer, not Short, with size 2. Because no short overload lacks
        /// the flag, Parameter(someShort) binds to the int overload and gets size 4.
        /// </summary>
        public Parameter(short parameter, bool useSqlParameter)
            : base(FieldDataType.Integer, 2)
        {
            _param = parameter;
            _useSqlParameter = useSqlParameter;
        }

        public Parameter(uint parameter)
            : base(FieldDataType.UnsignedInteger, 4)
        {
            _param = parameter;
        }

        public Parameter(uint parameter, bool useSqlParameter)
            : base(FieldDataType.UnsignedInteger, 4)
        {
            _param = parameter;
            _useSqlParameter = useSqlParameter;
        }

        /// <summary>
        /// The size is at least 255 and grows with the text. For example, "abc" gives 255, a
        /// 300-character string gives 300, and null gives 255 with DBNull.Value as the value.
        /// </summary>
        public Parameter(string parameter)
            : base(FieldDataType.String, Math.Max(255, parameter == null ? 0 : parameter.Length))
        {
            _param = parameter ?? (object)DBNull.Value;
        }

        public Parameter(string parameter, bool useSqlParameter)
            : base(FieldDataType.String, Math.Max(255, parameter == null ? 0 : parameter.Length))
        {
            _param = parameter ?? (object)DBNull.Value;
            _useSqlParameter = useSqlParameter;
        }

        public Parameter(DateTime parameter)
            : base(FieldDataType.DateTime, 4)
        {
            _param = parameter;
        }

        public Parameter(DateTime parameter, bool useSqlParameter)
            : base(FieldDataType.DateTime, 4)
        {
            _param = parameter;
            _useSqlParameter = useSqlParameter;
        }

        /// <summary>
        /// The caller names the data type. The size is left at 0, and the value is not checked
        /// against that type.
        /// </summary>
        public Parameter(object parameter, FieldDataType dataType)
            : base(dataType, 0)
        {
            _param = parameter ?? (object)DBNull.Value;
        }

        public Parameter(object parameter, FieldDataType dataType, bool useSqlParameter)
            : base(dataType, 0)
        {
            _param = parameter ?? (object)DBNull.Value;
            _useSqlParameter = useSqlParameter;
        }

        public Parameter(double parameter)
            : base(FieldDataType.Real, 8)
        {
            _param = parameter;
        }

        public Parameter(double parameter, bool useSqlParameter)
            : base(FieldDataType.Real, 8)
        {
            _param = parameter;
            _useSqlParameter = useSqlParameter;
        }

        /// <summary>
        /// Only null and enum values are accepted here. Null switches the data type to Null, an
        /// enum keeps Integer with size 4, and any other type throws SoInvalidArgumentException.
        /// Values of the overloaded types, such as int or string, bind to their own constructors at
        /// compile time, so they reach this constructor only when typed as object.
        /// </summary>
        public Parameter(object parameter)
            : base(FieldDataType.Integer, 4)
        {
            if (parameter == null)
            {
                _dataType = FieldDataType.Null;
                _param = DBNull.Value;
                return;
            }

            if (parameter.GetType().IsEnum)
            {
                _param = parameter;
                return;
            }

            throw new SoInvalidArgumentException("ConceptualType not supported! ConceptualType: " + parameter.GetType().Name + ", value: " + parameter.ToString(), typeof(object), parameter, true);
        }

        public Parameter(object parameter, bool useSqlParameter)
            : base(FieldDataType.Integer, 4)
        {
            if (parameter == null)
            {
                _dataType = FieldDataType.Null;
                _param = DBNull.Value;
                return;
            }

            if (parameter.GetType().IsEnum)
            {
                _param = parameter;
                _useSqlParameter = useSqlParameter;
                return;
            }

            // Unlike the overload without the flag, this one also accepts an int[], which is typed
            // as Array and stored by reference.
            if (parameter.GetType() == typeof(int[]))
            {
                _param = parameter;
                _useSqlParameter = useSqlParameter;
                _dataType = FieldDataType.Array;
                return;
            }

            throw new SoInvalidArgumentException("ConceptualType not supported! ConceptualType: " + parameter.GetType().Name + ", value: " + parameter.ToString(), typeof(object), parameter, true);
        }

        public Parameter(DBNull parameter)
            : base(FieldDataType.Null, 1)
        {
            _param = parameter;
        }

        /// <summary>
        /// This overload stores DBNull.Value whatever is passed, so a null argument still gives
        /// DBNull.Value, unlike the overload without the flag.
        /// </summary>
        public Parameter(DBNull parameter, bool useSqlParameter)
            : base(FieldDataType.Null, 1)
        {
            _param = DBNull.Value;
            _useSqlParameter = useSqlParameter;
        }

        /// <summary>
        /// A stream is recorded as AnsiBlob with size 1; CopyTo later sets the DbType and, for a
        /// missing value, the size.
        /// </summary>
        public Parameter(Stream parameter)
            : base(FieldDataType.AnsiBlob, 1)
		{
            _param = parameter ?? (object)DBNull.Value;
		}

        /// <summary>
        /// Used only by Clone, which fills in the value and the other fields itself.
        /// </summary>
        private Parameter(FieldDataType dataType, int size)
            : base(dataType, size)
        { }

        /// <summary>
        /// Writes the name and value onto a provider parameter. AnsiBlob sets DbType.Binary and
        /// returns early, so the size recorded at construction is never copied. An Array holding a
        /// string gets max(255, length). Every other case, including an Array holding an int[],
        /// gets the stored Size. DbType is set only for blobs.
        /// </summary>
        public void CopyTo(IDbDataParameter parameter)
        {
            parameter.ParameterName = ParameterName;
            parameter.Value = Value;

            if (DataType == FieldDataType.AnsiBlob)
            {
                // A missing blob value gets a size of 0. A byte[] value gets its length; any other
                // value, such as a stream, keeps the size the provider gives it.
                if (Value == null || Value == DBNull.Value)
                {
                    parameter.Size = 0;
                }
                else if (Value is byte[])
                {
                    parameter.Size = ((byte[])Value).Length;
                }

                parameter.DbType = DbType.Binary;
                return;
            }

            if (DataType == FieldDataType.Array)
            {
                if (Value is string)
                {
                    parameter.Size = Math.Max(255, ((string)Value).Length);
                    return;
                }
            }

            parameter.Size = Size;
        }

        #region ICloneable Members
        public override object Clone()
        {
            // The data type, size and flag are copied. Because the value is shared rather than
            // copied, a cloned AnsiBlob parameter reads from the same stream as the original.
            Parameter p = new Parameter(_dataType, _size);
            p._param = null;
            p._useSqlParameter = _useSqlParameter;

            // Every listed case copies the same reference; so does every other type (a parameter
            // takes its field's data type, and this version's fields name many more types).
            switch (_dataType)
            {
                case FieldDataType.String:
                    p._param = _param;
                    break;
                case FieldDataType.StringFixedLength:
                    p._param = _param;
                    break;
                case FieldDataType.AnsiBlob:
                    p._param = _param;
                    break;
                case FieldDataType.Short:
                case FieldDataType.Bit:
                case FieldDataType.Real:
                case FieldDataType.Integer:
                case FieldDataType.LongInt:
                case FieldDataType.UnsignedInteger:
                case FieldDataType.Long:
                case FieldDataType.BigInt:
                case FieldDataType.Null:
                case FieldDataType.UnsignedLongInt:
                case FieldDataType.Date:
                case FieldDataType.Time:
                case FieldDataType.DateTime:
                case FieldDataType.Guid:
                case FieldDataType.Array:
                    p._param = _param;
                    break;
                default:
                    p._param = _param;
                    break;
            }

            // The alias is cloned. The two names are strings, and string.Clone returns the same
            // instance.
            p.Alias = (Alias)Alias.Clone();
            p._parameterName = (string)_parameterName.Clone();
            p._parameterNameInSql = (string)_parameterNameInSql.Clone();
            return p;
        }
        #endregion ICloneable Members

        #region public override string ToString()
        /// <summary>
        /// override ToString()
        /// </summary>
        /// <returns>The instance in a string format</returns>
        /// <example>10</example>
        public override string ToString()
        {
            // String values are wrapped in double quotes. A String parameter holding DBNull.Value
            // prints as two quotes, because DBNull's text is empty. StringFixedLength values
            // longer than 60 characters are cut to their first 60 followed by "...". Every other
            // type prints the value's own text.
            switch (_dataType)
            {
                case (FieldDataType.String):
                    return string.Format("\"{0}\"", _param);
                case (FieldDataType.StringFixedLength):
                    if (((string)_param).Length > 60)
                        return string.Format("\"{0}...\"", ((string)_param).Substring(0, 60));
                    return string.Format("\"{0}\"", _param);
                case (FieldDataType.AnsiBlob):
                    return "(BLOB)";
                default:
                    return string.Format("{0}", _param);
            }
        }	
        #endregion public override string ToString()

        /// <summary>
        /// A parameter is not tied to any field, so it has no main field to report.
        /// </summary>
        public override FieldInfo GetMainField()
        {
            return null;
        }

        // A field compared with a parameter gives the restriction, as Equal(), GreaterThan() etc. do:
        // fi == S.Parameter(id). Only a Parameter operand selects these, so null checks keep their meaning.
        public static Compare operator ==(FieldInfo field, Parameter value) { return field.Equal(value); }
        public static Compare operator !=(FieldInfo field, Parameter value) { return field.UnEqual(value); }
        /// <summary>
        /// C# requires these operators in pairs: == with !=, &gt; with &lt;, and &gt;= with &lt;=.
        /// Each one forwards to the FieldInfo method with the same meaning.
        /// </summary>
        public static Compare operator >(FieldInfo field, Parameter value) { return field.GreaterThan(value); }
        public static Compare operator <(FieldInfo field, Parameter value) { return field.LessThan(value); }
        public static Compare operator >=(FieldInfo field, Parameter value) { return field.GreaterThanOrEqual(value); }
        public static Compare operator <=(FieldInfo field, Parameter value) { return field.LessThanOrEqual(value); }
        /// <summary>
        /// Unlike the comparisons, + builds an Add expression rather than a restriction.
        /// </summary>
        public static Add operator +(FieldInfo field, Parameter value) { return new Add(field, value); }
    }
}
