/*
 * Converts user-defined field descriptions between the internal ZenreTix.CRM.Services model and
 * the Services85 model. Three properties, FieldType, Type and Justification, pass through their
 * own converters; the identifiers, field and label layout values, flags and text settings are
 * copied unchanged. Each single-object method ends with a CustomConverters call on source and
 * target, and the array methods apply the single-object method to every element.
 */
using System;


namespace ZenreTix.Services85.Converters
{
    using Internal = ZenreTix.CRM.Services;

    public static class UserDefinedFieldInfoConverter
    {
        /// <summary>
        /// Layout values such as FieldLeft, FieldTop, LabelLeft and LabelTop are copied as stored
        /// with no scaling. Within this method, the hook below is the only place where they could
        /// be altered.
        /// </summary>
        public static UserDefinedFieldInfo ToServices85(this Internal.UserDefinedFieldInfo source)
        {
            if (source == null) 
                return null;

            var target = new UserDefinedFieldInfo
            {
                UDefFieldId = source.UDefFieldId,
                ColumnId = source.ColumnId,
                FieldDefault = source.FieldDefault,
                FieldHeight = source.FieldHeight,
                FieldLabel = source.FieldLabel,
                FieldLeft = source.FieldLeft,
                FieldTop = source.FieldTop,
                FieldType = UDefFieldTypeConverter.ToServices85(source.FieldType),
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
                Type = UDefTypeConverter.ToServices85(source.Type),
                Page1LineNo = source.Page1LineNo,
                ProgId = source.ProgId,
                IsReadOnly = source.IsReadOnly,
                ShortLabel = source.ShortLabel,
                TabOrder = source.TabOrder,
                TextLength = source.TextLength,
                Tooltip = source.Tooltip,
                UdefIdentity = source.UdefIdentity,
                UDListDefinitionId = source.UDListDefinitionId,
                Justification = UdefJustificationConverter.ToServices85(source.Justification),
                Version = source.Version,
                TemplateVariableName = source.TemplateVariableName,
                HasBeenPublished = source.HasBeenPublished,
            };
            
            // Called last, after FieldType, Type and Justification have been converted; whatever
            // it writes into the target overrides the copied values.
            CustomConverters.ToServices85(source, target);
            return target;
        }

        /// <summary>
        /// Must stay in step with ToServices85. Both initializers name the same properties in the
        /// same order, and a property added to only one is left at its default on the other side,
        /// e.g. a new setting copied outward but not back reads as its type's default after a round
        /// trip.
        /// </summary>
        public static Internal.UserDefinedFieldInfo FromServices85(this UserDefinedFieldInfo source)
        {
            if (source == null) 
                return null;

            var target = new Internal.UserDefinedFieldInfo
            {
                UDefFieldId = source.UDefFieldId,
                ColumnId = source.ColumnId,
                FieldDefault = source.FieldDefault,
                FieldHeight = source.FieldHeight,
                FieldLabel = source.FieldLabel,
                FieldLeft = source.FieldLeft,
                FieldTop = source.FieldTop,
                FieldType = UDefFieldTypeConverter.FromServices85(source.FieldType),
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
                Type = UDefTypeConverter.FromServices85(source.Type),
                Page1LineNo = source.Page1LineNo,
                ProgId = source.ProgId,
                IsReadOnly = source.IsReadOnly,
                ShortLabel = source.ShortLabel,
                TabOrder = source.TabOrder,
                TextLength = source.TextLength,
                Tooltip = source.Tooltip,
                UdefIdentity = source.UdefIdentity,
                UDListDefinitionId = source.UDListDefinitionId,
                Justification = UdefJustificationConverter.FromServices85(source.Justification),
                Version = source.Version,
                TemplateVariableName = source.TemplateVariableName,
                HasBeenPublished = source.HasBeenPublished,
            };
            
            CustomConverters.FromServices85(source, target);
            return target;
        }

        /// <summary>
        /// A null array gives null and an empty one gives an empty array; otherwise element i of
        /// the result is the conversion of element i of the source, with null elements left null.
        /// </summary>
        public static UserDefinedFieldInfo[] ToServices85(this Internal.UserDefinedFieldInfo[] source)
        {
            if (source == null)
                return null;

            var target = new UserDefinedFieldInfo[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = ToServices85(source[i]);
            }

            return target;
        }

        /// <summary>
        /// Works like the outward array method, so converting out and back keeps the length and the
        /// positions of null entries.
        /// </summary>
        public static Internal.UserDefinedFieldInfo[] FromServices85(this UserDefinedFieldInfo[] source)
        {
            if (source == null)
                return null;

            var target = new Internal.UserDefinedFieldInfo[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = FromServices85(source[i]);
            }

            return target;
        }
    }
}
