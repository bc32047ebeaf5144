namespace ZenreTix.CRM
{
    /// <summary>
    /// Access level of a field in the user interface; Mandatory and ReadOnly change what the user
    /// may or must enter.
    /// </summary>
    public enum FieldAccessInfo
    {
        Normal,
        Mandatory,
        ReadOnly,

        // The ErpSync field keys' names for a field the user may write: Normal.
        Write = Normal,
        ReadWrite = Normal
    }
}
