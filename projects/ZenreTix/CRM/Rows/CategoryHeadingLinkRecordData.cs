/*
 * Plain holder with one public field for each of the eight values that CategoryHeadingLinkRow
 * tracks; both DateTime fields start at DateTime.MinValue and the numeric ones at zero.
 */
using System;


using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Exceptions;

using System.Diagnostics.CodeAnalysis;


namespace ZenreTix.CRM.Rows
{
[ExcludeFromCodeCoverage]
public class CategoryHeadingLinkRecordData
{

#region Public Fields
public int CategoryheadinglinkId;
public int CategoryId;
public int HeadingId;
public DateTime Registered = DateTime.MinValue;
public int RegisteredAssociateId;
public DateTime Updated = DateTime.MinValue;
public int UpdatedAssociateId;
public short UpdatedCount;
#endregion
}
}
