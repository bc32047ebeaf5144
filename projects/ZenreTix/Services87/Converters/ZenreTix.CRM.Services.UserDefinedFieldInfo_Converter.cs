/*
 * Translates user-defined field definitions between the CRM service model and the Services87
 * model, both for single objects and arrays. The record mixes identity values, label and field
 * positions and sizes, behaviour flags and version data, and nearly all of it is copied straight
 * across. FieldType, Type and Justification are the exceptions and pass through their own
 * converters. Each single-object method builds a new destination, fills every mapped member, then
 * passes both objects to CustomConverters, and the array methods map element by element, keeping
 * order and length.
 */
namespace ZenreTix.Services87.Converters;

using System;

/// <summary>
/// Holds only static extension methods and keeps no state, so each call yields a new destination
/// object.
/// </summary>
public static class UserDefinedFieldInfoConverter
{
    /// <summary>
    /// Returns null for null input. Otherwise the source is only read while the members are copied.
    /// </summary>
    public static ZenreTix.Services87.UserDefinedFieldInfo ToServices87(this ZenreTix.CRM.Services.UserDefinedFieldInfo source)
    {
        if (source == null) { return null; }
        var destination = new ZenreTix.Services87.UserDefinedFieldInfo();
        {
            destination.UDefFieldId = source.UDefFieldId;
            destination.ColumnId = source.ColumnId;
            destination.FieldDefault = source.FieldDefault;
            // Layout values such as FieldHeight, FieldLeft and FieldTop, and the label ones below,
            // pass through unchanged, so their units and origin are whatever the CRM model uses.
            destination.FieldHeight = source.FieldHeight;
            destination.FieldLabel = source.FieldLabel;
            destination.FieldLeft = source.FieldLeft;
            destination.FieldTop = source.FieldTop;
            // FieldType is translated by its own extension converter, and Type and Justification
            // below work the same way.
            destination.FieldType = source.FieldType.ToServices87();
            destination.FieldWidth = source.FieldWidth;
            destination.FormatMask = source.FormatMask;
            destination.HideLabel = source.HideLabel;
            destination.IsIndexed = source.IsIndexed;
            destination.LabelHeight = source.LabelHeight;
            destination.LabelLeft = source.LabelLeft;
            destination.LabelTop = source.LabelTop;
            destination.LabelWidth = source.LabelWidth;
            destination.LastVersionId = source.LastVersionId;
            destination.ListTableId = source.ListTableId;
            destination.IsMandatory = source.IsMandatory;
            destination.Type = source.Type.ToServices87();
            destination.Page1LineNo = source.Page1LineNo;
            destination.ProgId = source.ProgId;
            destination.IsReadOnly = source.IsReadOnly;
            destination.ShortLabel = source.ShortLabel;
            destination.TabOrder = source.TabOrder;
            destination.TextLength = source.TextLength;
            destination.Tooltip = source.Tooltip;
            destination.UdefIdentity = source.UdefIdentity;
            destination.UDListDefinitionId = source.UDListDefinitionId;
            destination.Justification = source.Justification.ToServices87();
            destination.Version = source.Version;
            destination.TemplateVariableName = source.TemplateVariableName;
            destination.HasBeenPublished = source.HasBeenPublished;
            destination.MdoListName = source.MdoListName;
            // Runs as the last step, so any custom mapping sees every copied member and can
            // override it.
            CustomConverters.ToServices87(source, destination);
        }
        return destination;
    }

    /// <summary>
    /// Uses the same member list as ToServices87 in the same order. Keeping both lists in step is
    /// what lets a field definition survive a round trip.
    /// </summary>
    public static ZenreTix.CRM.Services.UserDefinedFieldInfo FromServices87(this ZenreTix.Services87.UserDefinedFieldInfo source)
    {
        if (source == null) { return null; }
        var destination = new ZenreTix.CRM.Services.UserDefinedFieldInfo();
        {
            destination.UDefFieldId = source.UDefFieldId;
            destination.ColumnId = source.ColumnId;
            destination.FieldDefault = source.FieldDefault;
            destination.FieldHeight = source.FieldHeight;
            destination.FieldLabel = source.FieldLabel;
            destination.FieldLeft = source.FieldLeft;
            destination.FieldTop = source.FieldTop;
            destination.FieldType = source.FieldType.FromServices87();
            destination.FieldWidth = source.FieldWidth;
            destination.FormatMask = source.FormatMask;
            destination.HideLabel = source.HideLabel;
            destination.IsIndexed = source.IsIndexed;
            destination.LabelHeight = source.LabelHeight;
            destination.LabelLeft = source.LabelLeft;
            destination.LabelTop = source.LabelTop;
            destination.LabelWidth = source.LabelWidth;
            destination.LastVersionId = source.LastVersionId;
            destination.ListTableId = source.ListTableId;
            destination.IsMandatory = source.IsMandatory;
            destination.Type = source.Type.FromServices87();
            destination.Page1LineNo = source.Page1LineNo;
            destination.ProgId = source.ProgId;
            destination.IsReadOnly = source.IsReadOnly;
            destination.ShortLabel = source.ShortLabel;
            destination.TabOrder = source.TabOrder;
            destination.TextLength = source.TextLength;
            destination.Tooltip = source.Tooltip;
            destination.UdefIdentity = source.UdefIdentity;
            destination.UDListDefinitionId = source.UDListDefinitionId;
            destination.Justification = source.Justification.FromServices87();
            destination.Version = source.Version;
            destination.TemplateVariableName = source.TemplateVariableName;
            destination.HasBeenPublished = source.HasBeenPublished;
            destination.MdoListName = source.MdoListName;
            // Runs after the copies for the same reason as in the other direction.
            CustomConverters.FromServices87(source, destination);
        }
        return destination;
    }

    public static ZenreTix.Services87.UserDefinedFieldInfo[] ToServices87(this ZenreTix.CRM.Services.UserDefinedFieldInfo[] source)
    {
        if (source == null) { return null; }
        // Sized to the input. An empty input gives an empty result, and a null element yields a
        // null slot through the single-object method.
        var destination = new ZenreTix.Services87.UserDefinedFieldInfo[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            destination[i] = source[i].ToServices87();
        }
        return destination;
    }

    public static ZenreTix.CRM.Services.UserDefinedFieldInfo[] FromServices87(this ZenreTix.Services87.UserDefinedFieldInfo[] source)
    {
        if (source == null) { return null; }
        // Mirrors the array method above in the opposite direction.
        var destination = new ZenreTix.CRM.Services.UserDefinedFieldInfo[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            destination[i] = source[i].FromServices87();
        }
        return destination;
    }
}
