using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix;
using ZenreTix.Exceptions;
using ZenreTix.SoSysLogAccess;

namespace ZenreTix.CRM.Rows
{
   /// <summary>
   /// This is a plain holder of public fields with the same columns and defaults as the row, with
   /// no change tracking. A new instance has zero numeric fields and DateTime.MinValue dates,
   /// matching a new row's values.
   /// </summary>
   [ExcludeFromCodeCoverage]
   public class RelationDefinitionGroupLinkRecordData
   {
      /// <summary>
      /// ReldefgrouplinkId
      /// </summary>
      public int ReldefgrouplinkId;

      /// <summary>
      /// <see cref="ZenreTix.CRM.Rows.RelationDefinitionInfo.ReldefId">RelationDefinitionInfo.ReldefId</see>
      /// </summary>
      public int ReldefId;

      /// <summary>
      /// <see cref="ZenreTix.CRM.Rows.RelationDefinitionGroupInfo.GroupId">RelationDefinitionGroupInfo.GroupId</see>
      /// </summary>
      public int GroupId;

      /// <summary>
      /// Registered
      /// </summary>
      public DateTime Registered = DateTime.MinValue;

      /// <summary>
      /// <see cref="ZenreTix.CRM.Rows.AssociateInfo.AssociateId">AssociateInfo.AssociateId</see>
      /// </summary>
      public int RegisteredAssociateId;

      /// <summary>
      /// Updated
      /// </summary>
      public DateTime Updated = DateTime.MinValue;

      /// <summary>
      /// <see cref="ZenreTix.CRM.Rows.AssociateInfo.AssociateId">AssociateInfo.AssociateId</see>
      /// </summary>
      public int UpdatedAssociateId;

      /// <summary>
      /// UpdatedCount
      /// </summary>
      public short UpdatedCount;

   }
}
