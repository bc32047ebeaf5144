/*
 * Copies configuration field metadata, ERP actor records and search restrictions between the
 * plugin-side types and their web service counterparts ending in WS, with one FromPlugin and one
 * ToPlugin extension method per pair. Each copy builds a new object and assigns its properties one
 * by one. Enum-typed properties go through MapEnums, which matches values by name, so each pair of
 * enums must keep identical member names.
 */
namespace ZenreTix.ErpSync.ConnectorWS
{
    using System;
    using System.Linq;
    using ZenreTix.CRM;


    public static class Converters
    {

        /// <summary>
        /// Converts one enum to another by name: ToString turns the source value into its name,
        /// which is then parsed in the target type, so FieldAccessInfo.Normal becomes
        /// FieldAccessInfoWS.Normal whatever their numeric values. A name missing from To makes
        /// Enum.Parse throw ArgumentException, and a value with no name at all passes through as
        /// its number.
        /// </summary>
        public static To MapEnums<From, To>(this From from)
        {
            var s = from.ToString();
            return (To)Enum.Parse(typeof(To), s);
        }

        /// <summary>
        /// A null source gives null rather than an exception.
        /// </summary>
        public static FieldMetadataInfoWS FromPlugin(this FieldMetadataInfo source)
        {
            if (source == null)
                return null;

            var ret = new FieldMetadataInfoWS()
            {
                Access = MapEnums<FieldAccessInfo, FieldAccessInfoWS>(source.Access),

                DefaultValue = source.DefaultValue,

                DisplayDescription = source.DisplayDescription,

                DisplayName = source.DisplayName,

                FieldKey = source.FieldKey,

                FieldType = MapEnums<FieldMetadataTypeInfo, FieldMetadataTypeInfoWS>(source.FieldType),

                ListName = source.ListName,

                MaxLength = source.MaxLength,

                Rank = source.Rank
            };

            return ret;

        }

        /// <summary>
        /// Reverses the FromPlugin overload above, mapping the enums by name in the other
        /// direction; null stays null.
        /// </summary>
        public static FieldMetadataInfo ToPlugin(this FieldMetadataInfoWS source)
        {
            if (source == null)
                return null;

            var ret = new FieldMetadataInfo()
            {       
                Access = MapEnums<FieldAccessInfoWS, FieldAccessInfo>(source.Access),

                DefaultValue = source.DefaultValue,

                DisplayDescription = source.DisplayDescription,

                DisplayName = source.DisplayName,

                FieldKey = source.FieldKey,

                FieldType = MapEnums<FieldMetadataTypeInfoWS, FieldMetadataTypeInfo>(source.FieldType),

                ListName = source.ListName,

                MaxLength = source.MaxLength,

                Rank = source.Rank
            };
            return ret;
        }


        public static ErpActorWS FromPlugin(this ErpActor source)
        {
            if (source == null)
                return null;

            var ret = new ErpActorWS()
            {
                ActorType = source.ActorType,

                ErpKey = source.ErpKey,

                FieldValues = source.FieldValues,

                LastModified = source.LastModified,

                ParentActorType = source.ParentActorType,

                ParentErpKey = source.ParentErpKey
            };
            return ret;
        }

        /// <summary>
        /// The caller must pass a non-null source, since its properties are read without a null
        /// check; the FromPlugin direction instead returns null for null.
        /// </summary>
        public static ErpActor ToPlugin(this ErpActorWS source)
        {
            var ret = new ErpActor()
            {
                ActorType = source.ActorType,

                ErpKey = source.ErpKey,

                FieldValues = source.FieldValues,

                LastModified = source.LastModified,

                ParentActorType = source.ParentActorType,

                ParentErpKey = source.ParentErpKey
            };
            return ret;
        }


        public static SearchRestrictionInfoWS FromPlugin(this SearchRestrictionInfo source)
        {
            if (source == null)
                return null;

            var ret = new SearchRestrictionInfoWS()
            {
                FieldKey = source.FieldKey,

                Operator = source.Operator,

                ScalarValue = source.ScalarValue,

                Values = source.Values
            };
           
            return ret;
        }

        /// <summary>
        /// As with the actor conversion, the source must be non-null because its properties are
        /// read directly.
        /// </summary>
        public static SearchRestrictionInfo ToPlugin(this SearchRestrictionInfoWS source)
        {
            var ret = new SearchRestrictionInfo()
            {
                FieldKey = source.FieldKey,

                Operator = source.Operator,

                ScalarValue = source.ScalarValue,

                Values = source.Values
            };
            return ret;
        }
    }
}
