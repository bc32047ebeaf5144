/*
 * Forwards table-right and function-right queries and diary checks to the InnerAgent member
 * inherited from AgentBase. TableRight results go through CustomConverters.ToServices85 rather
 * than a converter of their own. String arrays and bools are returned as given.
 */
using System;

using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85
{
  public class SentryAgent : AgentBase<ZenreTix.CRM.Services.ISentryAgent>, ISentryAgent
  {
    public TableRight GetNewTableRight(string tableName)
    {
      return CustomConverters.ToServices85(InnerAgent.GetNewTableRight(tableName));
    }
    
    public TableRight GetTableRightByOwnership(string tableName, int contactGroupId, int contactAssociateId)
    {
      // tableName and both ids are forwarded unchanged; only the TableRight result is converted.
      return CustomConverters.ToServices85(InnerAgent.GetTableRightByOwnership(tableName, contactGroupId, contactAssociateId));
    }
    
    public String[] GetFunctionRights()
    {
      return InnerAgent.GetFunctionRights();
    }
    
    public Boolean HasFunctionRight(string functionRight)
    {
      return InnerAgent.HasFunctionRight(functionRight);
    }
    
    public Boolean CanCreateAppointmentInAssociateDiaries(int[] associateIds)
    {
      return InnerAgent.CanCreateAppointmentInAssociateDiaries(associateIds);
    }
    
    public Boolean CanCreateAppointmentInAllDiaries()
    {
      return InnerAgent.CanCreateAppointmentInAllDiaries();
    }
    
  }
}
