using System;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// A class containing the value of each field in a row of the Snapshot table.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class SnapshotRecordData
{
    #region Constructors
    public SnapshotRecordData()
    {
    }
    #endregion
    #region Public Fields
    /// <summary>
    /// Defaults mirror a new row: key 0, CreatedAt DateTime.MinValue and an empty comment instead
    /// of null.
    /// </summary>
    public int SnapshotId;
    public DateTime CreatedAt = DateTime.MinValue;
    public string UserComment = string.Empty;
    #endregion
}
