/*
 * Holds one access record's column values as plain public fields with no logic. The fields cover
 * the ERP connection, associate and user group the record concerns, the two short flags CanConnect
 * and CanCreateERP, and the registration and update stamps. The two DateTime fields start at
 * DateTime.MinValue and the numeric fields start at zero.
 */
#region Using Directives

using System;
using ZenreTix;
using ZenreTix.Design;
using ZenreTix.Globalization;
using ZenreTix.Collections;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.Diagnostics;
using ZenreTix.Utilities;
using ZenreTix.Text;
using ZenreTix.Contracts.Exceptions;
using ZenreTix.Associates;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Database;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rights;
using ZenreTix.CRM.Logic.Validation;
using ZenreTix.CRM.Logic.Helpers;
using ZenreTix.CRM.Logic;
#endregion Using Directives

namespace ZenreTix.CRM.Rows;

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ErpConnectionAccessRecordData
{
    public DateTime Registered = DateTime.MinValue;
    public DateTime Updated = DateTime.MinValue;
    public int ErpConnectionAccessId;
    public int ErpConnectionId;
    public int AssociateId;
    public int UserGroupId;
    public short CanConnect;
    public short CanCreateERP;
    public int RegisteredAssociateId;
    public int UpdatedAssociateId;
    public short UpdatedCount;
}
