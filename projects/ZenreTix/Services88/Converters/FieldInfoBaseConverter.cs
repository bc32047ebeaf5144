/*
 * Converts field definitions between the CRM service types and the Services88 types while
 * preserving the concrete field subtype. The single-object entry points delegate to the SubClass
 * methods, which test the runtime type and call the matching subtype converter. Each subtype
 * converter sets its own properties and then calls the two-argument overloads here to copy the
 * shared base properties into its result. A source whose type matches none of the listed subtypes
 * becomes a plain FieldInfoBase carrying just the base properties. The array methods run each
 * element through the same dispatch, so a mixed array keeps each element's subtype.
 */
using System;
using System.Runtime.CompilerServices;

namespace ZenreTix.Services88.Converters;

public static class FieldInfoBaseConverter
{
    public static FieldInfoBase ToServices88(this ZenreTix.CRM.Services.FieldInfoBase source)
    {
        if (source == null)
            return null;

        // Goes through the dispatcher instead of copying base fields, so a subtype instance held
        // as a FieldInfoBase still converts to the matching subtype.
        return source.ToServices88SubClass();
    }
    
    public static ZenreTix.CRM.Services.FieldInfoBase FromServices88(this FieldInfoBase source)
    {
        if (source == null)
            return null;

        return source.FromServices88SubClass();
    }
    
    /// <summary>
    /// Copies the shared base properties into a target the caller has already created; target must
    /// not be null because every line writes through it. Subtype converters call this after setting
    /// their own properties, and the dispatcher's fallback branch calls it on a bare FieldInfoBase.
    /// </summary>
    public static void ToServices88(this ZenreTix.CRM.Services.FieldInfoBase source, FieldInfoBase target)
    {
        // FieldType is the one base property that goes through its own conversion instead of a
        // direct assignment.
        target.FieldType = source.FieldType.ToServices88();
        target.FieldName = source.FieldName;
        target.DisplayName = source.DisplayName;
        target.Description = source.Description;
        target.ShortLabel = source.ShortLabel;
        target.HideLabel = source.HideLabel;
        target.HideField = source.HideField;
        target.IsIndexed = source.IsIndexed;
        target.IsMandatory = source.IsMandatory;
        target.IsReadOnly = source.IsReadOnly;
        target.IsExternal = source.IsExternal;
        target.Rank = source.Rank;
        target.TemplateVariableName = source.TemplateVariableName;
    }
    
    /// <summary>
    /// Reverses the copy above using the same property list. A property added to one overload must
    /// also be added to the other, or it is lost on a round trip.
    /// </summary>
    public static void FromServices88(this FieldInfoBase source, ZenreTix.CRM.Services.FieldInfoBase target)
    {
        target.FieldType = source.FieldType.FromServices88();
        target.FieldName = source.FieldName;
        target.DisplayName = source.DisplayName;
        target.Description = source.Description;
        target.ShortLabel = source.ShortLabel;
        target.HideLabel = source.HideLabel;
        target.HideField = source.HideField;
        target.IsIndexed = source.IsIndexed;
        target.IsMandatory = source.IsMandatory;
        target.IsReadOnly = source.IsReadOnly;
        target.IsExternal = source.IsExternal;
        target.Rank = source.Rank;
        target.TemplateVariableName = source.TemplateVariableName;
    }
    
    /// <summary>
    /// Does conversion on the base class and any sub classes.
    /// </summary>
    public static FieldInfoBase ToServices88SubClass(this ZenreTix.CRM.Services.FieldInfoBase source)
    {
        if (source == null)
            return null;

        // The type tests below are tried in order and the first match wins. A subtype that derives
        // from another listed subtype must therefore be tested before it, or it would convert as
        // its parent.
        FieldInfoBase result = null;
        
        // handle sub-classes first
        if (source is ZenreTix.CRM.Services.FieldInfoAttachment source1)
            result = source1.ToServices88();
        else if (source is ZenreTix.CRM.Services.FieldInfoBlob source2)
            result = source2.ToServices88();
        else if (source is ZenreTix.CRM.Services.FieldInfoBool source3)
            result = source3.ToServices88();
        else if (source is ZenreTix.CRM.Services.FieldInfoDate source4)
            result = source4.ToServices88();
        else if (source is ZenreTix.CRM.Services.FieldInfoDateTime source5)
            result = source5.ToServices88();
        else if (source is ZenreTix.CRM.Services.FieldInfoDecimal source6)
            result = source6.ToServices88();
        else if (source is ZenreTix.CRM.Services.FieldInfoDynamicLink source7)
            result = source7.ToServices88();
        else if (source is ZenreTix.CRM.Services.FieldInfoInt source8)
            result = source8.ToServices88();
        else if (source is ZenreTix.CRM.Services.FieldInfoMdoList source9)
            result = source9.ToServices88();
        else if (source is ZenreTix.CRM.Services.FieldInfoListText source10)
            result = source10.ToServices88();
        else if (source is ZenreTix.CRM.Services.FieldInfoLongText source11)
            result = source11.ToServices88();
        else if (source is ZenreTix.CRM.Services.FieldInfoRelation source12)
            result = source12.ToServices88();
        else if (source is ZenreTix.CRM.Services.FieldInfoShortText source13)
            result = source13.ToServices88();
        else if (source is ZenreTix.CRM.Services.FieldInfoTime source14)
            result = source14.ToServices88();
        else if (source is ZenreTix.CRM.Services.FieldInfoTimeSpan source15)
            result = source15.ToServices88();
        else if (source != null)
        {
            // handle base-class last
            result = new FieldInfoBase();
            // Fallback for FieldInfoBase itself and for any subtype not listed above. The result
            // is a plain FieldInfoBase, so subtype-only properties are not carried over.
            source.ToServices88(result);
        }
        else
            throw new ArgumentOutOfRangeException(nameof(source), "ToServices88SubClass source " + source.GetType().FullName + " was not a recognized sub-class of " +  typeof(ZenreTix.CRM.Services.FieldInfoBase).FullName);
        
        return result;
    }
    
    /// <summary>
    /// Does conversion on the base class and any sub classes.
    /// </summary>
    public static ZenreTix.CRM.Services.FieldInfoBase FromServices88SubClass(this FieldInfoBase source)
    {
        if (source == null)
            return null;

        // Mirrors ToServices88SubClass in the opposite direction. The subtype list and its order
        // should be kept the same in both methods so a field converts back to the subtype it came
        // from.
        ZenreTix.CRM.Services.FieldInfoBase result = null;
        
        // handle sub-classes first
        if (source is FieldInfoAttachment source1)
            result = source1.FromServices88();
        else if (source is FieldInfoBlob source2)
            result = source2.FromServices88();
        else if (source is FieldInfoBool source3)
            result = source3.FromServices88();
        else if (source is FieldInfoDate source4)
            result = source4.FromServices88();
        else if (source is FieldInfoDateTime source5)
            result = source5.FromServices88();
        else if (source is FieldInfoDecimal source6)
            result = source6.FromServices88();
        else if (source is FieldInfoDynamicLink source7)
            result = source7.FromServices88();
        else if (source is FieldInfoInt source8)
            result = source8.FromServices88();
        else if (source is FieldInfoMdoList source9)
            result = source9.FromServices88();
        else if (source is FieldInfoListText source10)
            result = source10.FromServices88();
        else if (source is FieldInfoLongText source11)
            result = source11.FromServices88();
        else if (source is FieldInfoRelation source12)
            result = source12.FromServices88();
        else if (source is FieldInfoShortText source13)
            result = source13.FromServices88();
        else if (source is FieldInfoTime source14)
            result = source14.FromServices88();
        else if (source is FieldInfoTimeSpan source15)
            result = source15.FromServices88();
        else if (source != null)
        {
            // handle base-class last
            result = new ZenreTix.CRM.Services.FieldInfoBase();
            // Unmatched Services88 subtypes fall back to a CRM FieldInfoBase carrying only the
            // base properties.
            source.FromServices88(result);
        }
        else
            throw new ArgumentOutOfRangeException(nameof(source), "FromServices88 source " + source.GetType().FullName + " was not a recognized sub-class of " + typeof(FieldInfoBase).Name);

        return result;
    }
    
    public static FieldInfoBase[] ToServices88(this ZenreTix.CRM.Services.FieldInfoBase[] source)
    {
        if (source == null)
            return null;

        // Unlike the per-subtype array converters, this loop holds elements by their base type and
        // routes each one through the dispatcher, so a FieldInfoBool entry comes out as a
        // FieldInfoBool. Null entries are stored as null.
        var retval = new FieldInfoBase[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            var item = source[i];
            if (item == null)
            {
                retval[i] = null;
                continue;
            }

            retval[i] = item.ToServices88SubClass();
        }

        return retval;
    }

    public static ZenreTix.CRM.Services.FieldInfoBase[] FromServices88(this FieldInfoBase[] source)
    {
        if (source == null)
            return null;

        // Uses the same element-wise dispatch in the reverse direction, so output length and order
        // match the input.
        var retval = new ZenreTix.CRM.Services.FieldInfoBase[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            var item = source[i];
            if (item == null)
            {
                retval[i] = null;
                continue;
            }

            retval[i] = item.FromServices88SubClass();
        }

        return retval;
    }
}
