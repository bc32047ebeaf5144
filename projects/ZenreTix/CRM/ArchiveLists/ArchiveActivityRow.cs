/*
 * Gives typed, read-only access to one archive row of activity data. Each property fetches a
 * column's display value through the inherited GetDisplayValue, using the column-name constants as
 * keys. Text-like columns are returned as they are. Dates and numeric ids are converted with the
 * CultureDataFormatter parsers, and the completed flag is compared against a literal. No property
 * caches a value, so every read fetches and parses again.
 */
using System;
using ZenreTix.CRM.Globalization;

namespace ZenreTix.CRM.ArchiveLists;

public class ArchiveActivityRow : ArchiveRow
{
    public const string ColumnCompleted = "completed";
    public const string ColumnIcon = "icon";
    public const string ColumnDate = "date";
    public const string ColumnTime = "time";
    public const string ColumnType = "type";
    public const string ColumnRecordType = "recordType";
    public const string ColumnRecordTypeText = "recordTypeText";
    public const string ColumnText = "text";
    public const string ColumnAssociateId = "associateId";
    public const string ColumnContactId = "contactId";
    public const string ColumnPersonId = "personId";
    public const string ColumnProjectId = "projectId";
    public const string ColumnSaleId = "saleId";
    public const string ColumnVisibleFor = "visibleFor";
    public const string ColumnUpdatedBy = "updatedBy";
    public const string ColumnUpdatedDate = "updatedDate";
    public const string ColumnRegisteredBy = "registeredBy";
    public const string ColumnRegisteredDate = "registeredDate";

    public bool Completed
    {
        get
        {
            // Only the exact text "1" counts as completed; "0", an empty string, null or any other
            // text yields false.
            return GetDisplayValue(ColumnCompleted) == "1";
        }
    }

    public string Icon
    {
        get
        {
            return GetDisplayValue(ColumnIcon);
        }
    }

    public DateTime Date
    {
        get
        {
            return CultureDataFormatter.ParseEncodedDate(GetDisplayValue(ColumnDate));
        }
    }

    public DateTime Time
    {
        get
        {
            // Time uses the same encoded-date parser as Date, so it is returned as a DateTime
            // rather than a separate time-of-day type.
            return CultureDataFormatter.ParseEncodedDate(GetDisplayValue(ColumnTime));
        }
    }

    public string Type
    {
        get
        {
            return GetDisplayValue(ColumnType);
        }
    }

    public string Text
    {
        get
        {
            return GetDisplayValue(ColumnText);
        }
    }

    public string AssociateId
    {
        get
        {
            // AssociateId is returned as raw text, unlike the contact, person, project and sale
            // ids below, which are parsed to int.
            return GetDisplayValue(ColumnAssociateId);
        }
    }

    public int ContactId
    {
        get
        {
            // What an empty or malformed column gives here depends entirely on ParseEncodedInt.
            return CultureDataFormatter.ParseEncodedInt(GetDisplayValue(ColumnContactId));
        }
    }

    public int PersonId
    {
        get
        {
            return CultureDataFormatter.ParseEncodedInt(GetDisplayValue(ColumnPersonId));
        }
    }

    public int ProjectId
    {
        get
        {
            return CultureDataFormatter.ParseEncodedInt(GetDisplayValue(ColumnProjectId));
        }
    }

    public int SaleId
    {
        get
        {
            return CultureDataFormatter.ParseEncodedInt(GetDisplayValue(ColumnSaleId));
        }
    }

    public string VisibleFor
    {
        get
        {
            return GetDisplayValue(ColumnVisibleFor);
        }
    }

    public override string ToString()
    {
        // Adds no behaviour and defers to ArchiveRow's own text form.
        return base.ToString();
    }
}
