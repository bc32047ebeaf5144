using System;
using System.Collections.Generic;
using ZenreTix.Util;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using ZenreTix.Exceptions;

namespace ZenreTix.Data.SQL
{
    #region Mathematical expressions

    /// <summary>
    /// Represents an add expression in a command.
    /// </summary>
    public sealed class Add : MathematicalExpression
    {
        /// <summary>
        /// Add can only be constructed with a minimum of two arguments. And if using more than two
        /// arguments this constructor must be used.
        /// </summary>
        /// <param name="arguments">The arguments to pass to the addition</param>
        public Add(params Argument[] arguments) : base()
        {
            #region Validation
            if (arguments == null)
                throw new ArgumentNullException("arguments");

            // This counter advances in step with i, so each argument is copied to the same index
            // in _args.
            int argCount = 0;
            _args = new Argument[arguments.Length];
            // This is only a starting value. On the first pass it is replaced by the first
            // argument's type, which becomes the reference the other arguments are compared with.
            FieldDataType oldDataType = FieldDataType.Boolean; ;
            FieldDataType newDataType = FieldDataType.Boolean; ;

            for (int i = 0; i < arguments.Length; i++)
            {
                if (arguments[i] == null)
                {
                    throw new ArgumentNullException("arg");
                }

                // The first argument fixes the reference type. A FieldTypeConvert counts by its
                // target type rather than by its own DataType.
                if (argCount == 0)
                {
                    if (arguments[i].GetType() == typeof(FieldTypeConvert))
                        oldDataType = ((FieldTypeConvert)arguments[i]).ConvertFieldType;
                    else
                        oldDataType = arguments[i].DataType;
                }

                // Each argument is judged by its effective type, meaning the conversion target for
                // a FieldTypeConvert.
                if (arguments[i].GetType() == typeof(FieldTypeConvert))
                    newDataType = ((FieldTypeConvert)arguments[i]).ConvertFieldType;
                else
                    newDataType = arguments[i].DataType;

                // If the first argument is String or Binary, every argument must have exactly that
                // type. For example, String + String passes, but String + Integer throws.
                if (oldDataType == FieldDataType.String || oldDataType == FieldDataType.Binary)
                {
                    if (newDataType != oldDataType)
                    {
                        throw new Exceptions.SoIllegalOperationException("All arguments in operation needs to be of same FieldDataType! Source: " + this.GetType().FullName);
                    }
                    else
                        _dataType = newDataType;
                }
                else
                {
                    // If the first argument is numeric, the result takes the type of the last
                    // numeric argument, and a later String or Binary argument is passed over here
                    // without throwing. For example, Integer, FixedPrecision, String gives
                    // FixedPrecision.
                    if (!(newDataType == FieldDataType.String || newDataType == FieldDataType.Binary))
                        _dataType = newDataType;
                }

                // argCount always equals i at this point, so this copies the current argument.
                _args[argCount] = arguments[argCount];
                argCount++;
            }
            #endregion
        }

        /// <summary>
        /// Add can only be constructed with a minimum of two arguments. 
        /// </summary>
        /// <param name="left">The left argument</param>
        /// <param name="right">The right argument</param>
        public Add(Argument left, Argument right) : base(left, right)
        {
            #region Validation

            if (left == null)
                throw new System.ArgumentNullException("left");
            if (right == null)
                throw new System.ArgumentNullException("right");

            // When a conversion is paired with a field, the conversion's target type must equal
            // the field's type exactly. The general String and Binary rule is not applied in that
            // case.
            if (left.GetType() == typeof(FieldTypeConvert) && (right.GetType().IsFieldInfo()))
            {
                ValidateConvertion((FieldInfo)right, (FieldTypeConvert)left);
            }
            else if ((left.GetType().IsFieldInfo()) && (right.GetType() == typeof(FieldTypeConvert)))
            {
                ValidateConvertion((FieldInfo)left, (FieldTypeConvert)right);
            }
            else
                ValidateArguments(left, right);

            Left = left;
            Right = right;

            #endregion
        }

        /// <summary>
        /// Checks if they are the same data type
        /// </summary>
        /// <param name="f"></param>
        /// <param name="c"></param>
        private void ValidateConvertion(FieldInfo f, FieldTypeConvert c)
        {
            if (f == null)
                throw new System.ArgumentNullException("f");
            if (c == null)
                throw new System.ArgumentNullException("c");

            if (f.DataType != c.ConvertFieldType)
            {
                throw new SoIllegalOperationException("The FieldDataType of the convertion must be the same FieldDataType as the FieldInfo! Source: " + this.GetType().FullName);
            }
        }

        /// <summary>
        /// Mixing is only rejected when one side is String or Binary; any two numeric types pass.
        /// For example, Integer + FixedPrecision is accepted.
        /// </summary>
        private void ValidateArguments(Argument left, Argument right)
        {
            if (left == null)
                throw new System.ArgumentNullException("left");
            if (right == null)
                throw new System.ArgumentNullException("right");

            if (left.DataType == FieldDataType.Binary || left.DataType == FieldDataType.String)
            {
                if (right.DataType != left.DataType)
                    throw new SoIllegalOperationException("The parameters must have the same FieldDataType! Source: " + this.GetType().FullName);
            }
            else if (right.DataType == FieldDataType.Binary || right.DataType == FieldDataType.String)
            {
                if (left.DataType != right.DataType)
                    throw new SoIllegalOperationException("The parameters must have the same FieldDataType! Source: " + this.GetType().FullName);
            }
        }

        /// <summary>
        /// Clones the add instance
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // An Add built from an array is recreated from a deep copy of that array. Otherwise it
            // is rebuilt from clones of Left and Right, which sends the copy back through the same
            // validation.
            if (Arguments != null)
                return new Add(Arguments.DeepCloneArray());
            else
                return new Add((Argument)this.Left.Clone(), (Argument)this.Right.Clone());
        }

        /// <summary>
        /// Gets the string representation of the Add
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // An Add built from two arguments is rendered from Left and Right; one built from an
            // array is rendered from _args, with " + " between the parts.
            if (this.Left != null && this.Right != null)
                return ParameterBuilder.FormatObjects(" + ", Left, Right);
            else
            {
                return ParameterBuilder.FormatObjects(" + ", _args);
            }
        }
    }
    #endregion

    #region Aggregates
    /// <summary>
    /// Any expression that is an aggregation uses this expression as a base class,
    /// which makes it easier to separate between the types.
    /// </summary>
    public abstract class Aggregation : Argument
    {
        /// <summary>
        /// Protected member, so that inheritors can use it.
        /// </summary>
        protected Argument _arg;

        /// <summary>
        /// Gets the object for this aggregation.
        /// </summary>
        public Argument ArgumentObject
        {
            get { return _arg; }
        }

        /// <summary>
        /// Default constructor for C# language. Requires the base argument to have a
        /// type that we need to be valid on the aggregation.
        /// </summary>
        /// <param name="arg">the argument to run the aggregation on.</param>
        public Aggregation(Argument arg)
            : base(arg.DataType, arg.Size)
        {
            if (arg == null)
                throw new System.ArgumentNullException("arg");

            _arg = arg;
        }

        /// <summary>
        /// The main field is the one behind the wrapped argument, resolved through any nesting.
        /// </summary>
        public override FieldInfo GetMainField()
        {
            return ArgumentObject.GetMainField();
        }
    }

    #endregion

    #region Alias  



    /// <summary>
    /// Represents an Alias expression that is supposed to be an Argument.
    /// </summary>
    public sealed class Alias : System.ICloneable
    {


        /// <summary>
        /// Internal name for the alias
        /// </summary>
        private string _alias;

        /// <summary>
        /// Gets and sets the name of the alias
        /// </summary>
        public string Name
        {
            get
            {
                return _alias;
            }
            set
            {
                // An empty string is stored as is, meaning no alias. This is also how Clone builds
                // its blank instance.
                if (value == "")
                {
                    _alias = "";
                }
                else
                {
                    // The value is rejected if it starts with an underscore, contains any
                    // underscore, contains anything other than ASCII letters and digits, or
                    // contains T followed by digits. For example, "Total" passes, while "T1",
                    // "my_alias" and "aT12" are rejected.
                    string pattern = @"^_|[^a-zA-Z0-9]|_|T[0-9]+";
                    Regex r = new Regex(pattern);

                    if (r.IsMatch(value))
                    {
                        throw new SoIllegalOperationException("It is not allowed to use other characters in the alias than a-z, A-Z, 0-9 and underscore! Source: " + this.GetType().FullName);
                    }
                    else
                    {
                        _alias = value;
                    }
                }

            }
        }

        /// <summary>
        /// Ctor of the Alias class
        /// </summary>
        /// <param name="alias"></param>
        public Alias(string alias)
        {
            // Null is rejected here; an empty string is allowed and means no alias.
            if (alias == null)
                throw new System.ArgumentNullException("alias");

            Name = alias;
        }


        /// <summary>
        /// Clones an alias
        /// </summary>
        /// <returns>A cloned alias</returns>
        public object Clone()
        {
            // The empty name passes the setter, and the copied name is then written straight to
            // the field, so the pattern check is not run a second time on it.
            Alias a = new Alias("");
            a._alias = (string)_alias.Clone();

            return a;
        }

    }
    #endregion

    #region Logical Expressions

    /// <summary>
    /// Represents an And restriction in a command.
    /// </summary>
    public sealed class And : Bool
    {
        /// <summary>
        /// And does not add anything own to Bool and constructor is only to check if
        /// the Restrictions isn't null.
        /// </summary>
        /// <param name="left">Left condition restriction</param>
        /// <param name="right">Right conditional restriction</param>
        public And(Restriction left, Restriction right)
            : base(left, right)
        {
            // The base constructor has already received these values by the time these checks run.
            if (left == null)
                throw new System.ArgumentNullException("left");
            if (right == null)
                throw new System.ArgumentNullException("right");
        }

        /// <summary>
        /// Clones the And restriction instance
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {

            return new And((Restriction)(Left.Clone()), (Restriction)(Right.Clone()));
        }

        /// <summary>
        /// Gets the string representation of the And instance
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Rendered without parentheses, so grouping within a larger expression depends on how
            // the operands render.
            return String.Format("{0} AND {1}", this.Left.ToString(), this.Right.ToString());
        }
    }
    #endregion

    /// <summary>
    /// Represents an Argument in a command.
    /// </summary>
    public abstract partial class Argument : QueryElement
    {
        /// <summary>
        /// Alias
        /// </summary>
        private Alias _alias;
        /// <summary>
        /// Internal datatype
        /// </summary>
        /// <remarks>Datatype of the content of the argument should be set in a protected constructor
        /// by inherited classes, and not changed afterwards.</remarks>
        internal FieldDataType _dataType;

        /// <summary>
        /// Internal size
        /// </summary>
        /// <remarks>Datasize of the content of the argument should be set in a protected constructor
        /// by inherited classes, or by using the property, but should only be set once.</remarks>
        internal int _size;

        /// <summary>
        /// Gets the main field of this argument
        /// </summary>
        public abstract FieldInfo GetMainField();

        /// <summary>
        /// Get or set the alias for this Argument
        /// </summary>
        public Alias Alias
        {
            get
            {
                // When no alias has been set, a new empty alias is returned; it is not stored.
                if (_alias != null)
                    return _alias;
                else
                    return S.FieldExpression.NewAlias("");
            }
            set { _alias = value; }
        }

        /// <summary>
        /// Returns the data type of the incoming Argument
        /// </summary>
        public FieldDataType DataType
        {
            get
            {
                return _dataType;
            }
            set
            {
                // The value is already of type FieldDataType, so these checks only reject values
                // whose text form is empty.
                if (value.GetType() != typeof(FieldDataType))
                    throw new SoException("The in-value needs to be of type FieldDataType! Source " + this.GetType().FullName);

                if (value.ToString().Length <= 0)
                    throw new SoException("The incoming value cannot be null! Source " + this.GetType().FullName);

                _dataType = value;
            }
        }

        /// <summary>
        /// Get or set the size of the incoming Argument
        /// </summary>
        public virtual int Size
        {
            get
            {
                // A stored size of 0 means "derive it from the data type". A nonzero stored size,
                // including -1, is returned unchanged.
                if (_size == 0)
                {
                    switch (_dataType)
                    {
                        case FieldDataType.Byte:
                        case FieldDataType.Short:
                        case FieldDataType.UnshiftedShort:
                            // Byte is given the same size as Short.
                            return 2;
                        case FieldDataType.Integer:
                        case FieldDataType.UnshiftedInteger:
                        case FieldDataType.PickList:
                        case FieldDataType.RelationFunction:
                        case FieldDataType.Enum:
                            return 4;
                        case FieldDataType.SuperValue:
                            return 8;
                        case FieldDataType.String:
                            // For a String parameter, the size is the text length plus one. For
                            // example, "abc" gives 4. A null value makes this throw; a String
                            // field that is not a parameter falls through to 0.
                            if (this is Parameter)
                            {
                                return ((string)((Parameter)this).Value).Length + 1;
                            }
                            break;
                        case FieldDataType.FixedPrecision:
                        case FieldDataType.FloatingPrecision:
                        case FieldDataType.UnshiftedFixedPrecision:
                        case FieldDataType.UnshiftedFloatingPrecision:
                            // All four precision types report 16.
                            return 16;
                        case FieldDataType.Boolean:
                        case FieldDataType.Binary:
                            return 0;
                    }
                    // Boolean, Binary, and any type not listed here report 0.
                    return 0;
                }
                else
                    return _size;
            }
            set { _size = value; }
        }

        /// <summary>
        /// The internal method called by all non-default parameterless constructors.
        /// Takes care of setting the alias of the argument and the data type.
        /// </summary>
        /// <param name="dataType">The DataType of the argument.</param>
        /// <param name="size">The size of the argument (-1 if this is unremarkable).</param>
        public Argument(FieldDataType dataType, int size)
        {
            // Every argument starts with an empty alias, not null.
            _alias = S.FieldExpression.NewAlias("");
            _dataType = dataType;
            // The size may be -1; the getter only derives a size when the stored size is 0.
            _size = size;
        }

        /// <summary>
        /// Equal can be used to see if two arguments has the same value.
        /// </summary>
        /// <param name="argument">The argument to check equality against</param>
        /// <returns>A restriction if the arguments are equal or not</returns>
        public Equal Equal(Argument argument)
        {
            return new Equal(this, argument);
        }

        /// <summary>
        /// UnEqual can be used to see if two arguments has the same value.
        /// </summary>
        /// <param name="argument">The argument to check unequality against</param>
        /// <returns>A restriction if the arguments are unequal or not</returns>
        public UnEqual UnEqual(Argument argument)
        {
            return new UnEqual(this, argument);
        }

        /// <summary>
        /// LessThan checks if the value of the argument is lesser than the value of the incoming argument
        /// </summary>
        /// <param name="argument">The argument to check less-than against</param>
        /// <returns>A restriction stating if this Argument is less than the incoming one</returns>
        public LessThan LessThan(Argument argument)
        {
            return new LessThan(this, argument);
        }

        /// <summary>
        /// LessThanOrEqual checks if the value of the argument is lesser than or equal to the value of the incoming argument
        /// </summary>
        /// <param name="argument">The argument to check less-than-or-equal against</param>
        /// <returns>A restriction stating if this Argument is less or equal to the incoming one</returns>
        public LessThanOrEqual LessThanOrEqual(Argument argument)
        {
            return new LessThanOrEqual(this, argument);
        }

        /// <summary>
        /// GreaterThan checks if the value of the argument is greater than the value of the incoming argument
        /// </summary>
        /// <param name="argument">The argument to check greater-than against</param>
        /// <returns>A restriction stating if this Argument is greater than the incoming one</returns>
        public GreaterThan GreaterThan(Argument argument)
        {
            return new GreaterThan(this, argument);
        }

        /// <summary>
        /// GreaterThanOrEqual checks if the value of the argument is greater than or equal to the value of the incoming argument
        /// </summary>
        /// <param name="argument">The argument to check greater-than-or-equal against</param>
        /// <returns>A restriction stating if this Argument is greater or equal to the incoming one</returns>
        public GreaterThanOrEqual GreaterThanOrEqual(Argument argument)
        {
            return new GreaterThanOrEqual(this, argument);
        }

        /// <summary>
        /// Like checks if the value of the argument is the same as the incoming argument. The incoming argument can
        /// have the wildcard symbols "%" and "_" where "%" means any number of matching character and "_" means one
        /// matching character in the "%" position.
        /// </summary>
        /// <param name="argument">The argument to check like against</param>
        /// <returns>A restriction stating if this Argument is like the incoming one</returns>
        public Like Like(Argument argument)
        {
            return new Like(this, argument);
        }

        /// <summary>
        /// Like checks if the value of the argument is the same as the incoming argument. The incoming argument can
        /// have the wildcard symbols "%" and "_" where "%" means any number of matching character and "_" means one
        /// matching character in the "%" position.
        /// </summary>
        /// <param name="value">The string to compare to wildcard version</param>
        /// <returns>A restriction stating if this Parameter is like the incoming one</returns>
        public Like Like(string value)
        {
            // The string is wrapped as a Parameter, so it is passed as a value rather than
            // inserted into the SQL text.
            return Like(new Parameter(value));
        }

        /// <summary>
        /// NotLike checks if the value of the argument is NOT the same as the incoming argument. The incoming argument can
        /// have the wildcard symbols "%" and "_" where "%" means any number of matching character and "_" means one
        /// matching character in the "%" position.
        /// </summary>
        /// <param name="argument">The argument to check not-like against</param>
        /// <returns>A restriction stating if this Argument is not like the incoming one</returns>
        public NotLike NotLike(Argument argument)
        {
            return new NotLike(this, argument);
        }

        /// <summary>
        /// NotBetween checks if the value of the argument is between the two incoming arguments
        /// </summary>
        /// <param name="min">The minimum argument to compare with</param>
        /// <param name="max">The maximum argument to compare with</param>
        /// <returns>A restriction stating if this Argument is not between the min and max incoming arguments.</returns>
        public NotBetween NotBetween(Argument min, Argument max)
        {
            return new NotBetween(this, min, max);
        }

        /// <summary>
        /// Between checks if the value of the argument is between the two incoming arguments
        /// </summary>
        /// <param name="min">The minimum argument to compare with</param>
        /// <param name="max">The maximum argument to compare with</param>
        /// <returns>A restriction stating if this Argument is between the min and max incoming arguments.</returns>
        public Between Between(Argument min, Argument max)
        {
            return new Between(this, min, max);
        }

        /// <summary>
        /// In checks if the value of the argument is in any of the incoming arguments
        /// </summary>
        /// <param name="arg">The list of arguments</param>
        /// <returns>A restriction stating if this Argument is in the list of incoming arguments.</returns>
        public In In(params Argument[] arg)
        {
            return new In(this, arg);
        }

        /// <summary>
        /// HasAny checks if the value of this flag has any of the incoming elements.
        /// </summary>
        /// <param name="arg">The list of arguments</param>
        /// <returns>A restriction stating if this Argument has any of the incoming elements.</returns>
        public HasAny HasAny(params Argument[] arg)
        {
            return new HasAny(this, arg);
        }

        /// <summary>
        /// HasAll checks if the value of this flag has all of the incoming elements.
        /// </summary>
        /// <param name="arg">The list of arguments</param>
        /// <returns>A restriction stating if this Argument has all of the incoming elements.</returns>
        public HasAll HasAll(params Argument[] arg)
        {
            return new HasAll(this, arg);
        }

        /// <summary>
        /// MissingAny checks if the value of this flag is missing any of the incoming elements.
        /// </summary>
        /// <param name="arg">The list of arguments</param>
        /// <returns>A restriction stating if this Argument is missing any of the incoming elements.</returns>
        public MissingAny MissingAny(params Argument[] arg)
        {
            return new MissingAny(this, arg);
        }

        /// <summary>
        /// MissingAll checks if the value of this flag is missing all of the incoming elements.
        /// </summary>
        /// <param name="arg">The list of arguments</param>
        /// <returns>A restriction stating if this Argument is missing all of the incoming elements.</returns>
        public MissingAll MissingAll(params Argument[] arg)
        {
            return new MissingAll(this, arg);
        }

        /// <summary>
        /// IsNull checks if the calling argument is NULL
        /// </summary>
        /// <returns>A restriction if the argument is NULL or not</returns>
        public IsNull IsNull()
        {
            return new IsNull(this);
        }

        /// <summary>
        /// IsNotNull checks if the calling argument is not NULL
        /// </summary>
        /// <returns>A restriction if the argument is not NULL or not</returns>
        public IsNotNull IsNotNull()
        {
            return new IsNotNull(this);
        }

        /// <summary>
        /// NotIn checks if the calling argument is not any of the incoming arguments.
        /// </summary>
        /// <param name="arg">The list of arguments</param>
        /// <returns>A restriction if the argument is not in any of the arguments.</returns>
        public NotIn NotIn(params Argument[] arg)
        {
            return new NotIn(this, arg);
        }

        /// <summary>
        /// HasFlag checks if the value of this flag has the flag given
        /// </summary>
        /// <param name="arg">The flag</param>
        /// <returns>A restriction if it matches or not</returns>
        public HasFlag HasFlag(Argument arg)
        {
            return new HasFlag(this, arg);
        }

        /// <summary>
        /// HasNoFlag checks if the value of this flag does not have the flag given
        /// </summary>
        /// <param name="arg">The flag</param>
        /// <returns>A restriction if it matches or not</returns>
        public HasNoFlag HasNoFlag(Argument arg)
        {
            return new HasNoFlag(this, arg);
        }


        /// <summary>
        /// Creates Argument objects ([x,y,z]) from the argument, using a default of true
        /// for the useSqlParameters argument.
        /// </summary>
        /// <typeparam name="T">The type of the objects in the enumerable.</typeparam>
        /// <param name="ids">The objects from which to create SQL arguments.</param>
        /// <returns>An argument array containing the parsed data or null if the enumerable is null or empty.</returns>
        public static Argument[] ToArgumentArray<T>(T[] ids)
        {
            return ToArgumentArray(ids, true);
        }

        /// <summary>
        /// Creates Argument objects ([x,y,z]) from the argument.
        /// The result is stored in an argument collection, which can be directly
        /// inserted into a restriction.
        /// </summary>
        /// <typeparam name="T">The type of the objects in the enumerable.</typeparam>
        /// <param name="ids">The objects from which to create SQL arguments.</param>
        /// <param name="useSqlParameters">If true, all of the objects in the list will be
        /// converted to Parameters through S.Parameter(value), which will then ensure that
        /// they are usefor prepared queries. If false, they will be wrapped in Values instead.</param>
        /// <returns>An argument array containing the parsed data or null if the enumerable is null or empty.</returns>
        public static Argument[] ToArgumentArray<T>(T[] ids, bool useSqlParameters)
        {
            // Null and empty input both return null rather than an empty array, so callers must
            // handle null.
            if (ids != null && ids.Length > 0)
            {
                Argument[] result = new Argument[ids.Length];
                for (int i = 0; i < result.Length; i++)
                {
                    // Each element goes through S.Parameter, with useSqlParameters deciding
                    // between a parameter and an inline value.
                    result[i] = S.Parameter(ids[i], useSqlParameters);
                }

                return result;
            }
            return null;
        }

        protected internal override QueryElement[] GetSubElements()
        {
            // An argument has no sub-elements by default.
            return null;
        }
    }

    /// <summary>
    /// Represents a collection of arguments.
    /// </summary>
    public class ArgumentCollection : List<Argument>
    {
        /// <summary>
        /// Add allows using the list to add Argument objects as parameters on
        /// a single line for easier reading, example:
        ///   list.Add(Person.Column1, Person.Column2);
        /// rather than
        ///   list.Add(Person.Column1);
        ///   list.Add(Person.Column2);
        /// </summary>
        /// <param name="fields">A list of Arguments</param>
        public void Add(params Argument[] fields)
        {
            // A null array passed here reaches AddRange, which throws ArgumentNullException.
            AddRange(fields);
        }
    }

    /// <summary>
    /// Represents an Upper/Lower function call argument.
    /// </summary>
    public abstract class ArgumentFunction : Argument
    {
        /// <summary>
        /// Represents the selected field in the UPPER/LOWER function.
        /// </summary>
        private Argument _arg;

        /// <summary>
        /// ArgumentObject to access the selected field.
        /// </summary>
        public Argument ArgumentObject
        {
            get { return _arg; }
            set { _arg = value; }
        }


        /// <summary>
        /// Can check the arguments to see if it says it is mathematical, a field info or a parameter.
        /// Argument that retrieves only String/Binary data.
        /// </summary>
        /// <param name="arg">Upper/Lower can by default only take FieldInfo and Parameter arguments. Calculations are not supported.</param>
        /// <remarks>The Argument of the upper/lower function only allows FieldInfo,
        /// since this argument should only be used on string data. We accept
        /// mathematical expressions with 2 or more input arguments as well, but these
        /// are NOT validated for whether they will produce a string type result or not.</remarks>
        public ArgumentFunction(Argument arg) : base(arg.DataType, arg.Size)
        {
            #region Validation
            if (arg == null)
                throw new System.ArgumentNullException("arg");

            bool isAFieldInfo = arg.GetType().IsFieldInfo();
            // This tests whether arg's type can take a Parameter, not the other way round, so only
            // Parameter itself or a base type of it matches.
            bool isParameter = arg.GetType().IsAssignableFrom(typeof(Parameter));
            bool isMathExpression = typeof(MathematicalExpression).IsAssignableFrom(arg.GetType());
            bool isArgumentFunction = typeof(ArgumentFunction).IsAssignableFrom(arg.GetType());

            // A nested function, a mathematical expression, a parameter or a field is accepted.
            // The result type of a mathematical expression is not checked.
            bool valid = isArgumentFunction || isMathExpression || isParameter || isAFieldInfo;

            if (!valid)
            {
                throw new SoIllegalOperationException("It is not allowed to use an ArgumentFunction on other Arguments than Upper/Lower, Mathematical Expressions, Parameters or FieldInfos! Source: " + this.GetType().FullName);
            }
            #endregion

            _arg = arg;
        }

        /// <summary>
        /// The main field comes from the wrapped argument, which can be replaced through
        /// ArgumentObject after construction.
        /// </summary>
        public override FieldInfo GetMainField()
        {
            return ArgumentObject.GetMainField();
        }
    }
}
