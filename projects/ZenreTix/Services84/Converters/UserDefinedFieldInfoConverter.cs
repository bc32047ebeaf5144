/*
 * Maps the definition of a user-defined field between the internal service type and the Services84
 * contract type, in both directions. Each single-object method returns null for null input.
 * Otherwise it builds a new target in one initializer, passes three of its values through their
 * own extension converters, and then calls CustomConverters with the source and the target. The
 * array overloads allocate an array of the same length and call the single-object method on each
 * element, so a null element stays null and each non-null element gets its own hook call.
 */
using System;

using UserDefinedFieldInfoProxy84 = ZenreTix.CRM.Services.UserDefinedFieldInfo;

// This is generated code

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Converts UserDefinedFieldInfo both ways; layout, label and version fields are copied as is.
    /// </summary>
    public static class UserDefinedFieldInfoConverter
    {
        /// <summary>
        /// Sizes and positions such as FieldHeight, FieldLeft, LabelTop and TabOrder are assigned
        /// as is. Any unit or range they carry passes unchanged into the contract object, because
        /// nothing here checks or scales them.
        /// </summary>
        public static UserDefinedFieldInfo ToServices84(this ZenreTix.CRM.Services.UserDefinedFieldInfo source)
        {
            // A null source returns before FieldType, Type or Justification is read, so their
            // converters and the hook are never called for a missing parent.
            if (source == null)
                return null;

            // Only FieldType, Type and Justification go through converters; everything else is a
            // direct copy.
            var converted = new UserDefinedFieldInfo
            {
                UDefFieldId = source.UDefFieldId,
                ColumnId = source.ColumnId,
                FieldDefault = source.FieldDefault,
                FieldHeight = source.FieldHeight,
                FieldLabel = source.FieldLabel,
                FieldLeft = source.FieldLeft,
                FieldTop = source.FieldTop,
                FieldType = source.FieldType.ToServices84(),
                FieldWidth = source.FieldWidth,
                FormatMask = source.FormatMask,
                HideLabel = source.HideLabel,
                IsIndexed = source.IsIndexed,
                LabelHeight = source.LabelHeight,
                LabelLeft = source.LabelLeft,
                LabelTop = source.LabelTop,
                LabelWidth = source.LabelWidth,
                LastVersionId = source.LastVersionId,
                ListTableId = source.ListTableId,
                IsMandatory = source.IsMandatory,
                Type = source.Type.ToServices84(),
                Page1LineNo = source.Page1LineNo,
                ProgId = source.ProgId,
                IsReadOnly = source.IsReadOnly,
                ShortLabel = source.ShortLabel,
                TabOrder = source.TabOrder,
                TextLength = source.TextLength,
                Tooltip = source.Tooltip,
                UdefIdentity = source.UdefIdentity,
                UDListDefinitionId = source.UDListDefinitionId,
                Justification = source.Justification.ToServices84(),
                Version = source.Version,
                TemplateVariableName = source.TemplateVariableName,
                HasBeenPublished = source.HasBeenPublished,
            };
            // The custom hook runs last and may override any of the fields set above.
            CustomConverters.ToServices84( source, converted );
            // The hook's changes to converted are already in place here, because the same instance
            // is passed to the hook and then returned.
            return converted;
        }

        /// <summary>
        /// Obsolete, so use the server-side method instead.
        /// </summary>
        [Obsolete( "Use server-side method from UserDefinedFieldInfo type instead" )]
        public static ZenreTix.CRM.Services.UserDefinedFieldInfo FromServices84(this UserDefinedFieldInfo source)
        {
            // Null in gives null out, with no hook call, as in the outbound method.
            if (source == null)
                return null;

            // Must keep the same field list as ToServices84, or a round trip loses fields.
            var converted = new ZenreTix.CRM.Services.UserDefinedFieldInfo
            {
                UDefFieldId = source.UDefFieldId,
                ColumnId = source.ColumnId,
                FieldDefault = source.FieldDefault,
                FieldHeight = source.FieldHeight,
                FieldLabel = source.FieldLabel,
                FieldLeft = source.FieldLeft,
                FieldTop = source.FieldTop,
                FieldType = source.FieldType.FromServices84(),
                FieldWidth = source.FieldWidth,
                FormatMask = source.FormatMask,
                HideLabel = source.HideLabel,
                IsIndexed = source.IsIndexed,
                LabelHeight = source.LabelHeight,
                LabelLeft = source.LabelLeft,
                LabelTop = source.LabelTop,
                LabelWidth = source.LabelWidth,
                LastVersionId = source.LastVersionId,
                ListTableId = source.ListTableId,
                IsMandatory = source.IsMandatory,
                Type = source.Type.FromServices84(),
                Page1LineNo = source.Page1LineNo,
                ProgId = source.ProgId,
                IsReadOnly = source.IsReadOnly,
                ShortLabel = source.ShortLabel,
                TabOrder = source.TabOrder,
                TextLength = source.TextLength,
                Tooltip = source.Tooltip,
                UdefIdentity = source.UdefIdentity,
                UDListDefinitionId = source.UDListDefinitionId,
                Justification = source.Justification.FromServices84(),
                Version = source.Version,
                TemplateVariableName = source.TemplateVariableName,
                HasBeenPublished = source.HasBeenPublished,
            };
            // Runs after the plain copy, so it can overwrite any field already assigned in the
            // service object, as the outbound hook can for the contract object.
            CustomConverters.FromServices84( source, converted );
            return converted;
        }

        /// <summary>
        /// A null array gives null, and element order is kept.
        /// </summary>
        public static UserDefinedFieldInfo[] ToServices84(this ZenreTix.CRM.Services.UserDefinedFieldInfo[] source)
        {
            // Returning null rather than an empty array keeps a missing list distinct from an
            // empty one.
            if (source == null)
                return null;

            // An input of length zero gives an empty output array, and no conversion or hook call
            // runs.
            var converted = new UserDefinedFieldInfo[source.Length];

            // Each element goes through the single-object converter. For two field definitions,
            // the hook runs twice, once per element in index order.
            for (int i=0; i<source.Length; i++)
                converted[i] = source[i].ToServices84();

            // The loop writes only to the new array, so the caller's input array is left as it
            // was.
            return converted;
        }

        /// <summary>
        /// Mirrors the outbound array overload.
        /// </summary>
        public static ZenreTix.CRM.Services.UserDefinedFieldInfo[] FromServices84(this UserDefinedFieldInfo[] source)
        {
            // Same null rule as the outbound overload: a null array gives null.
            if (source == null)
                return null;

            // The result has the same length as the input, so a slot keeps its index across the
            // conversion.
            var converted = new ZenreTix.CRM.Services.UserDefinedFieldInfo[source.Length];

            // Each element uses the single-object FromServices84, so this overload shares its
            // field list and its hook call.
            for (int i=0; i<source.Length; i++)
                converted[i] = source[i].FromServices84();

            // The returned array is new, and the source array is not written to.
            return converted;
        }
    }
}
