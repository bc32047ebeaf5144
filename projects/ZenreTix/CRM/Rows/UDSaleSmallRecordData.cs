/*
 * Carries the values of one record as plain public fields with no behaviour: an integer
 * identifier, sixty int fields, forty strings and ten doubles. There are no properties,
 * constructor or checks, so callers assign and read the fields directly, and any shape or range
 * rule has to be enforced by the code that fills them.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// The attribute keeps this field-only type out of code coverage results.
/// </summary>
[ExcludeFromCodeCoverage]
public class UDSaleSmallRecordData
{
    /// <summary>
    /// Record identifier; it defaults to 0 until assigned, and the type itself cannot tell a real 0
    /// from a value that was never set.
    /// </summary>
    public int UdsalesmallId;
    /// <summary>
    /// Numbered Long01 through Long60 but declared int, so each holds a 32-bit value; all of them
    /// start at 0.
    /// </summary>
    public int Long01;
    public int Long02;
    public int Long03;
    public int Long04;
    public int Long05;
    public int Long06;
    public int Long07;
    public int Long08;
    public int Long09;
    public int Long10;
    public int Long11;
    public int Long12;
    public int Long13;
    public int Long14;
    public int Long15;
    public int Long16;
    public int Long17;
    public int Long18;
    public int Long19;
    public int Long20;
    public int Long21;
    public int Long22;
    public int Long23;
    public int Long24;
    public int Long25;
    public int Long26;
    public int Long27;
    public int Long28;
    public int Long29;
    public int Long30;
    public int Long31;
    public int Long32;
    public int Long33;
    public int Long34;
    public int Long35;
    public int Long36;
    public int Long37;
    public int Long38;
    public int Long39;
    public int Long40;
    public int Long41;
    public int Long42;
    public int Long43;
    public int Long44;
    public int Long45;
    public int Long46;
    public int Long47;
    public int Long48;
    public int Long49;
    public int Long50;
    public int Long51;
    public int Long52;
    public int Long53;
    public int Long54;
    public int Long55;
    public int Long56;
    public int Long57;
    public int Long58;
    public int Long59;
    public int Long60;
    /// <summary>
    /// The strings start as string.Empty rather than null, so a freshly created record can be read
    /// without null checks, although a caller may still assign null to any of them.
    /// </summary>
    public string String01 = string.Empty;
    public string String02 = string.Empty;
    public string String03 = string.Empty;
    public string String04 = string.Empty;
    public string String05 = string.Empty;
    public string String06 = string.Empty;
    public string String07 = string.Empty;
    public string String08 = string.Empty;
    public string String09 = string.Empty;
    public string String10 = string.Empty;
    public string String11 = string.Empty;
    public string String12 = string.Empty;
    public string String13 = string.Empty;
    public string String14 = string.Empty;
    public string String15 = string.Empty;
    public string String16 = string.Empty;
    public string String17 = string.Empty;
    public string String18 = string.Empty;
    public string String19 = string.Empty;
    public string String20 = string.Empty;
    public string String21 = string.Empty;
    public string String22 = string.Empty;
    public string String23 = string.Empty;
    public string String24 = string.Empty;
    public string String25 = string.Empty;
    public string String26 = string.Empty;
    public string String27 = string.Empty;
    public string String28 = string.Empty;
    public string String29 = string.Empty;
    public string String30 = string.Empty;
    public string String31 = string.Empty;
    public string String32 = string.Empty;
    public string String33 = string.Empty;
    public string String34 = string.Empty;
    public string String35 = string.Empty;
    public string String36 = string.Empty;
    public string String37 = string.Empty;
    public string String38 = string.Empty;
    public string String39 = string.Empty;
    public string String40 = string.Empty;
    /// <summary>
    /// The ten doubles start at 0.0 like the ints; nothing in this type marks whether a value was
    /// ever set.
    /// </summary>
    public double Double01;
    public double Double02;
    public double Double03;
    public double Double04;
    public double Double05;
    public double Double06;
    public double Double07;
    public double Double08;
    public double Double09;
    public double Double10;
}
