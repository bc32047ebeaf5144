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
    }
}
