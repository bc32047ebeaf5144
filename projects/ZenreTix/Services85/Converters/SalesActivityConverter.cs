using ZenreTix.CRM.Services;


namespace ZenreTix.Services85.Converters;

/// <summary>
/// Converts SalesActivity between the current service types and the Services85 types.
/// All methods in this script are extension methods to simplify converting instances of multiple types
/// </summary>
public static class SalesActivityConverter
{

    /// <summary>
    /// Converts from the current version to the Services85 version
    /// </summary>
    public static SalesActivity ToServices85(this ZenreTix.CRM.Services.SalesActivity source)
    {
        // A null activity maps to null. Each nested member then converts through its own overload,
        // and those overloads also map null to null.
        if (source is null)
        {
            return null;
        }
        var target = new SalesActivity()
        {
            RequestedContacts = source.RequestedContacts.ToServices85(),
            RequestedPerson = source.RequestedPerson.ToServices85(),
            SalesRep = source.SalesRep.ToServices85()
        };
        ((ZenreTix.CRM.Services.Carrier)source).ToServices85((Carrier)target);
        return target;
    }

    /// <summary>
    /// Converts from the Services85 version to the current version
    /// </summary>
    public static ZenreTix.CRM.Services.SalesActivity FromServices85(this SalesActivity source)
    {
        // A null activity maps to null.
        if (source is null)
        {
            return null;
        }
        var target = new ZenreTix.CRM.Services.SalesActivity()
        {
            RequestedContacts = source.RequestedContacts.FromServices85(),
            RequestedPerson = source.RequestedPerson.FromServices85(),
            SalesRep = source.SalesRep.FromServices85()
        };
        ((Carrier)source).FromServices85((ZenreTix.CRM.Services.Carrier)target);

        return target;
    }

    /// <summary>
    /// Converts a list of SalesActivity from the current version to the Services85 version
    /// </summary>
    public static SalesActivity[] ToServices85(this ZenreTix.CRM.Services.SalesActivity[] source)
    {
        // A null array maps to null.
        if (source is null)
        {
            return null;
        }
        var result = new SalesActivity[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            // Null elements are carried through as null.
            result[i] = source[i].ToServices85();
        }
        return result;
    }

    /// <summary>
    /// Converts a list of SalesActivity from the Services85 version to the current version
    /// </summary>
    public static ZenreTix.CRM.Services.SalesActivity[] FromServices85(this SalesActivity[] source)
    {
        // A null array maps to null.
        if (source is null)
        {
            return null;
        }
        var result = new ZenreTix.CRM.Services.SalesActivity[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            // The order of the elements is kept.
            result[i] = source[i].FromServices85();
        }
        return result;
    }

}
