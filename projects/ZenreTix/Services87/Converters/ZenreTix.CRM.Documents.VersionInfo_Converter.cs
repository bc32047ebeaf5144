/*
 * Translates document version records between the CRM document model and the Services87 model in
 * both directions, one object or a whole array at a time. Each single-object method builds a new
 * destination and copies the properties across by name, and the array methods delegate every
 * element to those. The only value reshaped on the way is the check-in date, whose DateTimeKind is
 * reset to Unspecified when heading to Services87.
 */
namespace ZenreTix.Services87.Converters;

using System;

public static class VersionInfoConverter
{
    public static ZenreTix.Services87.VersionInfo ToServices87(this ZenreTix.CRM.Documents.VersionInfo source)
    {
        if (source == null) { return null; }
        var destination = new ZenreTix.Services87.VersionInfo();
        {
            destination.ExternalReference = source.ExternalReference;
            destination.DocumentId = source.DocumentId;
            destination.VersionId = source.VersionId;
            // SpecifyKind only relabels the kind and leaves the ticks alone: a UTC check-in at
            // 14:30 still reads 14:30, but it is no longer marked as UTC.
            destination.CheckedInDate = DateTime.SpecifyKind(source.CheckedInDate, DateTimeKind.Unspecified);
            destination.CheckedInByName = source.CheckedInByName;
            destination.CheckedInByAssociateId = source.CheckedInByAssociateId;
            destination.Description = source.Description;
            destination.DisplayText = source.DisplayText;
            destination.ExtraFields = source.ExtraFields;
        }
        return destination;
    }

    public static ZenreTix.CRM.Documents.VersionInfo FromServices87(this ZenreTix.Services87.VersionInfo source)
    {
        if (source == null) { return null; }
        var destination = new ZenreTix.CRM.Documents.VersionInfo();
        {
            destination.ExternalReference = source.ExternalReference;
            destination.DocumentId = source.DocumentId;
            destination.VersionId = source.VersionId;
            // The reverse copy keeps whatever DateTimeKind the Services87 value carries, so a
            // value that went out through ToServices87 comes back as Unspecified.
            destination.CheckedInDate = source.CheckedInDate;
            destination.CheckedInByName = source.CheckedInByName;
            destination.CheckedInByAssociateId = source.CheckedInByAssociateId;
            destination.Description = source.Description;
            destination.DisplayText = source.DisplayText;
            destination.ExtraFields = source.ExtraFields;
        }
        return destination;
    }

    public static ZenreTix.Services87.VersionInfo[] ToServices87(this ZenreTix.CRM.Documents.VersionInfo[] source)
    {
        if (source == null) { return null; }
        // The result has the same length and order as the input. An empty array gives an empty
        // array, and a null element becomes a null slot because the single-object converter
        // returns null for it.
        var destination = new ZenreTix.Services87.VersionInfo[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            destination[i] = source[i].ToServices87();
        }
        return destination;
    }

    public static ZenreTix.CRM.Documents.VersionInfo[] FromServices87(this ZenreTix.Services87.VersionInfo[] source)
    {
        if (source == null) { return null; }
        var destination = new ZenreTix.CRM.Documents.VersionInfo[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            destination[i] = source[i].FromServices87();
        }
        return destination;
    }
}
