using System;
using ZenreTix.CRM;

namespace ZenreTix.Data
{
    /// <summary>
    /// Moves values between twin enums (the database enums and their connector/service "Info"
    /// twins), which give their members the same numbers.
    /// </summary>
    public static class EnumUtil
    {
        /// <summary>
        /// The member of <typeparamref name="TTo"/> with the number of <paramref name="value"/>.
        /// </summary>
        public static TTo MapEnums<TFrom, TTo>(TFrom value)
        {
            return (TTo)Enum.ToObject(typeof(TTo), Convert.ToInt64(value));
        }

        public static FieldAccess ConvertToFieldAccess(this FieldAccessInfo access)
        {
            return MapEnums<FieldAccessInfo, FieldAccess>(access);
        }

        public static FieldAccessInfo ConvertToFieldAccessInfo(this FieldAccess access)
        {
            return MapEnums<FieldAccess, FieldAccessInfo>(access);
        }

        public static FieldMetadataType ConvertToFieldMetadataType(this FieldMetadataTypeInfo fieldType)
        {
            return MapEnums<FieldMetadataTypeInfo, FieldMetadataType>(fieldType);
        }

        public static FieldMetadataTypeInfo ConvertToFieldMetadataTypeInfo(this FieldMetadataType fieldType)
        {
            return MapEnums<FieldMetadataType, FieldMetadataTypeInfo>(fieldType);
        }

        /// <summary>
        /// The connector field type of a user-defined field type: numbers as integers, short and
        /// long text as short and long strings, both date kinds as date-time, check boxes, lists,
        /// decimals as doubles; anything else is unknown.
        /// </summary>
        public static FieldMetadataTypeInfo ToFieldMetadataTypeInfo(this UDefFieldType fieldType)
        {
            switch (fieldType)
            {
                case UDefFieldType.Number:
                    return FieldMetadataTypeInfo.Integer;
                case UDefFieldType.ShortText:
                    return FieldMetadataTypeInfo.ShortString;
                case UDefFieldType.LongText:
                    return FieldMetadataTypeInfo.LongString;
                case UDefFieldType.Date:
                case UDefFieldType.UnlimitedDate:
                    return FieldMetadataTypeInfo.Datetime;
                case UDefFieldType.Checkbox:
                    return FieldMetadataTypeInfo.Checkbox;
                case UDefFieldType.List:
                    return FieldMetadataTypeInfo.List;
                case UDefFieldType.Decimal:
                    return FieldMetadataTypeInfo.Double;
                default:
                    return FieldMetadataTypeInfo.Unknown;
            }
        }
    }
}
