using System;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Services.Implementation.BL;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Events;
using ZenreTix.CRM.Services.Implementation;

namespace ZenreTix.CRM.Services.Implementation {
  [ZenreTix.CRM.Services.Reflection.AgentLocalAttribute( typeof( ZenreTix.CRM.Services.IFindAgent ) )]
  [System.CodeDom.Compiler.GeneratedCode( "NetServer Generator Tool", "1.0" )]
  public class FindAgentLocal :
     ZenreTix.CRM.Services.IFindAgent {
    public FindAgentLocal() {
    }
    public ZenreTix.CRM.Services.CriteriaInformation GetCriteriaInformation( string storageType, string providerName, string storageKey, string[] staticColumns ) {
      using( ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall( "Find", "GetCriteriaInformation",
      new string[] { "storageType", "providerName", "storageKey", "staticColumns" },
      new object[] { storageType, providerName, storageKey, staticColumns } ) ) {
        try {
          object obj = null;
          SendEventArguments sendEventArguments = new SendEventArguments();
          sendEventArguments.ArgumentTypes = new Type[]{
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String[] )};
          sendEventArguments.Arguments = new object[] {
                    storageType,
                    providerName,
                    storageKey,
                    staticColumns };
          sendEventArguments.ReturnType = typeof( ZenreTix.CRM.Services.CriteriaInformation );
          SoEventManager.SendEvent( "BeforeGetCriteriaInformation", false, ref obj, ref sendEventArguments );
          ZenreTix.CRM.Services.CriteriaInformation returnValue = ZenreTix.CRM.Services.Implementation.BL.FindImplementation.GetCriteriaInformation( (string)( (object[])sendEventArguments.Arguments )[ 0 ], (string)( (object[])sendEventArguments.Arguments )[ 1 ], (string)( (object[])sendEventArguments.Arguments )[ 2 ], (string[])( (object[])sendEventArguments.Arguments )[ 3 ] );
          sendEventArguments.ReturnValue = returnValue;
          SoEventManager.SendEvent( "AfterGetCriteriaInformation", false, ref obj, ref sendEventArguments );
          returnValue = (ZenreTix.CRM.Services.CriteriaInformation)sendEventArguments.ReturnValue;
          serviceLogContext.SetReturnValue( (object)returnValue );
          SoEventManager.SendEvent( "AfterGetCriteriaInformationAsync", true, ref obj, ref sendEventArguments );
          return returnValue;
        } catch( Exception exception ) {
          throw new ZenreTix.Exceptions.SoException( "Service call Find.GetCriteriaInformation failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), exception );
        }
      }
    }
    public ZenreTix.CRM.Services.CriteriaInformation GetCriteriaInformationWithContext( string storageType, string providerName, string storageKey, string[] staticColumns, string context ) {
      using( ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall( "Find", "GetCriteriaInformationWithContext",
      new string[] { "storageType", "providerName", "storageKey", "staticColumns", "context" },
      new object[] { storageType, providerName, storageKey, staticColumns, context } ) ) {
        try {
          object obj = null;
          SendEventArguments sendEventArguments = new SendEventArguments();
          sendEventArguments.ArgumentTypes = new Type[]{
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String[] ),
                    typeof( System.String )};
          sendEventArguments.Arguments = new object[] {
                    storageType,
                    providerName,
                    storageKey,
                    staticColumns,
                    context };
          sendEventArguments.ReturnType = typeof( ZenreTix.CRM.Services.CriteriaInformation );
          SoEventManager.SendEvent( "BeforeGetCriteriaInformationWithContext", false, ref obj, ref sendEventArguments );
          ZenreTix.CRM.Services.CriteriaInformation returnValue = ZenreTix.CRM.Services.Implementation.BL.FindImplementation.GetCriteriaInformationWithContext( (string)( (object[])sendEventArguments.Arguments )[ 0 ], (string)( (object[])sendEventArguments.Arguments )[ 1 ], (string)( (object[])sendEventArguments.Arguments )[ 2 ], (string[])( (object[])sendEventArguments.Arguments )[ 3 ], (string)( (object[])sendEventArguments.Arguments )[ 4 ] );
          sendEventArguments.ReturnValue = returnValue;
          SoEventManager.SendEvent( "AfterGetCriteriaInformationWithContext", false, ref obj, ref sendEventArguments );
          returnValue = (ZenreTix.CRM.Services.CriteriaInformation)sendEventArguments.ReturnValue;
          serviceLogContext.SetReturnValue( (object)returnValue );
          SoEventManager.SendEvent( "AfterGetCriteriaInformationWithContextAsync", true, ref obj, ref sendEventArguments );
          return returnValue;
        } catch( Exception exception ) {
          throw new ZenreTix.Exceptions.SoException( "Service call Find.GetCriteriaInformationWithContext failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), exception );
        }
      }
    }
    public void SaveRestrictions( string storageType, string providerName, string storageKey, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restrictions ) {
      using( ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall( "Find", "SaveRestrictions",
      new string[] { "storageType", "providerName", "storageKey", "restrictions" },
      new object[] { storageType, providerName, storageKey, restrictions } ) ) {
        try {
          object obj = null;
          SendEventArguments sendEventArguments = new SendEventArguments();
          sendEventArguments.ArgumentTypes = new Type[]{
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] )};
          sendEventArguments.Arguments = new object[] {
                    storageType,
                    providerName,
                    storageKey,
                    restrictions };
          sendEventArguments.ReturnType = typeof( void );
          SoEventManager.SendEvent( "BeforeSaveRestrictions", false, ref obj, ref sendEventArguments );
          ZenreTix.CRM.Services.Implementation.BL.FindImplementation.SaveRestrictions( (string)( (object[])sendEventArguments.Arguments )[ 0 ], (string)( (object[])sendEventArguments.Arguments )[ 1 ], (string)( (object[])sendEventArguments.Arguments )[ 2 ], (ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[])( (object[])sendEventArguments.Arguments )[ 3 ] );
          SoEventManager.SendEvent( "AfterSaveRestrictions", false, ref obj, ref sendEventArguments );
          SoEventManager.SendEvent( "AfterSaveRestrictionsAsync", true, ref obj, ref sendEventArguments );
          return;
        } catch( Exception exception ) {
          throw new ZenreTix.Exceptions.SoException( "Service call Find.SaveRestrictions failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), exception );
        }
      }
    }
    public void SaveRestrictionsWithContext( string storageType, string providerName, string storageKey, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restrictions, string context ) {
      using( ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall( "Find", "SaveRestrictionsWithContext",
      new string[] { "storageType", "providerName", "storageKey", "restrictions", "context" },
      new object[] { storageType, providerName, storageKey, restrictions, context } ) ) {
        try {
          object obj = null;
          SendEventArguments sendEventArguments = new SendEventArguments();
          sendEventArguments.ArgumentTypes = new Type[]{
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] ),
                    typeof( System.String )};
          sendEventArguments.Arguments = new object[] {
                    storageType,
                    providerName,
                    storageKey,
                    restrictions,
                    context };
          sendEventArguments.ReturnType = typeof( void );
          SoEventManager.SendEvent( "BeforeSaveRestrictionsWithContext", false, ref obj, ref sendEventArguments );
          ZenreTix.CRM.Services.Implementation.BL.FindImplementation.SaveRestrictionsWithContext( (string)( (object[])sendEventArguments.Arguments )[ 0 ], (string)( (object[])sendEventArguments.Arguments )[ 1 ], (string)( (object[])sendEventArguments.Arguments )[ 2 ], (ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[])( (object[])sendEventArguments.Arguments )[ 3 ], (string)( (object[])sendEventArguments.Arguments )[ 4 ] );
          SoEventManager.SendEvent( "AfterSaveRestrictionsWithContext", false, ref obj, ref sendEventArguments );
          SoEventManager.SendEvent( "AfterSaveRestrictionsWithContextAsync", true, ref obj, ref sendEventArguments );
          return;
        } catch( Exception exception ) {
          throw new ZenreTix.Exceptions.SoException( "Service call Find.SaveRestrictionsWithContext failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), exception );
        }
      }
    }
    public void SaveRestrictionGroup( string storageType, string providerName, string storageKey, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup restrictionGroup, string context ) {
      using( ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall( "Find", "SaveRestrictionGroup",
      new string[] { "storageType", "providerName", "storageKey", "restrictionGroup", "context" },
      new object[] { storageType, providerName, storageKey, restrictionGroup, context } ) ) {
        try {
          object obj = null;
          SendEventArguments sendEventArguments = new SendEventArguments();
          sendEventArguments.ArgumentTypes = new Type[]{
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup ),
                    typeof( System.String )};
          sendEventArguments.Arguments = new object[] {
                    storageType,
                    providerName,
                    storageKey,
                    restrictionGroup,
                    context };
          sendEventArguments.ReturnType = typeof( void );
          SoEventManager.SendEvent( "BeforeSaveRestrictionGroup", false, ref obj, ref sendEventArguments );
          ZenreTix.CRM.Services.Implementation.BL.FindImplementation.SaveRestrictionGroup( (string)( (object[])sendEventArguments.Arguments )[ 0 ], (string)( (object[])sendEventArguments.Arguments )[ 1 ], (string)( (object[])sendEventArguments.Arguments )[ 2 ], (ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup)( (object[])sendEventArguments.Arguments )[ 3 ], (string)( (object[])sendEventArguments.Arguments )[ 4 ] );
          SoEventManager.SendEvent( "AfterSaveRestrictionGroup", false, ref obj, ref sendEventArguments );
          SoEventManager.SendEvent( "AfterSaveRestrictionGroupAsync", true, ref obj, ref sendEventArguments );
          return;
        } catch( Exception exception ) {
          throw new ZenreTix.Exceptions.SoException( "Service call Find.SaveRestrictionGroup failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), exception );
        }
      }
    }
    public ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[] SaveRestrictionGroups( string storageType, string providerName, string storageKey, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[] restrictionGroups, string context ) {
      using( ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall( "Find", "SaveRestrictionGroups",
      new string[] { "storageType", "providerName", "storageKey", "restrictionGroups", "context" },
      new object[] { storageType, providerName, storageKey, restrictionGroups, context } ) ) {
        try {
          object obj = null;
          SendEventArguments sendEventArguments = new SendEventArguments();
          sendEventArguments.ArgumentTypes = new Type[]{
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[] ),
                    typeof( System.String )};
          sendEventArguments.Arguments = new object[] {
                    storageType,
                    providerName,
                    storageKey,
                    restrictionGroups,
                    context };
          sendEventArguments.ReturnType = typeof( ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[] );
          SoEventManager.SendEvent( "BeforeSaveRestrictionGroups", false, ref obj, ref sendEventArguments );
          ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[] returnValue = ZenreTix.CRM.Services.Implementation.BL.FindImplementation.SaveRestrictionGroups( (string)( (object[])sendEventArguments.Arguments )[ 0 ], (string)( (object[])sendEventArguments.Arguments )[ 1 ], (string)( (object[])sendEventArguments.Arguments )[ 2 ], (ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[])( (object[])sendEventArguments.Arguments )[ 3 ], (string)( (object[])sendEventArguments.Arguments )[ 4 ] );
          sendEventArguments.ReturnValue = returnValue;
          SoEventManager.SendEvent( "AfterSaveRestrictionGroups", false, ref obj, ref sendEventArguments );
          returnValue = (ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[])sendEventArguments.ReturnValue;
          serviceLogContext.SetReturnValue( (object)returnValue );
          SoEventManager.SendEvent( "AfterSaveRestrictionGroupsAsync", true, ref obj, ref sendEventArguments );
          return returnValue;
        } catch( Exception exception ) {
          throw new ZenreTix.Exceptions.SoException( "Service call Find.SaveRestrictionGroups failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), exception );
        }
      }
    }
    public ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[] GetRestrictionGroups( string storageType, string providerName, string storageKey, string context ) {
      using( ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall( "Find", "GetRestrictionGroups",
      new string[] { "storageType", "providerName", "storageKey", "context" },
      new object[] { storageType, providerName, storageKey, context } ) ) {
        try {
          object obj = null;
          SendEventArguments sendEventArguments = new SendEventArguments();
          sendEventArguments.ArgumentTypes = new Type[]{
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String )};
          sendEventArguments.Arguments = new object[] {
                    storageType,
                    providerName,
                    storageKey,
                    context };
          sendEventArguments.ReturnType = typeof( ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[] );
          SoEventManager.SendEvent( "BeforeGetRestrictionGroups", false, ref obj, ref sendEventArguments );
          ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[] returnValue = ZenreTix.CRM.Services.Implementation.BL.FindImplementation.GetRestrictionGroups( (string)( (object[])sendEventArguments.Arguments )[ 0 ], (string)( (object[])sendEventArguments.Arguments )[ 1 ], (string)( (object[])sendEventArguments.Arguments )[ 2 ], (string)( (object[])sendEventArguments.Arguments )[ 3 ] );
          sendEventArguments.ReturnValue = returnValue;
          SoEventManager.SendEvent( "AfterGetRestrictionGroups", false, ref obj, ref sendEventArguments );
          returnValue = (ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[])sendEventArguments.ReturnValue;
          serviceLogContext.SetReturnValue( (object)returnValue );
          SoEventManager.SendEvent( "AfterGetRestrictionGroupsAsync", true, ref obj, ref sendEventArguments );
          return returnValue;
        } catch( Exception exception ) {
          throw new ZenreTix.Exceptions.SoException( "Service call Find.GetRestrictionGroups failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), exception );
        }
      }
    }
    public ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup GetRestrictionGroup( string storageType, string providerName, string storageKey, int rank, string context ) {
      using( ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall( "Find", "GetRestrictionGroup",
      new string[] { "storageType", "providerName", "storageKey", "rank", "context" },
      new object[] { storageType, providerName, storageKey, rank, context } ) ) {
        try {
          object obj = null;
          SendEventArguments sendEventArguments = new SendEventArguments();
          sendEventArguments.ArgumentTypes = new Type[]{
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.Int32 ),
                    typeof( System.String )};
          sendEventArguments.Arguments = new object[] {
                    storageType,
                    providerName,
                    storageKey,
                    rank,
                    context };
          sendEventArguments.ReturnType = typeof( ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup );
          SoEventManager.SendEvent( "BeforeGetRestrictionGroup", false, ref obj, ref sendEventArguments );
          ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup returnValue = ZenreTix.CRM.Services.Implementation.BL.FindImplementation.GetRestrictionGroup( (string)( (object[])sendEventArguments.Arguments )[ 0 ], (string)( (object[])sendEventArguments.Arguments )[ 1 ], (string)( (object[])sendEventArguments.Arguments )[ 2 ], (int)( (object[])sendEventArguments.Arguments )[ 3 ], (string)( (object[])sendEventArguments.Arguments )[ 4 ] );
          sendEventArguments.ReturnValue = returnValue;
          SoEventManager.SendEvent( "AfterGetRestrictionGroup", false, ref obj, ref sendEventArguments );
          returnValue = (ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup)sendEventArguments.ReturnValue;
          serviceLogContext.SetReturnValue( (object)returnValue );
          SoEventManager.SendEvent( "AfterGetRestrictionGroupAsync", true, ref obj, ref sendEventArguments );
          return returnValue;
        } catch( Exception exception ) {
          throw new ZenreTix.Exceptions.SoException( "Service call Find.GetRestrictionGroup failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), exception );
        }
      }
    }
    public ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup CreateRestrictionGroup( string storageType, string providerName, string storageKey, string context ) {
      using( ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall( "Find", "CreateRestrictionGroup",
      new string[] { "storageType", "providerName", "storageKey", "context" },
      new object[] { storageType, providerName, storageKey, context } ) ) {
        try {
          object obj = null;
          SendEventArguments sendEventArguments = new SendEventArguments();
          sendEventArguments.ArgumentTypes = new Type[]{
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String )};
          sendEventArguments.Arguments = new object[] {
                    storageType,
                    providerName,
                    storageKey,
                    context };
          sendEventArguments.ReturnType = typeof( ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup );
          SoEventManager.SendEvent( "BeforeCreateRestrictionGroup", false, ref obj, ref sendEventArguments );
          ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup returnValue = ZenreTix.CRM.Services.Implementation.BL.FindImplementation.CreateRestrictionGroup( (string)( (object[])sendEventArguments.Arguments )[ 0 ], (string)( (object[])sendEventArguments.Arguments )[ 1 ], (string)( (object[])sendEventArguments.Arguments )[ 2 ], (string)( (object[])sendEventArguments.Arguments )[ 3 ] );
          sendEventArguments.ReturnValue = returnValue;
          SoEventManager.SendEvent( "AfterCreateRestrictionGroup", false, ref obj, ref sendEventArguments );
          returnValue = (ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup)sendEventArguments.ReturnValue;
          serviceLogContext.SetReturnValue( (object)returnValue );
          SoEventManager.SendEvent( "AfterCreateRestrictionGroupAsync", true, ref obj, ref sendEventArguments );
          return returnValue;
        } catch( Exception exception ) {
          throw new ZenreTix.Exceptions.SoException( "Service call Find.CreateRestrictionGroup failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), exception );
        }
      }
    }
    public void DeleteRestrictionGroup( string storageType, string providerName, string storageKey, int rank, string context ) {
      using( ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall( "Find", "DeleteRestrictionGroup",
      new string[] { "storageType", "providerName", "storageKey", "rank", "context" },
      new object[] { storageType, providerName, storageKey, rank, context } ) ) {
        try {
          object obj = null;
          SendEventArguments sendEventArguments = new SendEventArguments();
          sendEventArguments.ArgumentTypes = new Type[]{
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.Int32 ),
                    typeof( System.String )};
          sendEventArguments.Arguments = new object[] {
                    storageType,
                    providerName,
                    storageKey,
                    rank,
                    context };
          sendEventArguments.ReturnType = typeof( void );
          SoEventManager.SendEvent( "BeforeDeleteRestrictionGroup", false, ref obj, ref sendEventArguments );
          ZenreTix.CRM.Services.Implementation.BL.FindImplementation.DeleteRestrictionGroup( (string)( (object[])sendEventArguments.Arguments )[ 0 ], (string)( (object[])sendEventArguments.Arguments )[ 1 ], (string)( (object[])sendEventArguments.Arguments )[ 2 ], (int)( (object[])sendEventArguments.Arguments )[ 3 ], (string)( (object[])sendEventArguments.Arguments )[ 4 ] );
          SoEventManager.SendEvent( "AfterDeleteRestrictionGroup", false, ref obj, ref sendEventArguments );
          SoEventManager.SendEvent( "AfterDeleteRestrictionGroupAsync", true, ref obj, ref sendEventArguments );
          return;
        } catch( Exception exception ) {
          throw new ZenreTix.Exceptions.SoException( "Service call Find.DeleteRestrictionGroup failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), exception );
        }
      }
    }
    public ZenreTix.CRM.Services.CriteriaInformation SaveRestrictionsAndGetCriteriaInformation( string storageType, string providerName, string storageKey, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restrictions, string[] staticColumns ) {
      using( ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall( "Find", "SaveRestrictionsAndGetCriteriaInformation",
      new string[] { "storageType", "providerName", "storageKey", "restrictions", "staticColumns" },
      new object[] { storageType, providerName, storageKey, restrictions, staticColumns } ) ) {
        try {
          object obj = null;
          SendEventArguments sendEventArguments = new SendEventArguments();
          sendEventArguments.ArgumentTypes = new Type[]{
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] ),
                    typeof( System.String[] )};
          sendEventArguments.Arguments = new object[] {
                    storageType,
                    providerName,
                    storageKey,
                    restrictions,
                    staticColumns };
          sendEventArguments.ReturnType = typeof( ZenreTix.CRM.Services.CriteriaInformation );
          SoEventManager.SendEvent( "BeforeSaveRestrictionsAndGetCriteriaInformation", false, ref obj, ref sendEventArguments );
          ZenreTix.CRM.Services.CriteriaInformation returnValue = ZenreTix.CRM.Services.Implementation.BL.FindImplementation.SaveRestrictionsAndGetCriteriaInformation( (string)( (object[])sendEventArguments.Arguments )[ 0 ], (string)( (object[])sendEventArguments.Arguments )[ 1 ], (string)( (object[])sendEventArguments.Arguments )[ 2 ], (ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[])( (object[])sendEventArguments.Arguments )[ 3 ], (string[])( (object[])sendEventArguments.Arguments )[ 4 ] );
          sendEventArguments.ReturnValue = returnValue;
          SoEventManager.SendEvent( "AfterSaveRestrictionsAndGetCriteriaInformation", false, ref obj, ref sendEventArguments );
          returnValue = (ZenreTix.CRM.Services.CriteriaInformation)sendEventArguments.ReturnValue;
          serviceLogContext.SetReturnValue( (object)returnValue );
          SoEventManager.SendEvent( "AfterSaveRestrictionsAndGetCriteriaInformationAsync", true, ref obj, ref sendEventArguments );
          return returnValue;
        } catch( Exception exception ) {
          throw new ZenreTix.Exceptions.SoException( "Service call Find.SaveRestrictionsAndGetCriteriaInformation failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), exception );
        }
      }
    }
    public ZenreTix.CRM.Services.FindResults Find( string storageType, string providerName, string storageKey, int pageSize, int pageNumber ) {
      using( ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall( "Find", "Find",
      new string[] { "storageType", "providerName", "storageKey", "pageSize", "pageNumber" },
      new object[] { storageType, providerName, storageKey, pageSize, pageNumber } ) ) {
        try {
          object obj = null;
          SendEventArguments sendEventArguments = new SendEventArguments();
          sendEventArguments.ArgumentTypes = new Type[]{
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.Int32 ),
                    typeof( System.Int32 )};
          sendEventArguments.Arguments = new object[] {
                    storageType,
                    providerName,
                    storageKey,
                    pageSize,
                    pageNumber };
          sendEventArguments.ReturnType = typeof( ZenreTix.CRM.Services.FindResults );
          SoEventManager.SendEvent( "BeforeFind", false, ref obj, ref sendEventArguments );
          ZenreTix.CRM.Services.FindResults returnValue = ZenreTix.CRM.Services.Implementation.BL.FindImplementation.Find( (string)( (object[])sendEventArguments.Arguments )[ 0 ], (string)( (object[])sendEventArguments.Arguments )[ 1 ], (string)( (object[])sendEventArguments.Arguments )[ 2 ], (int)( (object[])sendEventArguments.Arguments )[ 3 ], (int)( (object[])sendEventArguments.Arguments )[ 4 ] );
          sendEventArguments.ReturnValue = returnValue;
          SoEventManager.SendEvent( "AfterFind", false, ref obj, ref sendEventArguments );
          returnValue = (ZenreTix.CRM.Services.FindResults)sendEventArguments.ReturnValue;
          serviceLogContext.SetReturnValue( (object)returnValue );
          SoEventManager.SendEvent( "AfterFindAsync", true, ref obj, ref sendEventArguments );
          return returnValue;
        } catch( Exception exception ) {
          throw new ZenreTix.Exceptions.SoException( "Service call Find.Find failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), exception );
        }
      }
    }
    public ZenreTix.CRM.Services.FindResults FindFromRestrictions( ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restrictions, string providerName, int pageSize, int pageNumber ) {
      using( ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall( "Find", "FindFromRestrictions",
      new string[] { "restrictions", "providerName", "pageSize", "pageNumber" },
      new object[] { restrictions, providerName, pageSize, pageNumber } ) ) {
        try {
          object obj = null;
          SendEventArguments sendEventArguments = new SendEventArguments();
          sendEventArguments.ArgumentTypes = new Type[]{
                    typeof( ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] ),
                    typeof( System.String ),
                    typeof( System.Int32 ),
                    typeof( System.Int32 )};
          sendEventArguments.Arguments = new object[] {
                    restrictions,
                    providerName,
                    pageSize,
                    pageNumber };
          sendEventArguments.ReturnType = typeof( ZenreTix.CRM.Services.FindResults );
          SoEventManager.SendEvent( "BeforeFindFromRestrictions", false, ref obj, ref sendEventArguments );
          ZenreTix.CRM.Services.FindResults returnValue = ZenreTix.CRM.Services.Implementation.BL.FindImplementation.FindFromRestrictions( (ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[])( (object[])sendEventArguments.Arguments )[ 0 ], (string)( (object[])sendEventArguments.Arguments )[ 1 ], (int)( (object[])sendEventArguments.Arguments )[ 2 ], (int)( (object[])sendEventArguments.Arguments )[ 3 ] );
          sendEventArguments.ReturnValue = returnValue;
          SoEventManager.SendEvent( "AfterFindFromRestrictions", false, ref obj, ref sendEventArguments );
          returnValue = (ZenreTix.CRM.Services.FindResults)sendEventArguments.ReturnValue;
          serviceLogContext.SetReturnValue( (object)returnValue );
          SoEventManager.SendEvent( "AfterFindFromRestrictionsAsync", true, ref obj, ref sendEventArguments );
          return returnValue;
        } catch( Exception exception ) {
          throw new ZenreTix.Exceptions.SoException( "Service call Find.FindFromRestrictions failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), exception );
        }
      }
    }
    public ZenreTix.CRM.Services.FindResults FindFromRestrictionsColumns( ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, int pageSize, int pageNumber ) {
      using( ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall( "Find", "FindFromRestrictionsColumns",
      new string[] { "restrictions", "providerName", "desiredColumns", "pageSize", "pageNumber" },
      new object[] { restrictions, providerName, desiredColumns, pageSize, pageNumber } ) ) {
        try {
          object obj = null;
          SendEventArguments sendEventArguments = new SendEventArguments();
          sendEventArguments.ArgumentTypes = new Type[]{
                    typeof( ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] ),
                    typeof( System.String ),
                    typeof( System.String[] ),
                    typeof( System.Int32 ),
                    typeof( System.Int32 )};
          sendEventArguments.Arguments = new object[] {
                    restrictions,
                    providerName,
                    desiredColumns,
                    pageSize,
                    pageNumber };
          sendEventArguments.ReturnType = typeof( ZenreTix.CRM.Services.FindResults );
          SoEventManager.SendEvent( "BeforeFindFromRestrictionsColumns", false, ref obj, ref sendEventArguments );
          ZenreTix.CRM.Services.FindResults returnValue = ZenreTix.CRM.Services.Implementation.BL.FindImplementation.FindFromRestrictionsColumns( (ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[])( (object[])sendEventArguments.Arguments )[ 0 ], (string)( (object[])sendEventArguments.Arguments )[ 1 ], (string[])( (object[])sendEventArguments.Arguments )[ 2 ], (int)( (object[])sendEventArguments.Arguments )[ 3 ], (int)( (object[])sendEventArguments.Arguments )[ 4 ] );
          sendEventArguments.ReturnValue = returnValue;
          SoEventManager.SendEvent( "AfterFindFromRestrictionsColumns", false, ref obj, ref sendEventArguments );
          returnValue = (ZenreTix.CRM.Services.FindResults)sendEventArguments.ReturnValue;
          serviceLogContext.SetReturnValue( (object)returnValue );
          SoEventManager.SendEvent( "AfterFindFromRestrictionsColumnsAsync", true, ref obj, ref sendEventArguments );
          return returnValue;
        } catch( Exception exception ) {
          throw new ZenreTix.Exceptions.SoException( "Service call Find.FindFromRestrictionsColumns failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), exception );
        }
      }
    }
    public string[] GetAvailableRestrictionColumns( string storageType, string providerName ) {
      using( ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall( "Find", "GetAvailableRestrictionColumns",
      new string[] { "storageType", "providerName" },
      new object[] { storageType, providerName } ) ) {
        try {
          object obj = null;
          SendEventArguments sendEventArguments = new SendEventArguments();
          sendEventArguments.ArgumentTypes = new Type[]{
                    typeof( System.String ),
                    typeof( System.String )};
          sendEventArguments.Arguments = new object[] {
                    storageType,
                    providerName };
          sendEventArguments.ReturnType = typeof( System.String[] );
          SoEventManager.SendEvent( "BeforeGetAvailableRestrictionColumns", false, ref obj, ref sendEventArguments );
          string[] returnValue = ZenreTix.CRM.Services.Implementation.BL.FindImplementation.GetAvailableRestrictionColumns( (string)( (object[])sendEventArguments.Arguments )[ 0 ], (string)( (object[])sendEventArguments.Arguments )[ 1 ] );
          sendEventArguments.ReturnValue = returnValue;
          SoEventManager.SendEvent( "AfterGetAvailableRestrictionColumns", false, ref obj, ref sendEventArguments );
          returnValue = (System.String[])sendEventArguments.ReturnValue;
          serviceLogContext.SetReturnValue( (object)returnValue );
          SoEventManager.SendEvent( "AfterGetAvailableRestrictionColumnsAsync", true, ref obj, ref sendEventArguments );
          return returnValue;
        } catch( Exception exception ) {
          throw new ZenreTix.Exceptions.SoException( "Service call Find.GetAvailableRestrictionColumns failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), exception );
        }
      }
    }
    public ZenreTix.CRM.Services.CriteriaInformation GetSpecifiedCriteriaInformationWithDefaults( string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns ) {
      using( ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall( "Find", "GetSpecifiedCriteriaInformationWithDefaults",
      new string[] { "storageType", "providerName", "storageKey", "desiredColumnNames", "staticColumns" },
      new object[] { storageType, providerName, storageKey, desiredColumnNames, staticColumns } ) ) {
        try {
          object obj = null;
          SendEventArguments sendEventArguments = new SendEventArguments();
          sendEventArguments.ArgumentTypes = new Type[]{
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String[] ),
                    typeof( System.String[] )};
          sendEventArguments.Arguments = new object[] {
                    storageType,
                    providerName,
                    storageKey,
                    desiredColumnNames,
                    staticColumns };
          sendEventArguments.ReturnType = typeof( ZenreTix.CRM.Services.CriteriaInformation );
          SoEventManager.SendEvent( "BeforeGetSpecifiedCriteriaInformationWithDefaults", false, ref obj, ref sendEventArguments );
          ZenreTix.CRM.Services.CriteriaInformation returnValue = ZenreTix.CRM.Services.Implementation.BL.FindImplementation.GetSpecifiedCriteriaInformationWithDefaults( (string)( (object[])sendEventArguments.Arguments )[ 0 ], (string)( (object[])sendEventArguments.Arguments )[ 1 ], (string)( (object[])sendEventArguments.Arguments )[ 2 ], (string[])( (object[])sendEventArguments.Arguments )[ 3 ], (string[])( (object[])sendEventArguments.Arguments )[ 4 ] );
          sendEventArguments.ReturnValue = returnValue;
          SoEventManager.SendEvent( "AfterGetSpecifiedCriteriaInformationWithDefaults", false, ref obj, ref sendEventArguments );
          returnValue = (ZenreTix.CRM.Services.CriteriaInformation)sendEventArguments.ReturnValue;
          serviceLogContext.SetReturnValue( (object)returnValue );
          SoEventManager.SendEvent( "AfterGetSpecifiedCriteriaInformationWithDefaultsAsync", true, ref obj, ref sendEventArguments );
          return returnValue;
        } catch( Exception exception ) {
          throw new ZenreTix.Exceptions.SoException( "Service call Find.GetSpecifiedCriteriaInformationWithDefaults failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), exception );
        }
      }
    }
    public ZenreTix.CRM.Services.CriteriaInformation GetSpecifiedCriteriaInformationWithDefaultsWithContext( string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns, string context ) {
      using( ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall( "Find", "GetSpecifiedCriteriaInformationWithDefaultsWithContext",
      new string[] { "storageType", "providerName", "storageKey", "desiredColumnNames", "staticColumns", "context" },
      new object[] { storageType, providerName, storageKey, desiredColumnNames, staticColumns, context } ) ) {
        try {
          object obj = null;
          SendEventArguments sendEventArguments = new SendEventArguments();
          sendEventArguments.ArgumentTypes = new Type[]{
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String[] ),
                    typeof( System.String[] ),
                    typeof( System.String )};
          sendEventArguments.Arguments = new object[] {
                    storageType,
                    providerName,
                    storageKey,
                    desiredColumnNames,
                    staticColumns,
                    context };
          sendEventArguments.ReturnType = typeof( ZenreTix.CRM.Services.CriteriaInformation );
          SoEventManager.SendEvent( "BeforeGetSpecifiedCriteriaInformationWithDefaultsWithContext", false, ref obj, ref sendEventArguments );
          ZenreTix.CRM.Services.CriteriaInformation returnValue = ZenreTix.CRM.Services.Implementation.BL.FindImplementation.GetSpecifiedCriteriaInformationWithDefaultsWithContext( (string)( (object[])sendEventArguments.Arguments )[ 0 ], (string)( (object[])sendEventArguments.Arguments )[ 1 ], (string)( (object[])sendEventArguments.Arguments )[ 2 ], (string[])( (object[])sendEventArguments.Arguments )[ 3 ], (string[])( (object[])sendEventArguments.Arguments )[ 4 ], (string)( (object[])sendEventArguments.Arguments )[ 5 ] );
          sendEventArguments.ReturnValue = returnValue;
          SoEventManager.SendEvent( "AfterGetSpecifiedCriteriaInformationWithDefaultsWithContext", false, ref obj, ref sendEventArguments );
          returnValue = (ZenreTix.CRM.Services.CriteriaInformation)sendEventArguments.ReturnValue;
          serviceLogContext.SetReturnValue( (object)returnValue );
          SoEventManager.SendEvent( "AfterGetSpecifiedCriteriaInformationWithDefaultsWithContextAsync", true, ref obj, ref sendEventArguments );
          return returnValue;
        } catch( Exception exception ) {
          throw new ZenreTix.Exceptions.SoException( "Service call Find.GetSpecifiedCriteriaInformationWithDefaultsWithContext failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), exception );
        }
      }
    }
    public ZenreTix.CRM.Services.FindResults FindFromRestrictionsColumnsOrderBy( ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] orderBy, int pageSize, int pageNumber ) {
      using( ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall( "Find", "FindFromRestrictionsColumnsOrderBy",
      new string[] { "restrictions", "providerName", "desiredColumns", "orderBy", "pageSize", "pageNumber" },
      new object[] { restrictions, providerName, desiredColumns, orderBy, pageSize, pageNumber } ) ) {
        try {
          object obj = null;
          SendEventArguments sendEventArguments = new SendEventArguments();
          sendEventArguments.ArgumentTypes = new Type[]{
                    typeof( ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] ),
                    typeof( System.String ),
                    typeof( System.String[] ),
                    typeof( ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] ),
                    typeof( System.Int32 ),
                    typeof( System.Int32 )};
          sendEventArguments.Arguments = new object[] {
                    restrictions,
                    providerName,
                    desiredColumns,
                    orderBy,
                    pageSize,
                    pageNumber };
          sendEventArguments.ReturnType = typeof( ZenreTix.CRM.Services.FindResults );
          SoEventManager.SendEvent( "BeforeFindFromRestrictionsColumnsOrderBy", false, ref obj, ref sendEventArguments );
          ZenreTix.CRM.Services.FindResults returnValue = ZenreTix.CRM.Services.Implementation.BL.FindImplementation.FindFromRestrictionsColumnsOrderBy( (ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[])( (object[])sendEventArguments.Arguments )[ 0 ], (string)( (object[])sendEventArguments.Arguments )[ 1 ], (string[])( (object[])sendEventArguments.Arguments )[ 2 ], (ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[])( (object[])sendEventArguments.Arguments )[ 3 ], (int)( (object[])sendEventArguments.Arguments )[ 4 ], (int)( (object[])sendEventArguments.Arguments )[ 5 ] );
          sendEventArguments.ReturnValue = returnValue;
          SoEventManager.SendEvent( "AfterFindFromRestrictionsColumnsOrderBy", false, ref obj, ref sendEventArguments );
          returnValue = (ZenreTix.CRM.Services.FindResults)sendEventArguments.ReturnValue;
          serviceLogContext.SetReturnValue( (object)returnValue );
          SoEventManager.SendEvent( "AfterFindFromRestrictionsColumnsOrderByAsync", true, ref obj, ref sendEventArguments );
          return returnValue;
        } catch( Exception exception ) {
          throw new ZenreTix.Exceptions.SoException( "Service call Find.FindFromRestrictionsColumnsOrderBy failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), exception );
        }
      }
    }
    public ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[] GetDefaultDesiredColumns( string storageType, string providerName, string storageKey ) {
      using( ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall( "Find", "GetDefaultDesiredColumns",
      new string[] { "storageType", "providerName", "storageKey" },
      new object[] { storageType, providerName, storageKey } ) ) {
        try {
          object obj = null;
          SendEventArguments sendEventArguments = new SendEventArguments();
          sendEventArguments.ArgumentTypes = new Type[]{
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String )};
          sendEventArguments.Arguments = new object[] {
                    storageType,
                    providerName,
                    storageKey };
          sendEventArguments.ReturnType = typeof( ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[] );
          SoEventManager.SendEvent( "BeforeGetDefaultDesiredColumns", false, ref obj, ref sendEventArguments );
          ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[] returnValue = ZenreTix.CRM.Services.Implementation.BL.FindImplementation.GetDefaultDesiredColumns( (string)( (object[])sendEventArguments.Arguments )[ 0 ], (string)( (object[])sendEventArguments.Arguments )[ 1 ], (string)( (object[])sendEventArguments.Arguments )[ 2 ] );
          sendEventArguments.ReturnValue = returnValue;
          SoEventManager.SendEvent( "AfterGetDefaultDesiredColumns", false, ref obj, ref sendEventArguments );
          returnValue = (ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[])sendEventArguments.ReturnValue;
          serviceLogContext.SetReturnValue( (object)returnValue );
          SoEventManager.SendEvent( "AfterGetDefaultDesiredColumnsAsync", true, ref obj, ref sendEventArguments );
          return returnValue;
        } catch( Exception exception ) {
          throw new ZenreTix.Exceptions.SoException( "Service call Find.GetDefaultDesiredColumns failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), exception );
        }
      }
    }
    public ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] GetDefaultOrderBy( string storageType, string providerName, string storageKey ) {
      using( ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall( "Find", "GetDefaultOrderBy",
      new string[] { "storageType", "providerName", "storageKey" },
      new object[] { storageType, providerName, storageKey } ) ) {
        try {
          object obj = null;
          SendEventArguments sendEventArguments = new SendEventArguments();
          sendEventArguments.ArgumentTypes = new Type[]{
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String )};
          sendEventArguments.Arguments = new object[] {
                    storageType,
                    providerName,
                    storageKey };
          sendEventArguments.ReturnType = typeof( ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] );
          SoEventManager.SendEvent( "BeforeGetDefaultOrderBy", false, ref obj, ref sendEventArguments );
          ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] returnValue = ZenreTix.CRM.Services.Implementation.BL.FindImplementation.GetDefaultOrderBy( (string)( (object[])sendEventArguments.Arguments )[ 0 ], (string)( (object[])sendEventArguments.Arguments )[ 1 ], (string)( (object[])sendEventArguments.Arguments )[ 2 ] );
          sendEventArguments.ReturnValue = returnValue;
          SoEventManager.SendEvent( "AfterGetDefaultOrderBy", false, ref obj, ref sendEventArguments );
          returnValue = (ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[])sendEventArguments.ReturnValue;
          serviceLogContext.SetReturnValue( (object)returnValue );
          SoEventManager.SendEvent( "AfterGetDefaultOrderByAsync", true, ref obj, ref sendEventArguments );
          return returnValue;
        } catch( Exception exception ) {
          throw new ZenreTix.Exceptions.SoException( "Service call Find.GetDefaultOrderBy failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), exception );
        }
      }
    }
    public ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] PopulateRestrictions( string providerName, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restrictions ) {
      using( ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall( "Find", "PopulateRestrictions",
      new string[] { "providerName", "restrictions" },
      new object[] { providerName, restrictions } ) ) {
        try {
          object obj = null;
          SendEventArguments sendEventArguments = new SendEventArguments();
          sendEventArguments.ArgumentTypes = new Type[]{
                    typeof( System.String ),
                    typeof( ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] )};
          sendEventArguments.Arguments = new object[] {
                    providerName,
                    restrictions };
          sendEventArguments.ReturnType = typeof( ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] );
          SoEventManager.SendEvent( "BeforePopulateRestrictions", false, ref obj, ref sendEventArguments );
          ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] returnValue = ZenreTix.CRM.Services.Implementation.BL.FindImplementation.PopulateRestrictions( (string)( (object[])sendEventArguments.Arguments )[ 0 ], (ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[])( (object[])sendEventArguments.Arguments )[ 1 ] );
          sendEventArguments.ReturnValue = returnValue;
          SoEventManager.SendEvent( "AfterPopulateRestrictions", false, ref obj, ref sendEventArguments );
          returnValue = (ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[])sendEventArguments.ReturnValue;
          serviceLogContext.SetReturnValue( (object)returnValue );
          SoEventManager.SendEvent( "AfterPopulateRestrictionsAsync", true, ref obj, ref sendEventArguments );
          return returnValue;
        } catch( Exception exception ) {
          throw new ZenreTix.Exceptions.SoException( "Service call Find.PopulateRestrictions failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), exception );
        }
      }
    }
    public ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] PopulateRestrictionValues( ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restrictions ) {
      using( ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall( "Find", "PopulateRestrictionValues",
      new string[] { "restrictions" },
      new object[] { restrictions } ) ) {
        try {
          object obj = null;
          SendEventArguments sendEventArguments = new SendEventArguments();
          sendEventArguments.ArgumentTypes = new Type[]{
                    typeof( ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] )};
          sendEventArguments.Arguments = new object[] {
                    restrictions };
          sendEventArguments.ReturnType = typeof( ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] );
          SoEventManager.SendEvent( "BeforePopulateRestrictionValues", false, ref obj, ref sendEventArguments );
          ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] returnValue = ZenreTix.CRM.Services.Implementation.BL.FindImplementation.PopulateRestrictionValues( (ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[])( (object[])sendEventArguments.Arguments )[ 0 ] );
          sendEventArguments.ReturnValue = returnValue;
          SoEventManager.SendEvent( "AfterPopulateRestrictionValues", false, ref obj, ref sendEventArguments );
          returnValue = (ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[])sendEventArguments.ReturnValue;
          serviceLogContext.SetReturnValue( (object)returnValue );
          SoEventManager.SendEvent( "AfterPopulateRestrictionValuesAsync", true, ref obj, ref sendEventArguments );
          return returnValue;
        } catch( Exception exception ) {
          throw new ZenreTix.Exceptions.SoException( "Service call Find.PopulateRestrictionValues failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), exception );
        }
      }
    }
    public ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[] GetDefaultDesiredColumnsFromRestrictions( string providerName, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restrictions ) {
      using( ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall( "Find", "GetDefaultDesiredColumnsFromRestrictions",
      new string[] { "providerName", "restrictions" },
      new object[] { providerName, restrictions } ) ) {
        try {
          object obj = null;
          SendEventArguments sendEventArguments = new SendEventArguments();
          sendEventArguments.ArgumentTypes = new Type[]{
                    typeof( System.String ),
                    typeof( ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] )};
          sendEventArguments.Arguments = new object[] {
                    providerName,
                    restrictions };
          sendEventArguments.ReturnType = typeof( ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[] );
          SoEventManager.SendEvent( "BeforeGetDefaultDesiredColumnsFromRestrictions", false, ref obj, ref sendEventArguments );
          ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[] returnValue = ZenreTix.CRM.Services.Implementation.BL.FindImplementation.GetDefaultDesiredColumnsFromRestrictions( (string)( (object[])sendEventArguments.Arguments )[ 0 ], (ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[])( (object[])sendEventArguments.Arguments )[ 1 ] );
          sendEventArguments.ReturnValue = returnValue;
          SoEventManager.SendEvent( "AfterGetDefaultDesiredColumnsFromRestrictions", false, ref obj, ref sendEventArguments );
          returnValue = (ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[])sendEventArguments.ReturnValue;
          serviceLogContext.SetReturnValue( (object)returnValue );
          SoEventManager.SendEvent( "AfterGetDefaultDesiredColumnsFromRestrictionsAsync", true, ref obj, ref sendEventArguments );
          return returnValue;
        } catch( Exception exception ) {
          throw new ZenreTix.Exceptions.SoException( "Service call Find.GetDefaultDesiredColumnsFromRestrictions failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), exception );
        }
      }
    }
    public ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] GetDefaultOrderByFromDesiredColumns( string providerName, string[] desiredColumns ) {
      using( ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall( "Find", "GetDefaultOrderByFromDesiredColumns",
      new string[] { "providerName", "desiredColumns" },
      new object[] { providerName, desiredColumns } ) ) {
        try {
          object obj = null;
          SendEventArguments sendEventArguments = new SendEventArguments();
          sendEventArguments.ArgumentTypes = new Type[]{
                    typeof( System.String ),
                    typeof( System.String[] )};
          sendEventArguments.Arguments = new object[] {
                    providerName,
                    desiredColumns };
          sendEventArguments.ReturnType = typeof( ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] );
          SoEventManager.SendEvent( "BeforeGetDefaultOrderByFromDesiredColumns", false, ref obj, ref sendEventArguments );
          ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] returnValue = ZenreTix.CRM.Services.Implementation.BL.FindImplementation.GetDefaultOrderByFromDesiredColumns( (string)( (object[])sendEventArguments.Arguments )[ 0 ], (string[])( (object[])sendEventArguments.Arguments )[ 1 ] );
          sendEventArguments.ReturnValue = returnValue;
          SoEventManager.SendEvent( "AfterGetDefaultOrderByFromDesiredColumns", false, ref obj, ref sendEventArguments );
          returnValue = (ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[])sendEventArguments.ReturnValue;
          serviceLogContext.SetReturnValue( (object)returnValue );
          SoEventManager.SendEvent( "AfterGetDefaultOrderByFromDesiredColumnsAsync", true, ref obj, ref sendEventArguments );
          return returnValue;
        } catch( Exception exception ) {
          throw new ZenreTix.Exceptions.SoException( "Service call Find.GetDefaultOrderByFromDesiredColumns failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), exception );
        }
      }
    }
    public ZenreTix.CRM.Services.FindResults FindOrderBy( string storageType, string providerName, string storageKey, int pageSize, int pageNumber, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] orderBy ) {
      using( ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall( "Find", "FindOrderBy",
      new string[] { "storageType", "providerName", "storageKey", "pageSize", "pageNumber", "orderBy" },
      new object[] { storageType, providerName, storageKey, pageSize, pageNumber, orderBy } ) ) {
        try {
          object obj = null;
          SendEventArguments sendEventArguments = new SendEventArguments();
          sendEventArguments.ArgumentTypes = new Type[]{
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.Int32 ),
                    typeof( System.Int32 ),
                    typeof( ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] )};
          sendEventArguments.Arguments = new object[] {
                    storageType,
                    providerName,
                    storageKey,
                    pageSize,
                    pageNumber,
                    orderBy };
          sendEventArguments.ReturnType = typeof( ZenreTix.CRM.Services.FindResults );
          SoEventManager.SendEvent( "BeforeFindOrderBy", false, ref obj, ref sendEventArguments );
          ZenreTix.CRM.Services.FindResults returnValue = ZenreTix.CRM.Services.Implementation.BL.FindImplementation.FindOrderBy( (string)( (object[])sendEventArguments.Arguments )[ 0 ], (string)( (object[])sendEventArguments.Arguments )[ 1 ], (string)( (object[])sendEventArguments.Arguments )[ 2 ], (int)( (object[])sendEventArguments.Arguments )[ 3 ], (int)( (object[])sendEventArguments.Arguments )[ 4 ], (ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[])( (object[])sendEventArguments.Arguments )[ 5 ] );
          sendEventArguments.ReturnValue = returnValue;
          SoEventManager.SendEvent( "AfterFindOrderBy", false, ref obj, ref sendEventArguments );
          returnValue = (ZenreTix.CRM.Services.FindResults)sendEventArguments.ReturnValue;
          serviceLogContext.SetReturnValue( (object)returnValue );
          SoEventManager.SendEvent( "AfterFindOrderByAsync", true, ref obj, ref sendEventArguments );
          return returnValue;
        } catch( Exception exception ) {
          throw new ZenreTix.Exceptions.SoException( "Service call Find.FindOrderBy failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), exception );
        }
      }
    }
    public ZenreTix.CRM.Services.FindResults FindWithExtraRestrictions( string storageType, string providerName, string storageKey, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] extraRestrictions, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] orderBy, string[] desiredColumns, int pageSize, int pageNumber ) {
      using( ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall( "Find", "FindWithExtraRestrictions",
      new string[] { "storageType", "providerName", "storageKey", "extraRestrictions", "orderBy", "desiredColumns", "pageSize", "pageNumber" },
      new object[] { storageType, providerName, storageKey, extraRestrictions, orderBy, desiredColumns, pageSize, pageNumber } ) ) {
        try {
          object obj = null;
          SendEventArguments sendEventArguments = new SendEventArguments();
          sendEventArguments.ArgumentTypes = new Type[]{
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] ),
                    typeof( ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] ),
                    typeof( System.String[] ),
                    typeof( System.Int32 ),
                    typeof( System.Int32 )};
          sendEventArguments.Arguments = new object[] {
                    storageType,
                    providerName,
                    storageKey,
                    extraRestrictions,
                    orderBy,
                    desiredColumns,
                    pageSize,
                    pageNumber };
          sendEventArguments.ReturnType = typeof( ZenreTix.CRM.Services.FindResults );
          SoEventManager.SendEvent( "BeforeFindWithExtraRestrictions", false, ref obj, ref sendEventArguments );
          ZenreTix.CRM.Services.FindResults returnValue = ZenreTix.CRM.Services.Implementation.BL.FindImplementation.FindWithExtraRestrictions( (string)( (object[])sendEventArguments.Arguments )[ 0 ], (string)( (object[])sendEventArguments.Arguments )[ 1 ], (string)( (object[])sendEventArguments.Arguments )[ 2 ], (ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[])( (object[])sendEventArguments.Arguments )[ 3 ], (ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[])( (object[])sendEventArguments.Arguments )[ 4 ], (string[])( (object[])sendEventArguments.Arguments )[ 5 ], (int)( (object[])sendEventArguments.Arguments )[ 6 ], (int)( (object[])sendEventArguments.Arguments )[ 7 ] );
          sendEventArguments.ReturnValue = returnValue;
          SoEventManager.SendEvent( "AfterFindWithExtraRestrictions", false, ref obj, ref sendEventArguments );
          returnValue = (ZenreTix.CRM.Services.FindResults)sendEventArguments.ReturnValue;
          serviceLogContext.SetReturnValue( (object)returnValue );
          SoEventManager.SendEvent( "AfterFindWithExtraRestrictionsAsync", true, ref obj, ref sendEventArguments );
          return returnValue;
        } catch( Exception exception ) {
          throw new ZenreTix.Exceptions.SoException( "Service call Find.FindWithExtraRestrictions failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), exception );
        }
      }
    }
    public ZenreTix.CRM.Services.FindResults FindWithColumns( string storageType, string providerName, string storageKey, string[] desiredColumns, int pageSize, int pageNumber, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] orderBy ) {
      using( ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall( "Find", "FindWithColumns",
      new string[] { "storageType", "providerName", "storageKey", "desiredColumns", "pageSize", "pageNumber", "orderBy" },
      new object[] { storageType, providerName, storageKey, desiredColumns, pageSize, pageNumber, orderBy } ) ) {
        try {
          object obj = null;
          SendEventArguments sendEventArguments = new SendEventArguments();
          sendEventArguments.ArgumentTypes = new Type[]{
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String[] ),
                    typeof( System.Int32 ),
                    typeof( System.Int32 ),
                    typeof( ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] )};
          sendEventArguments.Arguments = new object[] {
                    storageType,
                    providerName,
                    storageKey,
                    desiredColumns,
                    pageSize,
                    pageNumber,
                    orderBy };
          sendEventArguments.ReturnType = typeof( ZenreTix.CRM.Services.FindResults );
          SoEventManager.SendEvent( "BeforeFindWithColumns", false, ref obj, ref sendEventArguments );
          ZenreTix.CRM.Services.FindResults returnValue = ZenreTix.CRM.Services.Implementation.BL.FindImplementation.FindWithColumns( (string)( (object[])sendEventArguments.Arguments )[ 0 ], (string)( (object[])sendEventArguments.Arguments )[ 1 ], (string)( (object[])sendEventArguments.Arguments )[ 2 ], (string[])( (object[])sendEventArguments.Arguments )[ 3 ], (int)( (object[])sendEventArguments.Arguments )[ 4 ], (int)( (object[])sendEventArguments.Arguments )[ 5 ], (ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[])( (object[])sendEventArguments.Arguments )[ 6 ] );
          sendEventArguments.ReturnValue = returnValue;
          SoEventManager.SendEvent( "AfterFindWithColumns", false, ref obj, ref sendEventArguments );
          returnValue = (ZenreTix.CRM.Services.FindResults)sendEventArguments.ReturnValue;
          serviceLogContext.SetReturnValue( (object)returnValue );
          SoEventManager.SendEvent( "AfterFindWithColumnsAsync", true, ref obj, ref sendEventArguments );
          return returnValue;
        } catch( Exception exception ) {
          throw new ZenreTix.Exceptions.SoException( "Service call Find.FindWithColumns failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), exception );
        }
      }
    }
    public void SaveRestrictions2( string storageType, string providerName, string storageKey, string restrictions ) {
      using( ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall( "Find", "SaveRestrictions2",
      new string[] { "storageType", "providerName", "storageKey", "restrictions" },
      new object[] { storageType, providerName, storageKey, restrictions } ) ) {
        try {
          object obj = null;
          SendEventArguments sendEventArguments = new SendEventArguments();
          sendEventArguments.ArgumentTypes = new Type[]{
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String )};
          sendEventArguments.Arguments = new object[] {
                    storageType,
                    providerName,
                    storageKey,
                    restrictions };
          sendEventArguments.ReturnType = typeof( void );
          SoEventManager.SendEvent( "BeforeSaveRestrictions2", false, ref obj, ref sendEventArguments );
          ZenreTix.CRM.Services.Implementation.BL.FindImplementation.SaveRestrictions2( (string)( (object[])sendEventArguments.Arguments )[ 0 ], (string)( (object[])sendEventArguments.Arguments )[ 1 ], (string)( (object[])sendEventArguments.Arguments )[ 2 ], (string)( (object[])sendEventArguments.Arguments )[ 3 ] );
          SoEventManager.SendEvent( "AfterSaveRestrictions2", false, ref obj, ref sendEventArguments );
          SoEventManager.SendEvent( "AfterSaveRestrictions2Async", true, ref obj, ref sendEventArguments );
          return;
        } catch( Exception exception ) {
          throw new ZenreTix.Exceptions.SoException( "Service call Find.SaveRestrictions2 failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), exception );
        }
      }
    }
    public void SaveRestrictionsWithContext2( string storageType, string providerName, string storageKey, string restrictions, string context ) {
      using( ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall( "Find", "SaveRestrictionsWithContext2",
      new string[] { "storageType", "providerName", "storageKey", "restrictions", "context" },
      new object[] { storageType, providerName, storageKey, restrictions, context } ) ) {
        try {
          object obj = null;
          SendEventArguments sendEventArguments = new SendEventArguments();
          sendEventArguments.ArgumentTypes = new Type[]{
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String )};
          sendEventArguments.Arguments = new object[] {
                    storageType,
                    providerName,
                    storageKey,
                    restrictions,
                    context };
          sendEventArguments.ReturnType = typeof( void );
          SoEventManager.SendEvent( "BeforeSaveRestrictionsWithContext2", false, ref obj, ref sendEventArguments );
          ZenreTix.CRM.Services.Implementation.BL.FindImplementation.SaveRestrictionsWithContext2( (string)( (object[])sendEventArguments.Arguments )[ 0 ], (string)( (object[])sendEventArguments.Arguments )[ 1 ], (string)( (object[])sendEventArguments.Arguments )[ 2 ], (string)( (object[])sendEventArguments.Arguments )[ 3 ], (string)( (object[])sendEventArguments.Arguments )[ 4 ] );
          SoEventManager.SendEvent( "AfterSaveRestrictionsWithContext2", false, ref obj, ref sendEventArguments );
          SoEventManager.SendEvent( "AfterSaveRestrictionsWithContext2Async", true, ref obj, ref sendEventArguments );
          return;
        } catch( Exception exception ) {
          throw new ZenreTix.Exceptions.SoException( "Service call Find.SaveRestrictionsWithContext2 failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), exception );
        }
      }
    }
    public ZenreTix.CRM.Services.CriteriaInformation SaveRestrictionsAndGetCriteriaInformation2( string storageType, string providerName, string storageKey, string restrictions, string staticColumns ) {
      using( ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall( "Find", "SaveRestrictionsAndGetCriteriaInformation2",
      new string[] { "storageType", "providerName", "storageKey", "restrictions", "staticColumns" },
      new object[] { storageType, providerName, storageKey, restrictions, staticColumns } ) ) {
        try {
          object obj = null;
          SendEventArguments sendEventArguments = new SendEventArguments();
          sendEventArguments.ArgumentTypes = new Type[]{
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String )};
          sendEventArguments.Arguments = new object[] {
                    storageType,
                    providerName,
                    storageKey,
                    restrictions,
                    staticColumns };
          sendEventArguments.ReturnType = typeof( ZenreTix.CRM.Services.CriteriaInformation );
          SoEventManager.SendEvent( "BeforeSaveRestrictionsAndGetCriteriaInformation2", false, ref obj, ref sendEventArguments );
          ZenreTix.CRM.Services.CriteriaInformation returnValue = ZenreTix.CRM.Services.Implementation.BL.FindImplementation.SaveRestrictionsAndGetCriteriaInformation2( (string)( (object[])sendEventArguments.Arguments )[ 0 ], (string)( (object[])sendEventArguments.Arguments )[ 1 ], (string)( (object[])sendEventArguments.Arguments )[ 2 ], (string)( (object[])sendEventArguments.Arguments )[ 3 ], (string)( (object[])sendEventArguments.Arguments )[ 4 ] );
          sendEventArguments.ReturnValue = returnValue;
          SoEventManager.SendEvent( "AfterSaveRestrictionsAndGetCriteriaInformation2", false, ref obj, ref sendEventArguments );
          returnValue = (ZenreTix.CRM.Services.CriteriaInformation)sendEventArguments.ReturnValue;
          serviceLogContext.SetReturnValue( (object)returnValue );
          SoEventManager.SendEvent( "AfterSaveRestrictionsAndGetCriteriaInformation2Async", true, ref obj, ref sendEventArguments );
          return returnValue;
        } catch( Exception exception ) {
          throw new ZenreTix.Exceptions.SoException( "Service call Find.SaveRestrictionsAndGetCriteriaInformation2 failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), exception );
        }
      }
    }
    public ZenreTix.CRM.Services.FindResults FindFromRestrictions2( string restrictions, string providerName, int pageSize, int pageNumber ) {
      using( ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall( "Find", "FindFromRestrictions2",
      new string[] { "restrictions", "providerName", "pageSize", "pageNumber" },
      new object[] { restrictions, providerName, pageSize, pageNumber } ) ) {
        try {
          object obj = null;
          SendEventArguments sendEventArguments = new SendEventArguments();
          sendEventArguments.ArgumentTypes = new Type[]{
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.Int32 ),
                    typeof( System.Int32 )};
          sendEventArguments.Arguments = new object[] {
                    restrictions,
                    providerName,
                    pageSize,
                    pageNumber };
          sendEventArguments.ReturnType = typeof( ZenreTix.CRM.Services.FindResults );
          SoEventManager.SendEvent( "BeforeFindFromRestrictions2", false, ref obj, ref sendEventArguments );
          ZenreTix.CRM.Services.FindResults returnValue = ZenreTix.CRM.Services.Implementation.BL.FindImplementation.FindFromRestrictions2( (string)( (object[])sendEventArguments.Arguments )[ 0 ], (string)( (object[])sendEventArguments.Arguments )[ 1 ], (int)( (object[])sendEventArguments.Arguments )[ 2 ], (int)( (object[])sendEventArguments.Arguments )[ 3 ] );
          sendEventArguments.ReturnValue = returnValue;
          SoEventManager.SendEvent( "AfterFindFromRestrictions2", false, ref obj, ref sendEventArguments );
          returnValue = (ZenreTix.CRM.Services.FindResults)sendEventArguments.ReturnValue;
          serviceLogContext.SetReturnValue( (object)returnValue );
          SoEventManager.SendEvent( "AfterFindFromRestrictions2Async", true, ref obj, ref sendEventArguments );
          return returnValue;
        } catch( Exception exception ) {
          throw new ZenreTix.Exceptions.SoException( "Service call Find.FindFromRestrictions2 failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), exception );
        }
      }
    }
    public ZenreTix.CRM.Services.FindResults FindFromRestrictionsColumns2( string restrictions, string providerName, string desiredColumns, int pageSize, int pageNumber ) {
      using( ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall( "Find", "FindFromRestrictionsColumns2",
      new string[] { "restrictions", "providerName", "desiredColumns", "pageSize", "pageNumber" },
      new object[] { restrictions, providerName, desiredColumns, pageSize, pageNumber } ) ) {
        try {
          object obj = null;
          SendEventArguments sendEventArguments = new SendEventArguments();
          sendEventArguments.ArgumentTypes = new Type[]{
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.Int32 ),
                    typeof( System.Int32 )};
          sendEventArguments.Arguments = new object[] {
                    restrictions,
                    providerName,
                    desiredColumns,
                    pageSize,
                    pageNumber };
          sendEventArguments.ReturnType = typeof( ZenreTix.CRM.Services.FindResults );
          SoEventManager.SendEvent( "BeforeFindFromRestrictionsColumns2", false, ref obj, ref sendEventArguments );
          ZenreTix.CRM.Services.FindResults returnValue = ZenreTix.CRM.Services.Implementation.BL.FindImplementation.FindFromRestrictionsColumns2( (string)( (object[])sendEventArguments.Arguments )[ 0 ], (string)( (object[])sendEventArguments.Arguments )[ 1 ], (string)( (object[])sendEventArguments.Arguments )[ 2 ], (int)( (object[])sendEventArguments.Arguments )[ 3 ], (int)( (object[])sendEventArguments.Arguments )[ 4 ] );
          sendEventArguments.ReturnValue = returnValue;
          SoEventManager.SendEvent( "AfterFindFromRestrictionsColumns2", false, ref obj, ref sendEventArguments );
          returnValue = (ZenreTix.CRM.Services.FindResults)sendEventArguments.ReturnValue;
          serviceLogContext.SetReturnValue( (object)returnValue );
          SoEventManager.SendEvent( "AfterFindFromRestrictionsColumns2Async", true, ref obj, ref sendEventArguments );
          return returnValue;
        } catch( Exception exception ) {
          throw new ZenreTix.Exceptions.SoException( "Service call Find.FindFromRestrictionsColumns2 failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), exception );
        }
      }
    }
    public ZenreTix.CRM.Services.FindResults FindFromRestrictionsColumnsOrderBy2( string restrictions, string providerName, string desiredColumns, string orderBy, int pageSize, int pageNumber ) {
      using( ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall( "Find", "FindFromRestrictionsColumnsOrderBy2",
      new string[] { "restrictions", "providerName", "desiredColumns", "orderBy", "pageSize", "pageNumber" },
      new object[] { restrictions, providerName, desiredColumns, orderBy, pageSize, pageNumber } ) ) {
        try {
          object obj = null;
          SendEventArguments sendEventArguments = new SendEventArguments();
          sendEventArguments.ArgumentTypes = new Type[]{
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.Int32 ),
                    typeof( System.Int32 )};
          sendEventArguments.Arguments = new object[] {
                    restrictions,
                    providerName,
                    desiredColumns,
                    orderBy,
                    pageSize,
                    pageNumber };
          sendEventArguments.ReturnType = typeof( ZenreTix.CRM.Services.FindResults );
          SoEventManager.SendEvent( "BeforeFindFromRestrictionsColumnsOrderBy2", false, ref obj, ref sendEventArguments );
          ZenreTix.CRM.Services.FindResults returnValue = ZenreTix.CRM.Services.Implementation.BL.FindImplementation.FindFromRestrictionsColumnsOrderBy2( (string)( (object[])sendEventArguments.Arguments )[ 0 ], (string)( (object[])sendEventArguments.Arguments )[ 1 ], (string)( (object[])sendEventArguments.Arguments )[ 2 ], (string)( (object[])sendEventArguments.Arguments )[ 3 ], (int)( (object[])sendEventArguments.Arguments )[ 4 ], (int)( (object[])sendEventArguments.Arguments )[ 5 ] );
          sendEventArguments.ReturnValue = returnValue;
          SoEventManager.SendEvent( "AfterFindFromRestrictionsColumnsOrderBy2", false, ref obj, ref sendEventArguments );
          returnValue = (ZenreTix.CRM.Services.FindResults)sendEventArguments.ReturnValue;
          serviceLogContext.SetReturnValue( (object)returnValue );
          SoEventManager.SendEvent( "AfterFindFromRestrictionsColumnsOrderBy2Async", true, ref obj, ref sendEventArguments );
          return returnValue;
        } catch( Exception exception ) {
          throw new ZenreTix.Exceptions.SoException( "Service call Find.FindFromRestrictionsColumnsOrderBy2 failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), exception );
        }
      }
    }
    public ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[] GetDefaultDesiredColumnsFromRestrictions2( string providerName, string restrictions ) {
      using( ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall( "Find", "GetDefaultDesiredColumnsFromRestrictions2",
      new string[] { "providerName", "restrictions" },
      new object[] { providerName, restrictions } ) ) {
        try {
          object obj = null;
          SendEventArguments sendEventArguments = new SendEventArguments();
          sendEventArguments.ArgumentTypes = new Type[]{
                    typeof( System.String ),
                    typeof( System.String )};
          sendEventArguments.Arguments = new object[] {
                    providerName,
                    restrictions };
          sendEventArguments.ReturnType = typeof( ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[] );
          SoEventManager.SendEvent( "BeforeGetDefaultDesiredColumnsFromRestrictions2", false, ref obj, ref sendEventArguments );
          ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[] returnValue = ZenreTix.CRM.Services.Implementation.BL.FindImplementation.GetDefaultDesiredColumnsFromRestrictions2( (string)( (object[])sendEventArguments.Arguments )[ 0 ], (string)( (object[])sendEventArguments.Arguments )[ 1 ] );
          sendEventArguments.ReturnValue = returnValue;
          SoEventManager.SendEvent( "AfterGetDefaultDesiredColumnsFromRestrictions2", false, ref obj, ref sendEventArguments );
          returnValue = (ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[])sendEventArguments.ReturnValue;
          serviceLogContext.SetReturnValue( (object)returnValue );
          SoEventManager.SendEvent( "AfterGetDefaultDesiredColumnsFromRestrictions2Async", true, ref obj, ref sendEventArguments );
          return returnValue;
        } catch( Exception exception ) {
          throw new ZenreTix.Exceptions.SoException( "Service call Find.GetDefaultDesiredColumnsFromRestrictions2 failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), exception );
        }
      }
    }
    public ZenreTix.CRM.Services.FindResults FindOrderBy2( string storageType, string providerName, string storageKey, int pageSize, int pageNumber, string orderBy ) {
      using( ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall( "Find", "FindOrderBy2",
      new string[] { "storageType", "providerName", "storageKey", "pageSize", "pageNumber", "orderBy" },
      new object[] { storageType, providerName, storageKey, pageSize, pageNumber, orderBy } ) ) {
        try {
          object obj = null;
          SendEventArguments sendEventArguments = new SendEventArguments();
          sendEventArguments.ArgumentTypes = new Type[]{
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.Int32 ),
                    typeof( System.Int32 ),
                    typeof( System.String )};
          sendEventArguments.Arguments = new object[] {
                    storageType,
                    providerName,
                    storageKey,
                    pageSize,
                    pageNumber,
                    orderBy };
          sendEventArguments.ReturnType = typeof( ZenreTix.CRM.Services.FindResults );
          SoEventManager.SendEvent( "BeforeFindOrderBy2", false, ref obj, ref sendEventArguments );
          ZenreTix.CRM.Services.FindResults returnValue = ZenreTix.CRM.Services.Implementation.BL.FindImplementation.FindOrderBy2( (string)( (object[])sendEventArguments.Arguments )[ 0 ], (string)( (object[])sendEventArguments.Arguments )[ 1 ], (string)( (object[])sendEventArguments.Arguments )[ 2 ], (int)( (object[])sendEventArguments.Arguments )[ 3 ], (int)( (object[])sendEventArguments.Arguments )[ 4 ], (string)( (object[])sendEventArguments.Arguments )[ 5 ] );
          sendEventArguments.ReturnValue = returnValue;
          SoEventManager.SendEvent( "AfterFindOrderBy2", false, ref obj, ref sendEventArguments );
          returnValue = (ZenreTix.CRM.Services.FindResults)sendEventArguments.ReturnValue;
          serviceLogContext.SetReturnValue( (object)returnValue );
          SoEventManager.SendEvent( "AfterFindOrderBy2Async", true, ref obj, ref sendEventArguments );
          return returnValue;
        } catch( Exception exception ) {
          throw new ZenreTix.Exceptions.SoException( "Service call Find.FindOrderBy2 failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), exception );
        }
      }
    }
    public ZenreTix.CRM.Services.FindResults FindWithExtraRestrictions2( string storageType, string providerName, string storageKey, string extraRestrictions, string orderBy, string desiredColumns, int pageSize, int pageNumber ) {
      using( ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall( "Find", "FindWithExtraRestrictions2",
      new string[] { "storageType", "providerName", "storageKey", "extraRestrictions", "orderBy", "desiredColumns", "pageSize", "pageNumber" },
      new object[] { storageType, providerName, storageKey, extraRestrictions, orderBy, desiredColumns, pageSize, pageNumber } ) ) {
        try {
          object obj = null;
          SendEventArguments sendEventArguments = new SendEventArguments();
          sendEventArguments.ArgumentTypes = new Type[]{
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.String ),
                    typeof( System.Int32 ),
                    typeof( System.Int32 )};
          sendEventArguments.Arguments = new object[] {
                    storageType,
                    providerName,
                    storageKey,
                    extraRestrictions,
                    orderBy,
                    desiredColumns,
                    pageSize,
                    pageNumber };
          sendEventArguments.ReturnType = typeof( ZenreTix.CRM.Services.FindResults );
          SoEventManager.SendEvent( "BeforeFindWithExtraRestrictions2", false, ref obj, ref sendEventArguments );
          ZenreTix.CRM.Services.FindResults returnValue = ZenreTix.CRM.Services.Implementation.BL.FindImplementation.FindWithExtraRestrictions2( (string)( (object[])sendEventArguments.Arguments )[ 0 ], (string)( (object[])sendEventArguments.Arguments )[ 1 ], (string)( (object[])sendEventArguments.Arguments )[ 2 ], (string)( (object[])sendEventArguments.Arguments )[ 3 ], (string)( (object[])sendEventArguments.Arguments )[ 4 ], (string)( (object[])sendEventArguments.Arguments )[ 5 ], (int)( (object[])sendEventArguments.Arguments )[ 6 ], (int)( (object[])sendEventArguments.Arguments )[ 7 ] );
          sendEventArguments.ReturnValue = returnValue;
          SoEventManager.SendEvent( "AfterFindWithExtraRestrictions2", false, ref obj, ref sendEventArguments );
          returnValue = (ZenreTix.CRM.Services.FindResults)sendEventArguments.ReturnValue;
          serviceLogContext.SetReturnValue( (object)returnValue );
          SoEventManager.SendEvent( "AfterFindWithExtraRestrictions2Async", true, ref obj, ref sendEventArguments );
          return returnValue;
        } catch( Exception exception ) {
          throw new ZenreTix.Exceptions.SoException( "Service call Find.FindWithExtraRestrictions2 failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), exception );
        }
      }
    }
  }
}
