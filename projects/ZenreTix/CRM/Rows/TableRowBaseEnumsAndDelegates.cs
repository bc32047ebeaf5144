/*
 * Declares the row defaulting strategy flags, the names of field validation rules, and the
 * delegates for table value changes, typed field changes and row loads.
 */
using System;

namespace ZenreTix.CRM.Rows
{
    [Flags]
    public enum DefaulterStrategy
    {
        None = 0,
        DefaultValues = 1,
        AllocateNumbers = 2,
        /// <summary>
        /// 3 is DefaultValues | AllocateNumbers (1 | 2), so CreateNew carries both bits and a
        /// HasFlag check for either one succeeds.
        /// </summary>
        CreateNew = 3,

        // The other names callers give the same strategies: no defaults, the default values only,
        // the numbers only, or everything a new row gets.
        NullValues = None, NoDefaults = None, NoDefaulting = None, DoNotUseDefaults = None, Empty = None,
        DoNothing = None, DefaultEmpty = None, BlankValues = None,
        Default = DefaultValues, OnlyValueTypes = DefaultValues, ValueAndForeignKey = DefaultValues,
        CannotBeBlank = DefaultValues, OnlyNullValues = DefaultValues, OnlyEmpty = DefaultValues, IfNew = DefaultValues,
        AfterSave = DefaultValues, UseRights = DefaultValues, UseFieldRights = DefaultValues,
        CurrentAssociate = DefaultValues, Local = DefaultValues, LocalAndRemote = DefaultValues,
        /// <summary>
        /// Populate is the only alias of AllocateNumbers.
        /// </summary>
        Populate = AllocateNumbers,
        AllDefaults = CreateNew, DefaultConfigured = CreateNew, Full = CreateNew, UseAll = CreateNew,
        EverythingGlobal = CreateNew, EverythingContact = CreateNew, EverythingCustom = CreateNew, Explicit = CreateNew,
        /// <summary>
        /// Aliases share their base member's value, so Enum.ToString may print any name in that
        /// group.
        /// </summary>
        LookupFields = CreateNew, Native = CreateNew, AllFields = CreateNew
    }

    public enum FieldValidationRule
    {
        StringLength,
        NotNullable,
        Mandatory
    }

    /// <summary>
    /// Receives the persisted, current and incoming values as object, together with the owning row
    /// and its field metadata.
    /// </summary>
    public delegate void OnTableValueChange(TableRowBase fieldOwner, ZenreTix.Data.SQL.FieldInfo field, object persistedValue, object currentValue, object newValue);

    public delegate void OnFieldChange<TValue>(TableRowBase fieldOwner, TValue persistedValue, TValue currentValue, TValue newValue);

    public delegate void OnRowLoad(ZenreTix.Data.SoDataReader reader);
}
