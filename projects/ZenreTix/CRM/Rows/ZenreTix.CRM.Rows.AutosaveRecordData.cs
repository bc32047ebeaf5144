using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Represents Autosave record data.
/// </summary>
[ExcludeFromCodeCoverage]
public class AutosaveRecordData
{
    /// <summary/>
    public int AutosaveId;

    /// <summary/>
    public int ContentType;

    /// <summary/>
    public int IndexId = -1;

    /// <summary/>
    public DateTime CreatedAt = DateTime.MinValue;

    /// <summary/>
    public string Data = string.Empty;
}
