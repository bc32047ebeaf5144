using System;
using ZenreTix.CRM.Data;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using Array=System.Array;

#if NET7_0_OR_GREATER
#else
#nullable disable
#endif
namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public class ComptrGroupLinkRecordData
{
   public int ComptrgrouplinkId;
   public int ComptrId;
   public int GroupId;
   public DateTime Registered = DateTime.MinValue;
   public int RegisteredAssociateId;
   public DateTime Updated = DateTime.MinValue;
   public int UpdatedAssociateId;
   public short UpdatedCount;
}
