/*
 * Plain holder for one PersPosHeadingLink record as public fields: the key, the two linked ids,
 * the registered and updated timestamps with their associate ids, and an Int16 update count.
 */
using System;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;
using ZenreTix.Data.SQL;
using ZenreTix.Record;
using ZenreTix.CRM;
using ZenreTix.CRM.Language;
using ZenreTix.Globalization;
using ZenreTix;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Rows;

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class PersPosHeadingLinkRecordData
{
	public int PersposheadinglinkId;
	public int PersPosId;
	public int HeadingId;
	public DateTime Registered = DateTime.MinValue;
	public int RegisteredAssociateId;
	public DateTime Updated = DateTime.MinValue;
	public int UpdatedAssociateId;
	public System.Int16 UpdatedCount;
}
