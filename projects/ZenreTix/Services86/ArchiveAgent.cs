namespace ZenreTix.Services86;

/// <summary>
/// ZenreTix WCF Service - ArchiveAgent
/// 
/// This is the interface for the archive, which is integrated into the
/// "New List..." command etc. It is really just a template for use by other tools; do not
/// attempt to change the way it works without extensive study of what it does.
/// <br />
/// Several functions are concerned with setting and restoring archive configurations.
/// A configuration is the state of the archive dialog at a given point. The GUI name
/// is the way of distinguising dialogs, so, if the integrating application has two
/// instances of the same dialog, one for activities and one for cases (say), then it
/// has two GUI names, eg "activity_dialog" and "project_dialog". The provider name,
/// which describes the lower-level implementation of the dialog, would, in this case,
/// both have the value of "X_entity_provider". The integrating application can also
/// invent any configuration name it likes, by using \"GetArchiveListWithContext\" and
/// \"GetArchiveListByColumnsWithContext\" and by calling \"GetArchiveConfigurationWithContext\". For these functions
/// the integrating application continues to provide the GUI name (eg \"activity_dialog\")
/// but provides the context instead of falling back on the letting the context equal the
/// GUI name.
/// </summary>
public class ArchiveAgent : AgentBase<CRM.Services.IArchiveAgent>, IArchiveAgent
{
    #region Member methods

    /// <summary>
    /// Every method in this agent follows one pattern: convert any versioned argument with
    /// FromServices86, call the inner agent, and convert the result back with ToServices86. Values
    /// with no versioned counterpart, such as ints, strings and string arrays, pass through
    /// unchanged.
    /// </summary>
    public ArchiveListResult CreateDefaultArchiveListResult ()
    {
        // The default result is built by the inner agent, so whatever defaults it chooses are what
        // callers of this version see, after conversion.
        return Converters.ArchiveListResultConverter.ToServices86 ( InnerAgent.CreateDefaultArchiveListResult () );
    }

    public ActivityFilter GetActivityFilter ()
    {
        return Converters.ActivityFilterConverter.ToServices86 ( InnerAgent.GetActivityFilter () );
    }

    /// <summary>
    /// The filter is converted before the call, so any field the converter does not map never
    /// reaches the inner agent.
    /// </summary>
    public void SetActivityFilter ( ActivityFilter activityFilter )
    {
        InnerAgent.SetActivityFilter ( Converters.ActivityFilterConverter.FromServices86 ( activityFilter ) );
    }

    /// <summary>
    /// The group ids and the returned associate ids pass through with no conversion; an empty or
    /// null array reaches the inner agent exactly as sent.
    /// </summary>
    public int[] GetGroupAssociateIds ( int[] groupIds )
    {
        return InnerAgent.GetGroupAssociateIds ( groupIds );
    }

    /// <summary>
    /// This overload takes no context, so the inner agent is left to decide which configuration to
    /// use; the WithContext variant lets the caller name it.
    /// </summary>
    public ArchiveConfiguration GetArchiveConfiguration ( string guiName , string providerName )
    {
        return Converters.ArchiveConfigurationConverter.ToServices86 ( InnerAgent.GetArchiveConfiguration ( guiName, providerName ) );
    }

    /// <summary>
    /// Same as GetArchiveConfiguration, except that the caller supplies the context instead of
    /// leaving it to the inner agent.
    /// </summary>
    public ArchiveConfiguration GetArchiveConfigurationWithContext ( string guiName , string providerName , string context )
    {
        return Converters.ArchiveConfigurationConverter.ToServices86 ( InnerAgent.GetArchiveConfigurationWithContext ( guiName, providerName, context ) );
    }

    /// <summary>
    /// Only the GUI name identifies the dialog here, unlike SetChosenEntities and SetChosenColumns,
    /// which also take a provider name.
    /// </summary>
    public void SetColumnWidths ( string guiName , string[] columnWidths )
    {
        InnerAgent.SetColumnWidths ( guiName, columnWidths );
    }

    public void SetChosenEntities ( string guiName , string providerName , string[] entities )
    {
        InnerAgent.SetChosenEntities ( guiName, providerName, entities );
    }

    public void SetChosenColumns ( string guiName , string providerName , string[] chosenColumns )
    {
        InnerAgent.SetChosenColumns ( guiName, providerName, chosenColumns );
    }

    /// <summary>
    /// Both sortOrder and restriction are converted element by element before the call; page and
    /// pageSize pass through, so paging rules are whatever the inner agent applies.
    /// </summary>
    public ArchiveListItem[] GetArchiveListByColumns ( string providerName , string[] columns , ArchiveOrderByInfo[] sortOrder , ArchiveRestrictionInfo[] restriction , string[] entities , int page , int pageSize )
    {
        return Converters.ArchiveListItemConverter.ToServices86 ( InnerAgent.GetArchiveListByColumns ( providerName, columns, Converters.ArchiveOrderByInfoConverter.FromServices86 ( sortOrder ), Converters.ArchiveRestrictionInfoConverter.FromServices86 ( restriction ), entities, page, pageSize ) );
    }

    /// <summary>
    /// The same as GetArchiveListByColumns with an explicit context added as the last argument.
    /// </summary>
    public ArchiveListItem[] GetArchiveListByColumnsWithContext ( string providerName , string[] columns , ArchiveOrderByInfo[] sortOrder , ArchiveRestrictionInfo[] restriction , string[] entities , int page , int pageSize , string context )
    {
        return Converters.ArchiveListItemConverter.ToServices86 ( InnerAgent.GetArchiveListByColumnsWithContext ( providerName, columns, Converters.ArchiveOrderByInfoConverter.FromServices86 ( sortOrder ), Converters.ArchiveRestrictionInfoConverter.FromServices86 ( restriction ), entities, page, pageSize, context ) );
    }

    /// <summary>
    /// This differs from GetArchiveListByColumns in taking a GUI name and no column list, so the
    /// columns come from the inner agent's handling of that name and provider.
    /// </summary>
    public ArchiveListItem[] GetArchiveList ( string guiName , string providerName , ArchiveOrderByInfo[] sortOrder , ArchiveRestrictionInfo[] restriction , string[] entities , int page , int pageSize )
    {
        return Converters.ArchiveListItemConverter.ToServices86 ( InnerAgent.GetArchiveList ( guiName, providerName, Converters.ArchiveOrderByInfoConverter.FromServices86 ( sortOrder ), Converters.ArchiveRestrictionInfoConverter.FromServices86 ( restriction ), entities, page, pageSize ) );
    }

    public ArchiveListItem[] GetArchiveListWithContext ( string guiName , string providerName , ArchiveOrderByInfo[] sortOrder , ArchiveRestrictionInfo[] restriction , string[] entities , int page , int pageSize , string context )
    {
        return Converters.ArchiveListItemConverter.ToServices86 ( InnerAgent.GetArchiveListWithContext ( guiName, providerName, Converters.ArchiveOrderByInfoConverter.FromServices86 ( sortOrder ), Converters.ArchiveRestrictionInfoConverter.FromServices86 ( restriction ), entities, page, pageSize, context ) );
    }

    /// <summary>
    /// Returns a result object instead of a bare item array; the options string passes through
    /// unparsed.
    /// </summary>
    public ArchiveListResult GetArchiveListByColumnsWithHeader ( string providerName , string[] columns , ArchiveOrderByInfo[] sortOrder , ArchiveRestrictionInfo[] restriction , string[] entities , int page , int pageSize , string options )
    {
        return Converters.ArchiveListResultConverter.ToServices86 ( InnerAgent.GetArchiveListByColumnsWithHeader ( providerName, columns, Converters.ArchiveOrderByInfoConverter.FromServices86 ( sortOrder ), Converters.ArchiveRestrictionInfoConverter.FromServices86 ( restriction ), entities, page, pageSize, options ) );
    }

    public string[] GetProviderNames ()
    {
        return InnerAgent.GetProviderNames ();
    }

    /// <summary>
    /// The context is passed last, after options, matching the order of the inner call.
    /// </summary>
    public ArchiveListResult GetArchiveListByColumnsWithHeaderWithContext ( string providerName , string[] columns , ArchiveOrderByInfo[] sortOrder , ArchiveRestrictionInfo[] restriction , string[] entities , int page , int pageSize , string options , string context )
    {
        return Converters.ArchiveListResultConverter.ToServices86 ( InnerAgent.GetArchiveListByColumnsWithHeaderWithContext ( providerName, columns, Converters.ArchiveOrderByInfoConverter.FromServices86 ( sortOrder ), Converters.ArchiveRestrictionInfoConverter.FromServices86 ( restriction ), entities, page, pageSize, options, context ) );
    }

    /// <summary>
    /// The available columns depend on both the provider and the context.
    /// </summary>
    public ArchiveColumnInfo[] GetAvailableColumns ( string providerName , string context )
    {
        return Converters.ArchiveColumnInfoConverter.ToServices86 ( InnerAgent.GetAvailableColumns ( providerName, context ) );
    }

    public MDOListItem[] GetAvailableEntities ( string providerName , string context )
    {
        return Converters.MDOListItemConverter.ToServices86 ( InnerAgent.GetAvailableEntities ( providerName, context ) );
    }

    /// <summary>
    /// The "2" variants take sort order, restrictions, columns and entities as single strings and
    /// pass them through untouched. No converter runs on them, so their format is entirely the
    /// inner agent's concern.
    /// </summary>
    public ArchiveListItem[] GetArchiveListByColumns2 ( string providerName , string columns , string sortOrder , string restrictions , string entities , int page , int pageSize )
    {
        return Converters.ArchiveListItemConverter.ToServices86 ( InnerAgent.GetArchiveListByColumns2 ( providerName, columns, sortOrder, restrictions, entities, page, pageSize ) );
    }

    /// <summary>
    /// The string form of GetArchiveListByColumnsWithContext; only the returned items are
    /// converted.
    /// </summary>
    public ArchiveListItem[] GetArchiveListByColumnsWithContext2 ( string providerName , string columns , string sortOrder , string restriction , string entities , int page , int pageSize , string context )
    {
        return Converters.ArchiveListItemConverter.ToServices86 ( InnerAgent.GetArchiveListByColumnsWithContext2 ( providerName, columns, sortOrder, restriction, entities, page, pageSize, context ) );
    }

    /// <summary>
    /// The string form of GetArchiveList.
    /// </summary>
    public ArchiveListItem[] GetArchiveList2 ( string guiName , string providerName , string sortOrder , string restriction , string entities , int page , int pageSize )
    {
        return Converters.ArchiveListItemConverter.ToServices86 ( InnerAgent.GetArchiveList2 ( guiName, providerName, sortOrder, restriction, entities, page, pageSize ) );
    }

    /// <summary>
    /// The string form of GetArchiveListWithContext.
    /// </summary>
    public ArchiveListItem[] GetArchiveListWithContext2 ( string guiName , string providerName , string sortOrder , string restriction , string entities , int page , int pageSize , string context )
    {
        return Converters.ArchiveListItemConverter.ToServices86 ( InnerAgent.GetArchiveListWithContext2 ( guiName, providerName, sortOrder, restriction, entities, page, pageSize, context ) );
    }

    /// <summary>
    /// The string form of GetArchiveListByColumnsWithHeader; only the result passes through a
    /// converter.
    /// </summary>
    public ArchiveListResult GetArchiveListByColumnsWithHeader2 ( string providerName , string columns , string sortOrder , string restriction , string entities , int page , int pageSize , string options )
    {
        return Converters.ArchiveListResultConverter.ToServices86 ( InnerAgent.GetArchiveListByColumnsWithHeader2 ( providerName, columns, sortOrder, restriction, entities, page, pageSize, options ) );
    }

    /// <summary>
    /// The string form of the header-and-context call. Its arguments follow the same order as the
    /// array overload.
    /// </summary>
    public ArchiveListResult GetArchiveListByColumnsWithHeaderWithContext2 ( string providerName , string columns , string sortOrder , string restriction , string entities , int page , int pageSize , string options , string context )
    {
        return Converters.ArchiveListResultConverter.ToServices86 ( InnerAgent.GetArchiveListByColumnsWithHeaderWithContext2 ( providerName, columns, sortOrder, restriction, entities, page, pageSize, options, context ) );
    }

    #endregion
}
