/*
 * Describes a named, labelled text field whose value can be read and set, and which exposes a
 * length, an address type and formatting flags.
 */
using System;

using ZenreTix.Data;

namespace ZenreTix.CRM.Globalization;

/// <summary>
/// Each flag is a distinct power of two, so options combine with OR; for example, UcaseAll |
/// CountryPrefix is 9, and None (0) means no option is set.
/// </summary>
[Flags]
public enum FormattedFieldFlags
{
    None = 0,
    UcaseAll = 1,
    UcaseWords = 2,
    UcaseInitial = 4,
    CountryPrefix = 8,
    AddPrefixWithDash = 16,
}

public interface IFormattedField
{
    string Name { get; }
    string Value { get; set; }
    string Tooltip { get; }
    string Label { get; }
    int ValueLength { get; }
    AddressType AddressType { get; }
    FormattedFieldFlags Flags { get; }
}
