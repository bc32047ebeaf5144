/*
 * Builds a SQL GREATEST expression either from two arguments, kept as Left and Right, or from any
 * number of arguments, kept in _args. Both constructors refuse to mix Integer64 or Double with
 * another data type. A FieldTypeConvert is checked by its target ConvertFieldType rather than its
 * own DataType. ToString renders the two-operand form when Left and Right are both set, and
 * otherwise renders _args.
 */
using System;
using ZenreTix.Exceptions;

namespace ZenreTix.Data.SQL
{
        public sealed class Greatest : MathematicalExpression
        {
                public Greatest(Argument left, Argument right) : base(left, right)
                {
                        if (left == null) throw new ArgumentNullException("left");
                        if (right == null) throw new ArgumentNullException("right");

                        // Sjekker om argumentene har samme FieldDataType, hvis ikke kastes en exception
                        if (left.GetType() == typeof(FieldTypeConvert) && right.GetType().IsFieldInfo())
                                ValidateConvertion((FieldInfo)right, (FieldTypeConvert)left);
                        else if (left.GetType().IsFieldInfo() && right.GetType() == typeof(FieldTypeConvert))
                                ValidateConvertion((FieldInfo)left, (FieldTypeConvert)right);
                        else
                                ValidateArguments(left, right);

                        // Left and Right are assigned only after validation has passed; the same
                        // values were also handed to the base constructor.
                        Left = left;
                        Right = right;
                }

                private void ValidateConvertion(FieldInfo f, FieldTypeConvert c)
                {
                        // A conversion paired with a field must convert to that field's own
                        // DataType, so a Double field paired with a conversion to Integer64
                        // throws.
                        if (f.DataType != c.ConvertFieldType)
                                throw new SoIllegalOperationException("The FieldDataType of the convertion must be the same FieldDataType as the FieldInfo! Source: " + GetType().FullName, true);
                }

                /// <summary>
                /// Only Double and Integer64 are strict: if either side has one of them, the other
                /// side must match exactly, while two differing types that are neither of these
                /// pass.
                /// </summary>
                private void ValidateArguments(Argument left, Argument right)
                {
                        // Type{Int64, Double} er not Convertible, hvis en av de er av den typen må begge være det
                        if ((left.DataType == FieldDataType.Double && right.DataType != left.DataType)
                                || (left.DataType == FieldDataType.Integer64 && right.DataType != left.DataType)
                                || (right.DataType == FieldDataType.Integer64 && left.DataType != right.DataType)
                                || (right.DataType == FieldDataType.Double && left.DataType != right.DataType))
                                throw new SoIllegalOperationException("The parameters must have the same FieldDataType! Source: " + GetType().FullName, true);
                }

                /// <summary>
                /// The base receives an empty array and the elements are stored in _args instead;
                /// an empty call leaves _args empty and does not assign DataType here.
                /// </summary>
                public Greatest(params Argument[] arguments) : base(Array.Empty<Argument>())
                {
                        if (arguments == null) throw new ArgumentNullException("arguments");
                        // Eksempel ".Greatest(field, 'Parameter', FullTextColumn,'Parameter',FullTextColumn);"
                        // Eksempel " .Greatest(Share.FirstName, Share.FirstName,Share.FirstName,Share.FirstName);"
                        int i = 0;
                        _args = new Argument[arguments.Length];
                        // set holds the reference type taken from the first argument, and
                        // arg_DataType holds the type of the current argument.
                        FieldDataType set = FieldDataType.Unknown;
                        FieldDataType arg_DataType = FieldDataType.Unknown;
                        foreach (Argument arg in arguments)
                        {
                                if (arg == null) throw new ArgumentNullException("arg");

                                // A FieldTypeConvert contributes its target ConvertFieldType
                                // rather than its DataType, both here and for every later
                                // argument.
                                if (i == 0) // set datatype til den første
                                        if (arg.GetType() == typeof(FieldTypeConvert))
                                                set = ((FieldTypeConvert)arg).ConvertFieldType;
                                        else
                                                set = arg.DataType;

                                // Sjekk at alle er av samme typen
                                if (arg.GetType() == typeof(FieldTypeConvert))
                                        arg_DataType = ((FieldTypeConvert)arg).ConvertFieldType;
                                else
                                        arg_DataType = arg.DataType;
                                // With an Integer64 or Double reference every argument must match,
                                // so Integer64 followed by Double throws. With any other
                                // reference, an Integer64 or Double argument is not rejected and
                                // DataType follows the last argument that is neither; for example,
                                // types X, Double, Y end with DataType Y.
                                if (set == FieldDataType.Integer64 || set == FieldDataType.Double)
                                        if (arg_DataType != set)
                                                throw new SoIllegalOperationException("All arguments in operation needs to be of same FieldDataType! Source: " + GetType().FullName, true);
                                        else
                                                DataType = arg_DataType;
                                else if (arg_DataType != FieldDataType.Integer64 && arg_DataType != FieldDataType.Double)
                                        DataType = arg_DataType;

                                // Kopierer innholdet inn i members
                                _args[i] = arguments[i];
                                // i indexes both arrays, so _args keeps the caller's order.
                                i++;
                        }
                }

                public override object Clone()
                {
                        // A non-null Arguments is passed through CollectionOps.DeepCloneArray and
                        // rebuilt with the variadic constructor, which repeats the type checks;
                        // otherwise Left and Right are each cloned and rebuilt with the
                        // two-argument constructor.
                        if (Arguments != null)
                                return new Greatest(ZenreTix.Util.CollectionOps.DeepCloneArray(Arguments));
                        else
                                return new Greatest((Argument)Left.Clone(), (Argument)Right.Clone());
                }

                public override string ToString()
                {
                        if (Left != null && Right != null)
                        {
                                // FormatObjects receives ", " and the two operands, and its result
                                // is wrapped in GREATEST(...).
                                return "GREATEST(" + ZenreTix.Util.ParameterBuilder.FormatObjects(", ", Left, Right) + ")";
                        }
                        // Reached when Left or Right is null, so the variadic form renders _args.
                        return "GREATEST(" + ZenreTix.Util.ParameterBuilder.FormatObjects(", ", _args) + ")";
                }
       
        }
}
