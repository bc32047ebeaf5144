using System;
using ZenreTix.CRM.Services;


namespace ZenreTix.Services85.Converters;

/// <summary>
/// Converts ActivityFilter between the current service types and the Services85 types.
/// All methods in this script are extension methods to simplify converting instances of multiple types
/// </summary>
public static class ActivityFilterConverter
{

    /// <summary>
    /// Converts from the current version to the Services85 version
    /// </summary>
    public static ActivityFilter ToServices85(this ZenreTix.CRM.Services.ActivityFilter source)
    {
        // A null filter maps to null.
        if (source is null)
        {
            return null;
        }
        var target = new ActivityFilter()
        {
            FromDate = DateTime.SpecifyKind(source.FromDate, DateTimeKind.Unspecified), 
            ToDate = DateTime.SpecifyKind(source.ToDate, DateTimeKind.Unspecified), 
            AssociateList = source.AssociateList.ToServices85(),
            GroupList = source.GroupList.ToServices85(),
            FutureDateList = source.FutureDateList.ToServices85()
        };
        ((ZenreTix.CRM.Services.Carrier)source).ToServices85((Carrier)target);
        return target;
    }

    /// <summary>
    /// Converts from the Services85 version to the current version
    /// </summary>
    public static ZenreTix.CRM.Services.ActivityFilter FromServices85(this ActivityFilter source)
    {
        // A null filter maps to null.
        if (source is null)
        {
            return null;
        }
        var target = new ZenreTix.CRM.Services.ActivityFilter()
        {
            FromDate = source.FromDate, 
            ToDate = source.ToDate, 
            AssociateList = source.AssociateList.FromServices85(),
            GroupList = source.GroupList.FromServices85(),
            FutureDateList = source.FutureDateList.FromServices85()
        };
        ((Carrier)source).FromServices85((ZenreTix.CRM.Services.Carrier)target);

        return target;
    }

    /// <summary>
    /// Converts a list of ActivityFilter from the current version to the Services85 version
    /// </summary>
    public static ActivityFilter[] ToServices85(this ZenreTix.CRM.Services.ActivityFilter[] source)
    {
        // A null array maps to null.
        if (source is null)
        {
            return null;
        }
        var result = new ActivityFilter[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            // Each filter's dates are normalized individually by the single-item overload.
            result[i] = source[i].ToServices85();
        }
        return result;
    }

    /// <summary>
    /// Converts a list of ActivityFilter from the Services85 version to the current version
    /// </summary>
    public static ZenreTix.CRM.Services.ActivityFilter[] FromServices85(this ActivityFilter[] source)
    {
        // A null array maps to null.
        if (source is null)
        {
            return null;
        }
        var result = new ZenreTix.CRM.Services.ActivityFilter[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            // The order and length of the array are kept.
            result[i] = source[i].FromServices85();
        }
        return result;
    }

}
