using System;
using System.Collections.Generic;
using ZenreTix.Exceptions;
using ZenreTix.Util;

namespace ZenreTix.Data.SQL
{
    /// <summary>
    /// Base of the arithmetic expressions (Add, Subtract, Multiply, Divide, Greatest). An expression is
    /// built either from two arguments (<see cref="Left"/> and <see cref="Right"/>) or from a list of
    /// arguments (<see cref="Arguments"/>).
    /// </summary>
    public abstract class MathematicalExpression : Argument
    {
        /// <summary>
        /// The arguments of the list form; null for the two-argument form
        /// </summary>
        protected Argument[] _args;

        private Argument _left;
        private Argument _right;

        protected MathematicalExpression()
            : base(FieldDataType.Unknown, 0)
        {
        }

        protected MathematicalExpression(Argument left, Argument right)
            : base(left != null ? left.DataType : FieldDataType.Unknown, 0)
        {
        }

        protected MathematicalExpression(params Argument[] arguments)
            : base(FieldDataType.Unknown, 0)
        {
            _args = arguments;
        }

        /// <summary>
        /// Left side of the two-argument form; an expression without a type takes the type of its left side
        /// </summary>
        public Argument Left
        {
            get { return _left; }
            set
            {
                _left = value;
                if (_dataType == FieldDataType.Unknown && value != null)
                    _dataType = value.DataType;
            }
        }

        public Argument Right
        {
            get { return _right; }
            set { _right = value; }
        }

        /// <summary>
        /// The arguments of the list form, or null
        /// </summary>
        public Argument[] Arguments
        {
            get { return _args; }
        }

        /// <summary>
        /// A field multiplied or divided by a parameter needs a numeric parameter.
        /// </summary>
        protected void ValidateFieldInfoParameter(FieldInfo field, Parameter parameter)
        {
            if (field == null) throw new ArgumentNullException("field");
            if (parameter == null) throw new ArgumentNullException("parameter");

            if (parameter.Value is string || parameter.Value is DateTime)
                throw new SoIllegalOperationException("The parameter of the " + GetType().Name + " operation on " + field + " must be a number! Source: " + GetType().FullName, true);
        }

        /// <summary>
        /// Two parameters can only be computed when both hold a value.
        /// </summary>
        protected void ValidateParameterArgumentsForZeroValue(Parameter left, Parameter right)
        {
            if (left == null) throw new ArgumentNullException("left");
            if (right == null) throw new ArgumentNullException("right");

            if (left.Value == null || left.Value == DBNull.Value || right.Value == null || right.Value == DBNull.Value)
                throw new SoIllegalOperationException("Both parameters of the " + GetType().Name + " operation need a value! Source: " + GetType().FullName, true);
        }

        /// <summary>
        /// The list form needs at least two arguments, none of them null; the expression takes the type
        /// of the first one.
        /// </summary>
        protected void ValidateArgumentCollection()
        {
            if (_args == null) throw new ArgumentNullException("arguments");
            if (_args.Length < 2)
                throw new SoIllegalOperationException("The " + GetType().Name + " operation needs at least two arguments! Source: " + GetType().FullName, true);

            foreach (Argument arg in _args)
            {
                if (arg == null) throw new ArgumentNullException("arguments");
            }

            _dataType = _args[0].DataType;
        }

        /// <summary>
        /// The first field the expression uses
        /// </summary>
        public override FieldInfo GetMainField()
        {
            foreach (QueryElement element in GetSubElements())
            {
                FieldInfo field = (element as Argument)?.GetMainField();
                if (field != null)
                    return field;
            }
            return null;
        }

        protected internal override QueryElement[] GetSubElements()
        {
            if (_left != null || _right != null)
                return new QueryElement[] { _left, _right };
            return _args ?? new QueryElement[0];
        }
    }

    /// <summary>
    /// Represents a divide expression in a command.
    /// </summary>
    public sealed class Divide : MathematicalExpression
    {
        public Divide(Argument left, Argument right)
            : base()
        {
            if (left == null) throw new ArgumentNullException("left");
            if (right == null) throw new ArgumentNullException("right");

            if (left.DataType == FieldDataType.String ||
                left.DataType == FieldDataType.StringFixedLength ||
                right.DataType == FieldDataType.String ||
                right.DataType == FieldDataType.StringFixedLength)
            {
                throw new SoIllegalOperationException("You cannot use the divide-function on string-fields! Source: " + GetType().FullName, true);
            }

            if (left.GetType().IsFieldInfo() && right.GetType() == typeof(Parameter))
            {
                ValidateFieldInfoParameter((FieldInfo)left, (Parameter)right);
            }
            else if (left.GetType() == typeof(Parameter) && right.GetType() == typeof(Parameter))
            {
                ValidateParameterArgumentsForZeroValue((Parameter)left, (Parameter)right);
            }

            Left = left;
            Right = right;
        }

        public Divide(params Argument[] arguments)
            : base()
        {
            if (arguments == null) throw new ArgumentNullException("arguments");
            _args = arguments;
            ValidateArgumentCollection();
        }

        public override object Clone()
        {
            if (_args != null)
                return new Divide(CollectionOps.DeepCloneArray(_args));
            return new Divide((Argument)Left.Clone(), (Argument)Right.Clone());
        }

        public override string ToString()
        {
            if (Left != null && Right != null)
                return ParameterBuilder.FormatObjects(" / ", Left, Right);
            return ParameterBuilder.FormatObjects(" / ", _args);
        }
    }

    /// <summary>
    /// A field read as another data type (CAST / CONVERT in the dialects)
    /// </summary>
    public sealed class FieldTypeConvert : Argument
    {
        private readonly FieldInfo _field;
        private readonly FieldDataType _convertFieldType;
        private readonly int _convertLength;

        public FieldTypeConvert(FieldInfo field, FieldDataType newType)
            : this(field, newType, 0)
        {
        }

        public FieldTypeConvert(FieldInfo field, FieldDataType newType, int newLength)
            : base(newType, newLength)
        {
            if (field == null) throw new ArgumentNullException("field");

            _field = field;
            _convertFieldType = newType;
            _convertLength = newLength;
        }

        /// <summary>
        /// The field that is converted
        /// </summary>
        public FieldInfo Field
        {
            get { return _field; }
        }

        /// <summary>
        /// The data type the field is converted to
        /// </summary>
        public FieldDataType ConvertFieldType
        {
            get { return _convertFieldType; }
        }

        /// <summary>
        /// The length of the converted value, 0 when the dialect's default applies
        /// </summary>
        public int ConvertLength
        {
            get { return _convertLength; }
        }

        public override FieldInfo GetMainField()
        {
            return _field;
        }

        public override object Clone()
        {
            return new FieldTypeConvert((FieldInfo)_field.Clone(), _convertFieldType, _convertLength);
        }

        public override string ToString()
        {
            return string.Format("CONVERT({0}, {1})", _field, _convertFieldType);
        }
    }

    /// <summary>
    /// A function of one argument whose result type is set by the function itself rather than taken
    /// over from the argument.
    /// </summary>
    public abstract class NonCoercedArgumentFunction : ArgumentFunction
    {
        protected NonCoercedArgumentFunction(Argument arg)
            : base(arg)
        {
        }
    }

    /// <summary>
    /// LOWER(argument)
    /// </summary>
    public class Lower : ArgumentFunction
    {
        public Lower(Argument arg)
            : base(arg)
        {
            if (arg == null)
                throw new SoIllegalOperationException("Argument cannot be null in " + GetType().FullName + "!", true);
        }

        public override object Clone()
        {
            return new Lower((Argument)ArgumentObject.Clone());
        }

        public override string ToString()
        {
            return string.Format("LOWER({0})", ArgumentObject);
        }
    }

    /// <summary>
    /// Base of the functions that take one part of a date: the result is a number.
    /// </summary>
    public abstract class DatePartFunction : DateTimeArgumentFunction
    {
        private readonly string _name;

        protected DatePartFunction(Argument arg, string name)
            : base(arg)
        {
            if (arg == null) throw new ArgumentNullException("arg");

            _name = name;
            DataType = FieldDataType.Integer;
        }

        public override string ToString()
        {
            return string.Format("{0}({1})", _name, ArgumentObject);
        }
    }

    /// <summary>
    /// YEAR(date)
    /// </summary>
    public sealed class Year : DatePartFunction
    {
        public Year(Argument arg) : base(arg, "YEAR") { }
        public override object Clone() { return new Year((Argument)ArgumentObject.Clone()); }
    }

    /// <summary>
    /// MONTH(date)
    /// </summary>
    public sealed class Month : DatePartFunction
    {
        public Month(Argument arg) : base(arg, "MONTH") { }
        public override object Clone() { return new Month((Argument)ArgumentObject.Clone()); }
    }

    /// <summary>
    /// DAY(date)
    /// </summary>
    public sealed class Day : DatePartFunction
    {
        public Day(Argument arg) : base(arg, "DAY") { }
        public override object Clone() { return new Day((Argument)ArgumentObject.Clone()); }
    }

    /// <summary>
    /// HOUR(date)
    /// </summary>
    public sealed class Hour : DatePartFunction
    {
        public Hour(Argument arg) : base(arg, "HOUR") { }
        public override object Clone() { return new Hour((Argument)ArgumentObject.Clone()); }
    }

    /// <summary>
    /// MINUTE(date)
    /// </summary>
    public sealed class Minute : DatePartFunction
    {
        public Minute(Argument arg) : base(arg, "MINUTE") { }
        public override object Clone() { return new Minute((Argument)ArgumentObject.Clone()); }
    }

    /// <summary>
    /// SECOND(date)
    /// </summary>
    public sealed class Second : DatePartFunction
    {
        public Second(Argument arg) : base(arg, "SECOND") { }
        public override object Clone() { return new Second((Argument)ArgumentObject.Clone()); }
    }

    /// <summary>
    /// COUNT(argument): the number of rows where the argument is not NULL
    /// </summary>
    public sealed class Count : Aggregation
    {
        public Count(Argument arg)
            : base(arg)
        {
            DataType = FieldDataType.Integer;
        }

        public override object Clone()
        {
            return new Count((Argument)_arg.Clone());
        }

        public override string ToString()
        {
            return string.Format("COUNT({0})", _arg);
        }
    }

    /// <summary>
    /// COUNT(*): the number of rows; the argument only tells which table is counted
    /// </summary>
    public sealed class CountAll : Aggregation
    {
        public CountAll(Argument arg)
            : base(arg)
        {
            DataType = FieldDataType.Integer;
        }

        public override object Clone()
        {
            return new CountAll((Argument)_arg.Clone());
        }

        public override string ToString()
        {
            return "COUNT(*)";
        }
    }

    /// <summary>
    /// DISTINCT field
    /// </summary>
    public sealed class Distinct : Aggregation
    {
        public Distinct(FieldInfo field)
            : base(field)
        {
        }

        public FieldInfo Field
        {
            get { return (FieldInfo)_arg; }
        }

        public override object Clone()
        {
            return new Distinct((FieldInfo)_arg.Clone());
        }

        public override string ToString()
        {
            return string.Format("DISTINCT {0}", _arg);
        }
    }

    /// <summary>
    /// The value at a path inside a JSON text field
    /// </summary>
    public sealed class JsonValue : Argument
    {
        private readonly FieldInfo _field;
        private readonly string _jsonAccessor;

        public JsonValue(FieldInfo field, string jsonAccessor)
            : base(FieldDataType.String, 0)
        {
            if (field == null) throw new ArgumentNullException("field");
            if (jsonAccessor == null) throw new ArgumentNullException("jsonAccessor");

            _field = field;
            _jsonAccessor = jsonAccessor;
        }

        public FieldInfo Field
        {
            get { return _field; }
        }

        /// <summary>
        /// The path of the value in the JSON text, e.g. "$.name"
        /// </summary>
        public string JsonAccessor
        {
            get { return _jsonAccessor; }
        }

        public override FieldInfo GetMainField()
        {
            return _field;
        }

        public override object Clone()
        {
            return new JsonValue((FieldInfo)_field.Clone(), _jsonAccessor);
        }

        public override string ToString()
        {
            return string.Format("JSON_VALUE({0}, '{1}')", _field, _jsonAccessor);
        }
    }
}
