/*
 * Holds one UDContactSmall record as plain public fields: an Int32 identifier, sixty Int32 fields
 * named Long01 to Long60, forty String fields and ten Double fields, 111 fields in all. The class
 * has no methods or constructor, so outside code does all filling and reading by setting the
 * fields directly. Its names and grouping match one for one the fields that
 * UDContactSmallRow.Validate passes to the row validator, in the same order.
 */
using System;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Instrumentation;
using ZenreTix.Import;
using ZenreTix.AppServer;
using ZenreTix.Util;
using ZenreTix.Data.SO;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.ExceptionHandling;
#pragma warning disable 618 // Disable warning CS0618: Type or member is obsolete
#pragma warning disable 1591

namespace ZenreTix.CRM.Rows
{
    #region UDContactSmallRecordData
    /// <summary>
    /// Coverage tools skip this class because of ExcludeFromCodeCoverage. A new instance starts
    /// with every number at zero and every string empty.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class UDContactSmallRecordData
    {
        /// <summary>
        /// Defaults to 0 until assigned, so this class alone cannot tell an unset identifier from a
        /// real identifier of 0.
        /// </summary>
        public Int32 UdcontactSmallId;
        /// <summary>
        /// Long01 through Long60 are declared Int32, so each holds values from -2147483648 to
        /// 2147483647 and starts at 0.
        /// </summary>
        public Int32 Long01;
        public Int32 Long02;
        public Int32 Long03;
        public Int32 Long04;
        public Int32 Long05;
        public Int32 Long06;
        public Int32 Long07;
        public Int32 Long08;
        public Int32 Long09;
        public Int32 Long10;
        public Int32 Long11;
        public Int32 Long12;
        public Int32 Long13;
        public Int32 Long14;
        public Int32 Long15;
        public Int32 Long16;
        public Int32 Long17;
        public Int32 Long18;
        public Int32 Long19;
        public Int32 Long20;
        public Int32 Long21;
        public Int32 Long22;
        public Int32 Long23;
        public Int32 Long24;
        public Int32 Long25;
        public Int32 Long26;
        public Int32 Long27;
        public Int32 Long28;
        public Int32 Long29;
        public Int32 Long30;
        public Int32 Long31;
        public Int32 Long32;
        public Int32 Long33;
        public Int32 Long34;
        public Int32 Long35;
        public Int32 Long36;
        public Int32 Long37;
        public Int32 Long38;
        public Int32 Long39;
        public Int32 Long40;
        public Int32 Long41;
        public Int32 Long42;
        public Int32 Long43;
        public Int32 Long44;
        public Int32 Long45;
        public Int32 Long46;
        public Int32 Long47;
        public Int32 Long48;
        public Int32 Long49;
        public Int32 Long50;
        public Int32 Long51;
        public Int32 Long52;
        public Int32 Long53;
        public Int32 Long54;
        public Int32 Long55;
        public Int32 Long56;
        public Int32 Long57;
        public Int32 Long58;
        public Int32 Long59;
        public Int32 Long60;
        /// <summary>
        /// String01 through String40 start as string.Empty rather than null, so a freshly created
        /// record can be read without null checks. Nothing here stops outside code from assigning
        /// null later.
        /// </summary>
        public String String01 = string.Empty;
        public String String02 = string.Empty;
        public String String03 = string.Empty;
        public String String04 = string.Empty;
        public String String05 = string.Empty;
        public String String06 = string.Empty;
        public String String07 = string.Empty;
        public String String08 = string.Empty;
        public String String09 = string.Empty;
        public String String10 = string.Empty;
        public String String11 = string.Empty;
        public String String12 = string.Empty;
        public String String13 = string.Empty;
        public String String14 = string.Empty;
        public String String15 = string.Empty;
        public String String16 = string.Empty;
        public String String17 = string.Empty;
        public String String18 = string.Empty;
        public String String19 = string.Empty;
        public String String20 = string.Empty;
        public String String21 = string.Empty;
        public String String22 = string.Empty;
        public String String23 = string.Empty;
        public String String24 = string.Empty;
        public String String25 = string.Empty;
        public String String26 = string.Empty;
        public String String27 = string.Empty;
        public String String28 = string.Empty;
        public String String29 = string.Empty;
        public String String30 = string.Empty;
        public String String31 = string.Empty;
        public String String32 = string.Empty;
        public String String33 = string.Empty;
        public String String34 = string.Empty;
        public String String35 = string.Empty;
        public String String36 = string.Empty;
        public String String37 = string.Empty;
        public String String38 = string.Empty;
        public String String39 = string.Empty;
        public String String40 = string.Empty;
        /// <summary>
        /// Double01 through Double10 start at 0.0. Being Double, they can also hold NaN or an
        /// infinity if one is assigned.
        /// </summary>
        public Double Double01;
        public Double Double02;
        public Double Double03;
        public Double Double04;
        public Double Double05;
        public Double Double06;
        public Double Double07;
        public Double Double08;
        public Double Double09;
        public Double Double10;
    }
    #endregion
}
#pragma warning restore 618 // Enable warning CS0618: Type or member is obsolete
#pragma warning restore 1591
