namespace ZenreTix.CRM.ArchiveLists
{
  using ZenreTix.Data;
  using ZenreTix.Data.SQL;
  using ZenreTix.CRM.Data;
  using ZenreTix.Util;
  /// <summary>
  /// Supports selections with only static members and provides the ability to easily extract the relevant fields for contacts.
  /// </summary>
  public class SelectionStaticContactExtender : SelectionContactExtenderBase
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="SelectionStaticContactExtender"/> class.
    /// </summary>
    public SelectionStaticContactExtender() : base()
    {
      // The parameterless constructor passes no contact features, yet it still attaches the
      // support-person extender.
      this.InitializeStatic(ContactExtenderBase.Features.None);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SelectionStaticContactExtender" /> class with the specified contact features.
    /// </summary>
    /// <param name="features">The features.</param>
    public SelectionStaticContactExtender(Features features) : base(features)
    {
      this.InitializeStatic(features);
    }

    /// <summary>
    /// Set in SetRestriction and read in SetJoin, so the restriction has to be applied before the
    /// join is built.
    /// </summary>
    private bool _isDisabledByPersonIdRestriction = false;

    /// <summary>
    /// This is a SelectionMember specific column that only applies to static selections, see also <see cref="SelectionDynamicContactExtender"/>.
    /// </summary>
    protected ArchiveColumnInfo _colSelectionId = new ArchiveColumnInfo("selectionId", "[SR_SELECTION_ID]", "[SR_SELECTION_ID_TOOLTIP]", "int", true, false, "8c", "int");

    private void InitializeStatic(ContactExtenderBase.Features features)
    {
      // Initializes the support personExtender by default.
      this.AddAndInitializeExtensionProvider<ContactSupportPersonExtender>(new ContactSupportPersonExtender(), string.Empty, string.Empty);
    }

    ///<inheritdoc/>
    protected override ContactTableInfo SetJoin()
    {
      ContactTableInfo tiContact = TablesInfo.GetContactTableInfo();
      SelectionMemberTableInfo tiMember = (SelectionMemberTableInfo)this.Parent.TableToExtend;
      // Members are joined only when their person id matches parameter 0, which limits the join to
      // contact-level members.
      this.RootQuery.Query.JoinRestriction.InnerJoin(tiMember.ContactId.Equal(tiContact.ContactId), tiMember.PersonId.Equal(S.Parameter(0)));

      // removes the contacts from a selection that does not have a personId when requested
      if (_isDisabledByPersonIdRestriction)
      {
        // When set, the restriction on contact id -1 makes the contact list come back empty.
        this.RootQuery.Query.RestrictionAnd(tiContact.ContactId.Equal(S.Parameter(-1)));
      }

      // Selection id comes from the member table, so it is only available for static selections.
      MapSimpleReturnField(tiMember.SelectionId, _colSelectionId);

      return tiContact;
    } // method

    ///<inheritdoc/>
    public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
    {
      // SelectionStaticContactExtender have to know if the supportPerson should not be atached,
      // if it is we set a flag for upcoming restriction to disable contactlist
      ArchiveRestrictionInfo restriction = ArchiveRestrictionInfo.ExtractRestriction("personId", restrictions);
      if (restriction != null)
      {
        // Only "personId equals 0" with exactly one value keeps contacts listed; any other
        // operator, any value other than 0, or a different number of values disables them. For
        // example, personId = 5 gives true.
        _isDisabledByPersonIdRestriction = restriction.Operator == "equals" || restriction.Operator == "="
          ? restriction.NumValues != 1 || restriction.GetIntValue(0) != 0
          : true;
      }

      // The personId restriction is still passed to the base; this method only records the flag.
      return base.SetRestriction(restrictions);
    }
  } // class
} // namespace
