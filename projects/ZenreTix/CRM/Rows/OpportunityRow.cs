/*
 * Maps one row of the Opportunity table to an object that keeps two copies of every column: the
 * values last read from or written to the database, and the values the caller has set since. From
 * the difference between the copies it works out whether the row is new, whether it is dirty and
 * which columns go into an INSERT or UPDATE. Column properties check field rights through
 * _sentries on each read and write, and each accepted change raises a general and a per-column
 * change event before the value is stored. Loading fills the persisted copy from a data reader and
 * then copies it into the current one, and a successful insert or update copies the current values
 * back into the persisted ones. Nested index classes describe how to find rows, by primary key or
 * by a caller-built restriction and order, and they convert implicitly into a loaded
 * OpportunityRow or an OpportunityRows collection through ClassFactory.
 */
using System;
using ZenreTix.Factory;
using ZenreTix.Exceptions;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Rows
{
	#region OpportunityRow

	#region Class Declaration

    /// <summary>
    /// This class is an abstraction of a <see cref="OpportunityTableInfo">Opportunity</see> row in the database.
    /// <para>To change the current values of this row you need to use the properties that are provided.</para>
    /// <para>It is possible to create a <see cref="OpportunityRow"/> row that does not exist in the 
    /// database by using the  <see cref="OpportunityRow.CreateNew">CreateNew</see> method. Also it is possible to create a 
    /// <see cref="OpportunityRow"/> row in several different states in conjunction with the special
    /// index class <see cref="OpportunityRow.OpportunityRowIdxBase"/> e.g. <see cref="OpportunityRow.OpportunityRowIdxBase.ToOpportunityRow()">ToOpportunityRow</see>.
    /// If a row is already persisted in the database you can use the <see cref="TableRowBase.RefreshRow()">RefreshRow</see> 
    /// method to reload the persisted data.</para>
    /// <para>When changes have been applied to a row you can use the <see cref="TableRowBase.SaveRow()">SaveRow</see> 
    /// method to make sure that the changes are made permanent in the database.</para>
    /// </summary>
    /// <remarks>Table</remarks>
	public class OpportunityRow : TableRowBase
	{
        #region Constructors

		/// <summary>
		/// Takes its table metadata from the index when one is given, so a row built from an index
		/// uses that index's TableInfo. With no index it falls back to the shared Opportunity table
		/// info from TablesInfo.
		/// </summary>
		protected internal OpportunityRow(OpportunityRowIdxBase idx) : base (idx)
		{
			if (idx != null)
			{
                this._tableInfo = idx.TableInfo;
			}
			else
			{
				this._tableInfo = TablesInfo.GetOpportunityTableInfo();
			}
		}

		public static OpportunityRow CreateNew()
		{
			// The instance comes from ClassFactory with no index argument. Its persisted and
			// current fields keep their matching defaults, so the row starts with IsNew true and
			// IsDirty false.
			var row = (OpportunityRow)ClassFactory.Create(typeof(OpportunityRow));
			return row;
		}

		public static OpportunityRow GetFromReader(SoDataReader reader, OpportunityTableInfo tableInfo)
		{
            // Starts from a blank row, so a reader position without an Opportunity key still
            // yields an object rather than null.
            var row = CreateNew();

            // A null key value skips Load entirely, so the returned row stays new with all default
            // values instead of failing on the casts in OnLoad.
            if (reader[tableInfo.OpportunityId] != null)
                row.Load(reader, tableInfo);

			return row;
		}

		public static OpportunityRow GetFromCustomSearch(OpportunityRow.CustomSearch query)
		{
			// The first cast only selects the OpportunityRowIdxBase type. The second triggers that
			// class's implicit conversion, which creates the row with the search as its index and
			// runs RowLoad. The search's UpdateRow is empty, so it writes nothing into the row.
			var row = (OpportunityRow)(OpportunityRowIdxBase)query;
			return row;
		}

		public static OpportunityRow GetFromIdxOpportunityId(int opportunityId)
		{
			// The cast to the base index type lets the return use the implicit conversion to
			// OpportunityRow, so a row is created for this key and RowLoad runs before it is
			// returned.
			return (OpportunityRowIdxBase)new IdxOpportunityId(opportunityId);
		}

		#endregion //Constructors

        #region UnderlyingProperties

		/// <summary>
		/// The underlying meta information for the current <see cref="ZenreTix.CRM.Rows.OpportunityRow">OpportunityRow</see> class
		/// </summary>
        public override TableInfo TableInfo
		{
			get
			{
				// Returns the same OpportunityTableInfo that the typed property below returns,
				// widened to the base TableInfo type.
				return _tableInfo;
			}
		}
        /// <summary>
        /// The underlying meta information for the current <see cref="ZenreTix.CRM.Rows.OpportunityRow">OpportunityRow</see> class
        /// </summary>
		public OpportunityTableInfo OpportunityTableInfo
		{
			get
			{
				// Same object as TableInfo, typed so callers can reach column members such as
				// OpportunityId without a cast.
				return _tableInfo;
			}
		}

		#endregion //UnderlyingProperties

        #region Methods

        /// <summary>
        /// Set default values for row
        /// </summary>
        public override void SetDefaults()
        {
            // All default logic lives in RowDefaulter, which is handed the whole row.
            RowDefaulter.SetDefaults(this);
        }

        /// <summary>
        /// To make debugging easier, this class has a overriden <see cref="object.ToString">
        /// ToString</see> method which returns some information about the current instance.
        /// </summary>
        /// <returns>A string with information about the current instance</returns>
        public override string ToString()
        {
            // Builds a debug label from the private fields, so read rights are not applied.
            // Example: a new row whose name was set to "Deal" gives "Opportunity [New] [Dirty] (0)
            // Deal, ", because its persisted name is still empty. An unchanged loaded row with id
            // 7 and an empty name gives "Opportunity (7) ".
            string toString = "Opportunity ";
            if (this.IsNew)
                toString += "[New] ";
            if (this.IsDirty)
                toString += "[Dirty] ";
            toString += "(" + this._currentOpportunityId.ToString() + ") ";
            // An empty name is left out of the label rather than shown as a blank entry.
            if (_currentName != string.Empty)
                toString += _currentName + ", ";
            return toString;

        }

        #endregion //Methods

        #region InnerProperties

        /// <summary>
        /// Gets the primary key for the current row
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // Uses the current id, not the persisted one. When InnerFieldValuePairs builds an
                // update, it refuses to go on unless the two are equal.
                return S.Parameter(System.Convert.ToInt32(this._currentOpportunityId));
            }
        }
		/// <summary>
		/// Gets the primary key for the current <see cref="ZenreTix.CRM.Rows.OpportunityRow">OpportunityRow</see> class
		/// </summary>
        protected override FieldInfo InnerPrimaryKey
		{
			get
			{
                // The key column comes from this row's own table metadata, which the constructor
                // sets and OnLoad may replace.
                return _tableInfo.OpportunityId;
			}
		}

        /// <summary>
        /// Gets indication if the current row is in the database
        /// </summary>
        public override bool IsNew
        {
            get
            {
                // A row counts as new only because its persisted id is 0, which is true for a
                // blank row or one whose reader had no key. Setting a current id does not change
                // this; only OnLoad or a successful save writes _persistedOpportunityId. A stored
                // row whose id really is 0 would therefore also count as new.
                return _persistedOpportunityId == 0;
            }
        }

		/// <summary>
		/// Gets indication if any of the fields in the current row is changed
		/// </summary>
        public override bool IsDirty
		{
			get
			{
				// Compares every current field with its persisted twin, and any single difference
				// makes the row dirty. Strings compare by value with ==, so setting Name to equal
				// text does not count. A row whose current OpportunityId was set by an index or
				// SetPrimaryKey while the persisted id is still 0 is dirty even with no other
				// change.
				return !(_currentOpportunityId == _persistedOpportunityId
					&& _currentContactId == _persistedContactId
					&& _currentName == _persistedName
					&& _currentSaleId == _persistedSaleId
					&& _currentTextId == _persistedTextId
					&& _currentOptCatId == _persistedOptCatId
					&& _currentOptDecisionId == _persistedOptDecisionId
					&& _currentOptTypeId == _persistedOptTypeId
					&& _currentOptStateId == _persistedOptStateId
					&& _currentPerson == _persistedPerson
					&& _currentAssociateId == _persistedAssociateId
					&& _currentOptPlanId == _persistedOptPlanId
					&& _currentStartdate == _persistedStartdate
					&& _currentRegistered == _persistedRegistered
					&& _currentRegisteredAssociateId == _persistedRegisteredAssociateId
					&& _currentUpdated == _persistedUpdated
					&& _currentUpdatedAssociateId == _persistedUpdatedAssociateId
					&& _currentUpdatedCount == _persistedUpdatedCount
				);
			}
		}

		/// <summary>
		/// Gets the fields that should be used in an SQL INSERT (IsNew == true) or UPDATE (IsNew == false) command
		/// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				// A fresh collection is built on each read, so callers get a snapshot of the row's
				// state at that moment.
				ArgumentParameterCollection fvp = new ArgumentParameterCollection();
				// For an INSERT every column is written, including OpportunityId with the current
				// id. That id is 0 on a blank row unless SetPrimaryKey or an index has set it.
				if (IsNew)
				{
                    fvp[this._tableInfo.OpportunityId] = S.Parameter(this._currentOpportunityId);
                    fvp[this._tableInfo.ContactId] = S.Parameter(this._currentContactId);
                    fvp[this._tableInfo.Name] = S.Parameter(this._currentName);
                    fvp[this._tableInfo.SaleId] = S.Parameter(this._currentSaleId);
                    fvp[this._tableInfo.TextId] = S.Parameter(this._currentTextId);
                    fvp[this._tableInfo.OptCatId] = S.Parameter(this._currentOptCatId);
                    fvp[this._tableInfo.OptDecisionId] = S.Parameter(this._currentOptDecisionId);
                    fvp[this._tableInfo.OptTypeId] = S.Parameter(this._currentOptTypeId);
                    fvp[this._tableInfo.OptStateId] = S.Parameter(this._currentOptStateId);
                    fvp[this._tableInfo.Person] = S.Parameter(this._currentPerson);
                    fvp[this._tableInfo.AssociateId] = S.Parameter(this._currentAssociateId);
                    fvp[this._tableInfo.OptPlanId] = S.Parameter(this._currentOptPlanId);
                    fvp[this._tableInfo.Startdate] = S.Parameter(this._currentStartdate);
                    fvp[this._tableInfo.Registered] = S.Parameter(this._currentRegistered);
                    fvp[this._tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
                    fvp[this._tableInfo.Updated] = S.Parameter(this._currentUpdated);
                    fvp[this._tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
                    fvp[this._tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount);
				}
				else
				{
					// An UPDATE identifies the row by its primary key, so a changed key would
					// target a different row. The mismatch is refused before any pair is built.
					if (this._currentOpportunityId != _persistedOpportunityId)
						throw new SoIllegalOperationException
						(
							"The persisted and current primary key (e.g. Opportunity.OpportunityId) should be the same for an SQL UPDATE command!"
						);

                    // Only columns whose current value differs from the persisted one are written.
                    // Example: load a row, change Name and SaleId, and the collection holds
                    // exactly those two pairs. If nothing changed it is empty, and the key never
                    // appears in the update branch.
                    if (this._currentContactId != _persistedContactId)
                        fvp[this._tableInfo.ContactId] = S.Parameter(this._currentContactId);
                    if (this._currentName != _persistedName)
                        fvp[this._tableInfo.Name] = S.Parameter(this._currentName);
                    if (this._currentSaleId != _persistedSaleId)
                        fvp[this._tableInfo.SaleId] = S.Parameter(this._currentSaleId);
                    if (this._currentTextId != _persistedTextId)
                        fvp[this._tableInfo.TextId] = S.Parameter(this._currentTextId);
                    if (this._currentOptCatId != _persistedOptCatId)
                        fvp[this._tableInfo.OptCatId] = S.Parameter(this._currentOptCatId);
                    if (this._currentOptDecisionId != _persistedOptDecisionId)
                        fvp[this._tableInfo.OptDecisionId] = S.Parameter(this._currentOptDecisionId);
                    if (this._currentOptTypeId != _persistedOptTypeId)
                        fvp[this._tableInfo.OptTypeId] = S.Parameter(this._currentOptTypeId);
                    if (this._currentOptStateId != _persistedOptStateId)
                        fvp[this._tableInfo.OptStateId] = S.Parameter(this._currentOptStateId);
                    if (this._currentPerson != _persistedPerson)
                        fvp[this._tableInfo.Person] = S.Parameter(this._currentPerson);
                    if (this._currentAssociateId != _persistedAssociateId)
                        fvp[this._tableInfo.AssociateId] = S.Parameter(this._currentAssociateId);
                    if (this._currentOptPlanId != _persistedOptPlanId)
                        fvp[this._tableInfo.OptPlanId] = S.Parameter(this._currentOptPlanId);
                    if (this._currentStartdate != _persistedStartdate)
                        fvp[this._tableInfo.Startdate] = S.Parameter(this._currentStartdate);
                    if (this._currentRegistered != _persistedRegistered)
                        fvp[this._tableInfo.Registered] = S.Parameter(this._currentRegistered);
                    if (this._currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                        fvp[this._tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
                    if (this._currentUpdated != _persistedUpdated)
                        fvp[this._tableInfo.Updated] = S.Parameter(this._currentUpdated);
                    if (this._currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                        fvp[this._tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
                    if (this._currentUpdatedCount != _persistedUpdatedCount)
                        fvp[this._tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount);
				}
				
				return fvp;
			}
		}

        #endregion //InnerProperties

        /// <summary>
        /// Gets or sets the current value of a field by its name; underscores and case are ignored
        /// </summary>
        /// <param name="fieldName">The name of the field</param>
        /// <returns>The current value of the field</returns>
        public override object this[string fieldName]
        {
            get
            {
                // Field names are normalised by dropping underscores and lowercasing with the
                // invariant culture, so "Opt_Cat_Id", "OPTCATID" and "optCatId" all reach the same
                // case. A null fieldName throws on Replace before the switch is reached.
                switch (fieldName.Replace("_", "").ToLowerInvariant())
                {
                    // Each case reads through the public property, so read rights apply. A field
                    // the caller may not read comes back boxed as its default (0, empty string or
                    // DateTime.MinValue) unless the row is saving.
                    case "opportunityid":
                        return OpportunityId;
                    case "contactid":
                        return ContactId;
                    case "name":
                        return Name;
                    case "saleid":
                        return SaleId;
                    case "textid":
                        return TextId;
                    case "optcatid":
                        return OptCatId;
                    case "optdecisionid":
                        return OptDecisionId;
                    case "opttypeid":
                        return OptTypeId;
                    case "optstateid":
                        return OptStateId;
                    case "person":
                        return Person;
                    case "associateid":
                        return AssociateId;
                    case "optplanid":
                        return OptPlanId;
                    case "startdate":
                        return Startdate;
                    case "registered":
                        return Registered;
                    case "registeredassociateid":
                        return RegisteredAssociateId;
                    case "updated":
                        return Updated;
                    case "updatedassociateid":
                        return UpdatedAssociateId;
                    case "updatedcount":
                        return UpdatedCount;
                    // Names that match no column are an error here, unlike
                    // IsPersistedFieldValueKnown, which answers false for them.
                    default:
                        throw new SoException("Unknown field: " + fieldName);
                }
            }
            set
            {
                // Uses the same normalisation as the getter, so the same spellings are accepted
                // for writing.
                switch (fieldName.Replace("_", "").ToLowerInvariant())
                {
                    // The key has no public setter. It changes only through SetPrimaryKey, an
                    // index's UpdateRow, loading, Reset or validation.
                    case "opportunityid":
                        throw new SoException("It is not possible assign a value to the primary key.");
                    case "contactid":
                        // Assignments go through the properties, so write rights are demanded and
                        // change events fire. The casts unbox, so the value must be boxed with
                        // exactly the column's type: a boxed long, or null, for an int column
                        // throws instead of converting.
                        ContactId = (int)value;
                        break;
                    case "name":
                        // A string cast accepts null, so Name can be set to null this way. A value
                        // of any other type throws InvalidCastException.
                        Name = (string)value;
                        break;
                    case "saleid":
                        SaleId = (int)value;
                        break;
                    case "textid":
                        TextId = (int)value;
                        break;
                    case "optcatid":
                        OptCatId = (int)value;
                        break;
                    case "optdecisionid":
                        OptDecisionId = (int)value;
                        break;
                    case "opttypeid":
                        OptTypeId = (int)value;
                        break;
                    case "optstateid":
                        OptStateId = (int)value;
                        break;
                    case "person":
                        Person = (int)value;
                        break;
                    case "associateid":
                        AssociateId = (int)value;
                        break;
                    case "optplanid":
                        OptPlanId = (int)value;
                        break;
                    case "startdate":
                        // The date columns need a boxed DateTime. A date given as a string is not
                        // parsed and throws.
                        Startdate = (DateTime)value;
                        break;
                    case "registered":
                        Registered = (DateTime)value;
                        break;
                    case "registeredassociateid":
                        RegisteredAssociateId = (int)value;
                        break;
                    case "updated":
                        Updated = (DateTime)value;
                        break;
                    case "updatedassociateid":
                        UpdatedAssociateId = (int)value;
                        break;
                    case "updatedcount":
                        // UpdatedCount needs a boxed short. An int boxed as object, such as the
                        // literal 5, throws InvalidCastException even though it would fit.
                        UpdatedCount = (short)value;
                        break;
                    default:
                        throw new SoException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Use this method to get the persisted value for a given SqlField from this instance
        /// </summary>
        /// <param name="field">The SqlField whose persisted value should be returned</param>
        /// <returns>The persisted value, a default value if it may not be read, or null if the field does not belong to this row</returns>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // The field must belong to this row's table. For a loaded row its Parent must equal
            // this row's TableInfo under ==, while for a new row IsSameTable is enough. Fields
            // from any other table skip the switch and get null instead of an exception.
            if ((field.Parent == this.TableInfo && !IsNew)
                || (field.Parent.IsSameTable(this.TableInfo) && IsNew))
            {
                // After the table check, the name is normalised as in the indexer, so only the
                // column name selects the case.
                switch (field.Name.Replace("_", "").ToLowerInvariant())
                {
					#region Opportunity.OpportunityId
					case "opportunityid":
						// Persisted values are guarded by read rights but, unlike the property
						// getters, the check is not relaxed while saving. Without the right, the
						// column's default is returned rather than an error.
						if (!_sentries.FieldRight(_tableInfo.OpportunityId).CanDo(EFieldRight.Read))
						    return 0;
						else
							return _persistedOpportunityId;
					#endregion
					#region Opportunity.ContactId
					case "contactid":
						if (!_sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read))
						    return 0;
						else
							return _persistedContactId;
					#endregion
					#region Opportunity.Name
					// An unreadable name gives string.Empty, the same value a never-loaded row
					// holds.
					case "name":
						if (!_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read))
						    return string.Empty;
						else
							return _persistedName;
					#endregion
					#region Opportunity.SaleId
					case "saleid":
						if (!_sentries.FieldRight(_tableInfo.SaleId).CanDo(EFieldRight.Read))
						    return 0;
						else
							return _persistedSaleId;
					#endregion
					#region Opportunity.TextId
					case "textid":
						if (!_sentries.FieldRight(_tableInfo.TextId).CanDo(EFieldRight.Read))
						    return 0;
						else
							return _persistedTextId;
					#endregion
					#region Opportunity.OptCatId
					case "optcatid":
						if (!_sentries.FieldRight(_tableInfo.OptCatId).CanDo(EFieldRight.Read))
						    return 0;
						else
							return _persistedOptCatId;
					#endregion
					#region Opportunity.OptDecisionId
					case "optdecisionid":
						if (!_sentries.FieldRight(_tableInfo.OptDecisionId).CanDo(EFieldRight.Read))
						    return 0;
						else
							return _persistedOptDecisionId;
					#endregion
					#region Opportunity.OptTypeId
					case "opttypeid":
						if (!_sentries.FieldRight(_tableInfo.OptTypeId).CanDo(EFieldRight.Read))
						    return 0;
						else
							return _persistedOptTypeId;
					#endregion
					#region Opportunity.OptStateId
					case "optstateid":
						if (!_sentries.FieldRight(_tableInfo.OptStateId).CanDo(EFieldRight.Read))
						    return 0;
						else
							return _persistedOptStateId;
					#endregion
					#region Opportunity.Person
					case "person":
						if (!_sentries.FieldRight(_tableInfo.Person).CanDo(EFieldRight.Read))
						    return 0;
						else
							return _persistedPerson;
					#endregion
					#region Opportunity.AssociateId
					case "associateid":
						if (!_sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read))
						    return 0;
						else
							return _persistedAssociateId;
					#endregion
					#region Opportunity.OptPlanId
					case "optplanid":
						if (!_sentries.FieldRight(_tableInfo.OptPlanId).CanDo(EFieldRight.Read))
						    return 0;
						else
							return _persistedOptPlanId;
					#endregion
					#region Opportunity.Startdate
					case "startdate":
						// DateTime.MinValue doubles as the initial value of every date field, so a
						// hidden date and an unset date look the same here.
						if (!_sentries.FieldRight(_tableInfo.Startdate).CanDo(EFieldRight.Read))
						    return DateTime.MinValue;
						else
							return _persistedStartdate;
					#endregion
					#region Opportunity.Registered
					case "registered":
						if (!_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read))
						    return DateTime.MinValue;
						else
							return _persistedRegistered;
					#endregion
					#region Opportunity.RegisteredAssociateId
					case "registeredassociateid":
						if (!_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read))
						    return 0;
						else
							return _persistedRegisteredAssociateId;
					#endregion
					#region Opportunity.Updated
					case "updated":
						if (!_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read))
						    return DateTime.MinValue;
						else
							return _persistedUpdated;
					#endregion
					#region Opportunity.UpdatedAssociateId
					case "updatedassociateid":
						if (!_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read))
						    return 0;
						else
							return _persistedUpdatedAssociateId;
					#endregion
					#region Opportunity.UpdatedCount
					case "updatedcount":
						// The default is cast to short so the boxed result has the same type as
						// the real value, and callers unboxing to short succeed in both branches.
						if (!_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read))
						    return (short)0;
						else
							return _persistedUpdatedCount;
					#endregion
				
                    // Reached only for a field of this table whose name matches no column.
                    default:
                    throw new SoException("Unknown field: " + field.Name);
                }
            }
            // Null marks a field from another table, which callers can tell apart from a permitted
            // default value.
            return null;
        }

        /// <summary>
        /// Use this method to check if you can read the field value for a given SqlField from this instance
        /// </summary>
        /// <param name="field">The SqlField that should be checked</param>
        /// <returns>Indicator if it is possible to read the value or not</returns>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table test as GetPersistedFieldValue, so both methods agree on which
            // fields belong to this row.
            if ((field.Parent == this.TableInfo && !IsNew)
                || (field.Parent.IsSameTable(this.TableInfo) && IsNew))
            {
                switch (field.Name.Replace("_", "").ToLowerInvariant())
                {
                    case "opportunityid":
                        // Answers only whether read rights on the column are held. It does not
                        // check whether the row was ever loaded, so a new row can answer true for
                        // fields that hold nothing but defaults.
                        return _sentries.FieldRight(_tableInfo.OpportunityId).CanDo(EFieldRight.Read);
                    case "contactid":
                        return _sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read);
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    case "saleid":
                        return _sentries.FieldRight(_tableInfo.SaleId).CanDo(EFieldRight.Read);
                    case "textid":
                        return _sentries.FieldRight(_tableInfo.TextId).CanDo(EFieldRight.Read);
                    case "optcatid":
                        return _sentries.FieldRight(_tableInfo.OptCatId).CanDo(EFieldRight.Read);
                    case "optdecisionid":
                        return _sentries.FieldRight(_tableInfo.OptDecisionId).CanDo(EFieldRight.Read);
                    case "opttypeid":
                        return _sentries.FieldRight(_tableInfo.OptTypeId).CanDo(EFieldRight.Read);
                    case "optstateid":
                        return _sentries.FieldRight(_tableInfo.OptStateId).CanDo(EFieldRight.Read);
                    case "person":
                        return _sentries.FieldRight(_tableInfo.Person).CanDo(EFieldRight.Read);
                    case "associateid":
                        return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read);
                    case "optplanid":
                        return _sentries.FieldRight(_tableInfo.OptPlanId).CanDo(EFieldRight.Read);
                    case "startdate":
                        return _sentries.FieldRight(_tableInfo.Startdate).CanDo(EFieldRight.Read);
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                }
            }
            // Foreign fields and unrecognised names both end here as false, with no exception.
            return false;
        }

		#region Properties

        /// <summary>
        /// Use this property to assign and read values for the column Opportunity.OpportunityId
        /// </summary>
		public virtual int OpportunityId
		{
            get
			{
				// The key getter has no rights check and the property has no setter, so the id is
				// always visible and cannot be assigned through it.
				return this._currentOpportunityId;
			}
		}

		/// <summary>
		/// Use this property to assign and read values for the column Opportunity.ContactId
		/// </summary>
        public virtual int ContactId
		{
			get
			{
                // The read-right check is skipped while IsSaving is true, so the save path sees
                // real values even for fields the current user may not read. Outside a save, an
                // unreadable field reads as 0.
                if (!IsSaving
					&& !_sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read))
				    return 0;

                return this._currentContactId;
			}
			set
			{
                // Assigning the value already held does nothing: no right is demanded and no event
                // fires.
                if (!(this._currentContactId == value))
				{
					// The write right is demanded before any handler runs or the field changes, so
					// a refused write leaves the row and its listeners untouched.
					_sentries.FieldRight(_tableInfo.ContactId).DemandRight(EFieldRight.Write);
                    // The general handler runs first and receives the column, its persisted value,
                    // the old current value and the new one. The per-column handler follows with
                    // the same values minus the column.
                    if (_onValueChange != null)
						_onValueChange(this, _tableInfo.ContactId, _persistedContactId, this._currentContactId, value);

                    if (_onContactIdChange != null)
						_onContactIdChange(this, _persistedContactId, this._currentContactId, value);

                    // The field is written only after both handlers return, so a handler that
                    // reads ContactId still sees the old value. An exception from a handler leaves
                    // the value unchanged.
                    this._currentContactId = value;
				}
			}
		}
		/// <summary>
		/// Use this property to assign and read values for the column Opportunity.Name
		/// </summary>
        public virtual string Name
		{
			get
			{
                // An unreadable name reads as string.Empty rather than null.
                if (!IsSaving
					&& !_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read))
				    return string.Empty;

                return this._currentName;
			}
			set
			{
                // String comparison here is by value, so reassigning equal text raises nothing.
                // Going from an empty string to null does count as a change and fires both events.
                if (this._currentName != value)
				{
					_sentries.FieldRight(_tableInfo.Name).DemandRight(EFieldRight.Write);
                    if (_onValueChange != null)
						_onValueChange(this, _tableInfo.Name, _persistedName, this._currentName, value);

                    if (_onNameChange != null)
						_onNameChange(this, _persistedName, this._currentName, value);

                    this._currentName = value;
				}
			}
		}
		/// <summary>
		/// Use this property to assign and read values for the column Opportunity.SaleId
		/// </summary>
        public virtual int SaleId
		{
			get
			{
                if (!IsSaving
					&& !_sentries.FieldRight(_tableInfo.SaleId).CanDo(EFieldRight.Read))
				    return 0;

                return this._currentSaleId;
			}
			set
			{
                if (!(this._currentSaleId == value))
				{
					_sentries.FieldRight(_tableInfo.SaleId).DemandRight(EFieldRight.Write);
                    if (_onValueChange != null)
						_onValueChange(this, _tableInfo.SaleId, _persistedSaleId, this._currentSaleId, value);

                    if (_onSaleIdChange != null)
						_onSaleIdChange(this, _persistedSaleId, this._currentSaleId, value);

                    this._currentSaleId = value;
				}
			}
		}
		/// <summary>
		/// Use this property to assign and read values for the column Opportunity.TextId
		/// </summary>
        public virtual int TextId
		{
			get
			{
                if (!IsSaving
					&& !_sentries.FieldRight(_tableInfo.TextId).CanDo(EFieldRight.Read))
				    return 0;

                return this._currentTextId;
			}
			set
			{
                if (!(this._currentTextId == value))
				{
					_sentries.FieldRight(_tableInfo.TextId).DemandRight(EFieldRight.Write);
                    if (_onValueChange != null)
						_onValueChange(this, _tableInfo.TextId, _persistedTextId, this._currentTextId, value);

                    if (_onTextIdChange != null)
						_onTextIdChange(this, _persistedTextId, this._currentTextId, value);

                    this._currentTextId = value;
				}
			}
		}
		/// <summary>
		/// Use this property to assign and read values for the column Opportunity.OptCatId
		/// </summary>
        public virtual int OptCatId
		{
			get
			{
                if (!IsSaving
					&& !_sentries.FieldRight(_tableInfo.OptCatId).CanDo(EFieldRight.Read))
				    return 0;

                return this._currentOptCatId;
			}
			set
			{
                if (!(this._currentOptCatId == value))
				{
					_sentries.FieldRight(_tableInfo.OptCatId).DemandRight(EFieldRight.Write);
                    if (_onValueChange != null)
						_onValueChange(this, _tableInfo.OptCatId, _persistedOptCatId, this._currentOptCatId, value);

                    if (_onOptCatIdChange != null)
						_onOptCatIdChange(this, _persistedOptCatId, this._currentOptCatId, value);

                    this._currentOptCatId = value;
				}
			}
		}
		/// <summary>
		/// Use this property to assign and read values for the column Opportunity.OptDecisionId
		/// </summary>
        public virtual int OptDecisionId
		{
			get
			{
                if (!IsSaving
					&& !_sentries.FieldRight(_tableInfo.OptDecisionId).CanDo(EFieldRight.Read))
				    return 0;

                return this._currentOptDecisionId;
			}
			set
			{
                if (!(this._currentOptDecisionId == value))
				{
					_sentries.FieldRight(_tableInfo.OptDecisionId).DemandRight(EFieldRight.Write);
                    if (_onValueChange != null)
						_onValueChange(this, _tableInfo.OptDecisionId, _persistedOptDecisionId, this._currentOptDecisionId, value);

                    if (_onOptDecisionIdChange != null)
						_onOptDecisionIdChange(this, _persistedOptDecisionId, this._currentOptDecisionId, value);

                    this._currentOptDecisionId = value;
				}
			}
		}

		/// <summary>
		/// Use this property to assign and read values for the column Opportunity.OptTypeId
		/// </summary>
        public virtual int OptTypeId
		{
			get
			{
                if (!IsSaving
					&& !_sentries.FieldRight(_tableInfo.OptTypeId).CanDo(EFieldRight.Read))
				    return 0;

                return this._currentOptTypeId;
			}
			set
			{
                if (!(this._currentOptTypeId == value))
				{
					_sentries.FieldRight(_tableInfo.OptTypeId).DemandRight(EFieldRight.Write);
                    if (_onValueChange != null)
						_onValueChange(this, _tableInfo.OptTypeId, _persistedOptTypeId, this._currentOptTypeId, value);

                    if (_onOptTypeIdChange != null)
						_onOptTypeIdChange(this, _persistedOptTypeId, this._currentOptTypeId, value);

                    this._currentOptTypeId = value;
				}
			}
		}
		/// <summary>
		/// Use this property to assign and read values for the column Opportunity.OptStateId
		/// </summary>
        public virtual int OptStateId
		{
			get
			{
                if (!IsSaving
					&& !_sentries.FieldRight(_tableInfo.OptStateId).CanDo(EFieldRight.Read))
				    return 0;

                return this._currentOptStateId;
			}
			set
			{
                if (!(this._currentOptStateId == value))
				{
					_sentries.FieldRight(_tableInfo.OptStateId).DemandRight(EFieldRight.Write);
                    if (_onValueChange != null)
						_onValueChange(this, _tableInfo.OptStateId, _persistedOptStateId, this._currentOptStateId, value);

                    if (_onOptStateIdChange != null)
						_onOptStateIdChange(this, _persistedOptStateId, this._currentOptStateId, value);

                    this._currentOptStateId = value;
				}
			}
		}
		/// <summary>
		/// Use this property to assign and read values for the column Opportunity.Person
		/// </summary>
        public virtual int Person
		{
			get
			{
                if (!IsSaving
					&& !_sentries.FieldRight(_tableInfo.Person).CanDo(EFieldRight.Read))
				    return 0;

                return this._currentPerson;
			}
			set
			{
                if (!(this._currentPerson == value))
				{
					_sentries.FieldRight(_tableInfo.Person).DemandRight(EFieldRight.Write);
                    if (_onValueChange != null)
						_onValueChange(this, _tableInfo.Person, _persistedPerson, this._currentPerson, value);

                    if (_onPersonChange != null)
						_onPersonChange(this, _persistedPerson, this._currentPerson, value);

                    this._currentPerson = value;
				}
			}
		}
		/// <summary>
		/// Use this property to assign and read values for the column Opportunity.AssociateId
		/// </summary>
        public virtual int AssociateId
		{
			get
			{
                if (!IsSaving
					&& !_sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read))
				    return 0;

                return this._currentAssociateId;
			}
			set
			{
                if (!(this._currentAssociateId == value))
				{
					_sentries.FieldRight(_tableInfo.AssociateId).DemandRight(EFieldRight.Write);
                    if (_onValueChange != null)
						_onValueChange(this, _tableInfo.AssociateId, _persistedAssociateId, this._currentAssociateId, value);

                    if (_onAssociateIdChange != null)
						_onAssociateIdChange(this, _persistedAssociateId, this._currentAssociateId, value);

                    this._currentAssociateId = value;
				}
			}
		}
		/// <summary>
		/// Use this property to assign and read values for the column Opportunity.OptPlanId
		/// </summary>
        public virtual int OptPlanId
		{
			get
			{
                if (!IsSaving
					&& !_sentries.FieldRight(_tableInfo.OptPlanId).CanDo(EFieldRight.Read))
				    return 0;

                return this._currentOptPlanId;
			}
			set
			{
                if (!(this._currentOptPlanId == value))
				{
					_sentries.FieldRight(_tableInfo.OptPlanId).DemandRight(EFieldRight.Write);
                    if (_onValueChange != null)
						_onValueChange(this, _tableInfo.OptPlanId, _persistedOptPlanId, this._currentOptPlanId, value);

                    if (_onOptPlanIdChange != null)
						_onOptPlanIdChange(this, _persistedOptPlanId, this._currentOptPlanId, value);

                    this._currentOptPlanId = value;
				}
			}
		}

		/// <summary>
		/// Use this property to assign and read values for the column Opportunity.Startdate
		/// </summary>
        public virtual DateTime Startdate
		{
			get
			{
                if (!IsSaving
					&& !_sentries.FieldRight(_tableInfo.Startdate).CanDo(EFieldRight.Read))
				    return DateTime.MinValue;

                return this._currentStartdate;
			}
			set
			{
                // DateTime inequality compares ticks only, so a value that differs just in Kind
                // counts as equal and raises no event or rights check.
                if (this._currentStartdate != value)
				{
					_sentries.FieldRight(_tableInfo.Startdate).DemandRight(EFieldRight.Write);
                    if (_onValueChange != null)
						_onValueChange(this, _tableInfo.Startdate, _persistedStartdate, this._currentStartdate, value);

                    if (_onStartdateChange != null)
						_onStartdateChange(this, _persistedStartdate, this._currentStartdate, value);

                    this._currentStartdate = value;
				}
			}
		}
		/// <summary>
		/// Use this property to assign and read values for the column Opportunity.Registered
		/// </summary>
        public virtual DateTime Registered
		{
			get
			{
                // Callers cannot tell a hidden date from an unset one through this getter;
                // IsPersistedFieldValueKnown answers the rights question for the persisted value.
                if (!IsSaving
					&& !_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read))
				    return DateTime.MinValue;

                return this._currentRegistered;
			}
			set
			{
                if (this._currentRegistered != value)
				{
					_sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Write);
                    if (_onValueChange != null)
						_onValueChange(this, _tableInfo.Registered, _persistedRegistered, this._currentRegistered, value);

                    if (_onRegisteredChange != null)
						_onRegisteredChange(this, _persistedRegistered, this._currentRegistered, value);

                    this._currentRegistered = value;
				}
			}
		}
		/// <summary>
		/// Use this property to assign and read values for the column Opportunity.RegisteredAssociateId
		/// </summary>
        public virtual int RegisteredAssociateId
		{
			get
			{
                if (!IsSaving
					&& !_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read))
				    return 0;

                return this._currentRegisteredAssociateId;
			}
			set
			{
                if (!(this._currentRegisteredAssociateId == value))
				{
					_sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Write);
                    if (_onValueChange != null)
						_onValueChange(this, _tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, this._currentRegisteredAssociateId, value);

                    if (_onRegisteredAssociateIdChange != null)
						_onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, this._currentRegisteredAssociateId, value);

                    this._currentRegisteredAssociateId = value;
				}
			}
		}
		/// <summary>
		/// Use this property to assign and read values for the column Opportunity.Updated
		/// </summary>
        public virtual DateTime Updated
		{
			get
			{
                if (!IsSaving
					&& !_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read))
				    return DateTime.MinValue;

                return this._currentUpdated;
			}
			set
			{
                if (this._currentUpdated != value)
				{
					_sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Write);
                    if (_onValueChange != null)
						_onValueChange(this, _tableInfo.Updated, _persistedUpdated, this._currentUpdated, value);

                    if (_onUpdatedChange != null)
						_onUpdatedChange(this, _persistedUpdated, this._currentUpdated, value);

                    this._currentUpdated = value;
				}
			}
		}
		/// <summary>
		/// Use this property to assign and read values for the column Opportunity.UpdatedAssociateId
		/// </summary>
        public virtual int UpdatedAssociateId
		{
			get
			{
                if (!IsSaving
					&& !_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read))
				    return 0;

                return this._currentUpdatedAssociateId;
			}
			set
			{
                if (!(this._currentUpdatedAssociateId == value))
				{
					_sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Write);
                    if (_onValueChange != null)
						_onValueChange(this, _tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, this._currentUpdatedAssociateId, value);

                    if (_onUpdatedAssociateIdChange != null)
						_onUpdatedAssociateIdChange(this, _persistedUpdatedAssociateId, this._currentUpdatedAssociateId, value);

                    this._currentUpdatedAssociateId = value;
				}
			}
		}
		/// <summary>
		/// Use this property to assign and read values for the column Opportunity.UpdatedCount
		/// </summary>
        public virtual short UpdatedCount
		{
			get
			{
                if (!IsSaving
					&& !_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read))
				    return 0;

                return this._currentUpdatedCount;
			}
			set
			{
                // UpdatedCount is a short, so arithmetic on it yields an int that must be cast
                // back to short before it is assigned. Values above 32767 cannot be held.
                if (!(this._currentUpdatedCount == value))
				{
					_sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(EFieldRight.Write);
                    if (_onValueChange != null)
						_onValueChange(this, _tableInfo.UpdatedCount, _persistedUpdatedCount, this._currentUpdatedCount, value);

                    if (_onUpdatedCountChange != null)
						_onUpdatedCountChange(this, _persistedUpdatedCount, this._currentUpdatedCount, value);

                    this._currentUpdatedCount = value;
				}
			}
		}

		#endregion //Properties

        #region Events

        #region Change handlers
        /// <summary>
        /// Backing delegates for the per-column events. They are null until a handler is added,
        /// which is why each setter checks them before invoking. There is none for OpportunityId
        /// because the key has no setter.
        /// </summary>
        protected event OnFieldChange<int> _onContactIdChange;
        protected event OnFieldChange<string> _onNameChange;
        protected event OnFieldChange<int> _onSaleIdChange;
        protected event OnFieldChange<int> _onTextIdChange;
        protected event OnFieldChange<int> _onOptCatIdChange;
        protected event OnFieldChange<int> _onOptDecisionIdChange;
        protected event OnFieldChange<int> _onOptTypeIdChange;
        protected event OnFieldChange<int> _onOptStateIdChange;
        protected event OnFieldChange<int> _onPersonChange;
        protected event OnFieldChange<int> _onAssociateIdChange;
        protected event OnFieldChange<int> _onOptPlanIdChange;
        protected event OnFieldChange<DateTime> _onStartdateChange;
        protected event OnFieldChange<DateTime> _onRegisteredChange;
        protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
        protected event OnFieldChange<DateTime> _onUpdatedChange;
        protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
        protected event OnFieldChange<short> _onUpdatedCountChange;
        #endregion

        #region ContactIdChangeEvent
		/// <summary>
		/// On change event handler for the column Opportunity.ContactId
		/// </summary>
        public event OnFieldChange<int> OnContactIdChange
		{
            // The public events only add to and remove from the protected backing events.
            // Subclasses can raise or inspect those events directly, while outside code can only
            // subscribe and unsubscribe.
            add { _onContactIdChange += value; }
            remove { _onContactIdChange -= value; }
		}
        #endregion

        #region NameChangeEvent
		/// <summary>
		/// On change event handler for the column Opportunity.Name
		/// </summary>
        public event OnFieldChange<string> OnNameChange
		{
            add { _onNameChange += value; }
            remove { _onNameChange -= value; }
		}
        #endregion

        #region SaleIdChangeEvent
		/// <summary>
		/// On change event handler for the column Opportunity.SaleId
		/// </summary>
        public event OnFieldChange<int> OnSaleIdChange
		{
            add { _onSaleIdChange += value; }
            remove { _onSaleIdChange -= value; }
		}
        #endregion

        #region TextIdChangeEvent
		/// <summary>
		/// On change event handler for the column Opportunity.TextId
		/// </summary>
        public event OnFieldChange<int> OnTextIdChange
		{
            add { _onTextIdChange += value; }
            remove { _onTextIdChange -= value; }
		}
        #endregion

        #region OptCatIdChangeEvent
		/// <summary>
		/// On change event handler for the column Opportunity.OptCatId
		/// </summary>
        public event OnFieldChange<int> OnOptCatIdChange
		{
            add { _onOptCatIdChange += value; }
            remove { _onOptCatIdChange -= value; }
		}
        #endregion

        #region OptDecisionIdChangeEvent
		/// <summary>
		/// On change event handler for the column Opportunity.OptDecisionId
		/// </summary>
        public event OnFieldChange<int> OnOptDecisionIdChange
		{
            add { _onOptDecisionIdChange += value; }
            remove { _onOptDecisionIdChange -= value; }
		}
        #endregion

        #region OptTypeIdChangeEvent
		/// <summary>
		/// On change event handler for the column Opportunity.OptTypeId
		/// </summary>
        public event OnFieldChange<int> OnOptTypeIdChange
		{
            add { _onOptTypeIdChange += value; }
            remove { _onOptTypeIdChange -= value; }
		}
        #endregion

        #region OptStateIdChangeEvent
		/// <summary>
		/// On change event handler for the column Opportunity.OptStateId
		/// </summary>
        public event OnFieldChange<int> OnOptStateIdChange
		{
            add { _onOptStateIdChange += value; }
            remove { _onOptStateIdChange -= value; }
		}
        #endregion

        #region PersonChangeEvent
		/// <summary>
		/// On change event handler for the column Opportunity.Person
		/// </summary>
        public event OnFieldChange<int> OnPersonChange
		{
            add { _onPersonChange += value; }
            remove { _onPersonChange -= value; }
		}
        #endregion

        #region AssociateIdChangeEvent
		/// <summary>
		/// On change event handler for the column Opportunity.AssociateId
		/// </summary>
        public event OnFieldChange<int> OnAssociateIdChange
		{
            add { _onAssociateIdChange += value; }
            remove { _onAssociateIdChange -= value; }
		}
        #endregion

        #region OptPlanIdChangeEvent
		/// <summary>
		/// On change event handler for the column Opportunity.OptPlanId
		/// </summary>
        public event OnFieldChange<int> OnOptPlanIdChange
		{
            add { _onOptPlanIdChange += value; }
            remove { _onOptPlanIdChange -= value; }
		}
        #endregion

        #region StartdateChangeEvent
		/// <summary>
		/// On change event handler for the column Opportunity.Startdate
		/// </summary>
        public event OnFieldChange<DateTime> OnStartdateChange
		{
            add { _onStartdateChange += value; }
            remove { _onStartdateChange -= value; }
		}
        #endregion

        #region RegisteredChangeEvent
		/// <summary>
		/// On change event handler for the column Opportunity.Registered
		/// </summary>
        public event OnFieldChange<DateTime> OnRegisteredChange
		{
            add { _onRegisteredChange += value; }
            remove { _onRegisteredChange -= value; }
		}
        #endregion

        #region RegisteredAssociateIdChangeEvent
		/// <summary>
		/// On change event handler for the column Opportunity.RegisteredAssociateId
		/// </summary>
        public event OnFieldChange<int> OnRegisteredAssociateIdChange
		{
            add { _onRegisteredAssociateIdChange += value; }
            remove { _onRegisteredAssociateIdChange -= value; }
		}
        #endregion

        #region UpdatedChangeEvent
		/// <summary>
		/// On change event handler for the column Opportunity.Updated
		/// </summary>
        public event OnFieldChange<DateTime> OnUpdatedChange
		{
            add { _onUpdatedChange += value; }
            remove { _onUpdatedChange -= value; }
		}
        #endregion

        #region UpdatedAssociateIdChangeEvent
		/// <summary>
		/// On change event handler for the column Opportunity.UpdatedAssociateId
		/// </summary>
        public event OnFieldChange<int> OnUpdatedAssociateIdChange
		{
            add { _onUpdatedAssociateIdChange += value; }
            remove { _onUpdatedAssociateIdChange -= value; }
		}
        #endregion

        #region UpdatedCountChangeEvent
		/// <summary>
		/// On change event handler for the column Opportunity.UpdatedCount
		/// </summary>
        public event OnFieldChange<short> OnUpdatedCountChange
		{
            add { _onUpdatedCountChange += value; }
            remove { _onUpdatedCountChange -= value; }
		}
        #endregion
        #endregion //Events
        
		#region Privates

        /// <summary>
        /// Reset all values to last persisted value
        /// </summary>
        protected override void Reset()
        {
            // Copies every persisted value over its current one, straight through the fields, so
            // unsaved changes are dropped without rights checks or change events. Afterwards
            // IsDirty is false.
            this._currentOpportunityId = _persistedOpportunityId;
            this._currentContactId = _persistedContactId;
            this._currentName = _persistedName;
            this._currentSaleId = _persistedSaleId;
            this._currentTextId = _persistedTextId;
            this._currentOptCatId = _persistedOptCatId;
            this._currentOptDecisionId = _persistedOptDecisionId;
            this._currentOptTypeId = _persistedOptTypeId;
            this._currentOptStateId = _persistedOptStateId;
            this._currentPerson = _persistedPerson;
            this._currentAssociateId = _persistedAssociateId;
            this._currentOptPlanId = _persistedOptPlanId;
            this._currentStartdate = _persistedStartdate;
            this._currentRegistered = _persistedRegistered;
            this._currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            this._currentUpdated = _persistedUpdated;
            this._currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            this._currentUpdatedCount = _persistedUpdatedCount;
        }

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// Replaces the row's metadata with the one used to read, so the column lookups below
			// and later key and pair building use the same TableInfo. A TableInfo of any other
			// type fails this cast.
			this._tableInfo = (OpportunityTableInfo)tableInfo;
			// Each column is unboxed with a direct cast, so the reader must return exactly int,
			// string, DateTime or short for the matching column. A value of any other runtime type
			// throws InvalidCastException.
			this._persistedOpportunityId = (int)reader[_tableInfo.OpportunityId];
			this._persistedContactId = (int)reader[_tableInfo.ContactId];
			this._persistedName = (string)reader[_tableInfo.Name];
			this._persistedSaleId = (int)reader[_tableInfo.SaleId];
			this._persistedTextId = (int)reader[_tableInfo.TextId];
			this._persistedOptCatId = (int)reader[_tableInfo.OptCatId];
			this._persistedOptDecisionId = (int)reader[_tableInfo.OptDecisionId];
			this._persistedOptTypeId = (int)reader[_tableInfo.OptTypeId];
			this._persistedOptStateId = (int)reader[_tableInfo.OptStateId];
			this._persistedPerson = (int)reader[_tableInfo.Person];
			this._persistedAssociateId = (int)reader[_tableInfo.AssociateId];
			this._persistedOptPlanId = (int)reader[_tableInfo.OptPlanId];
			this._persistedStartdate = (DateTime)reader[_tableInfo.Startdate];
			this._persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			this._persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			this._persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			this._persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			this._persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            // Persisted values are filled first and then copied into the current ones, so a
            // freshly loaded row is clean and, with a nonzero key, not new.
            Reset();
		}
		
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current id changes. The persisted id stays as it was until OnSaved copies
			// it, so a new row stays new and dirty until a successful save completes.
			this._currentOpportunityId = primaryKey;
		}

		protected override void OnSave(BatchSave batchSave)
		{
			base.OnSave(batchSave);
		}

		protected override void OnSaved(bool bSucceeded)
		{
            // Only a successful INSERT or UPDATE moves the current values into the persisted set.
            // After a failure, or for any other SqlType, the row keeps its pending changes and
            // stays dirty. Example: an insert with current id 42 makes the persisted id 42, so
            // IsNew turns false and the next save builds an UPDATE holding only later changes.
            if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
			{
				this._persistedOpportunityId = this._currentOpportunityId;
				this._persistedContactId = this._currentContactId;
				this._persistedName = this._currentName;
				this._persistedSaleId = this._currentSaleId;
				this._persistedTextId = this._currentTextId;
				this._persistedOptCatId = this._currentOptCatId;
				this._persistedOptDecisionId = this._currentOptDecisionId;
				this._persistedOptTypeId = this._currentOptTypeId;
				this._persistedOptStateId = this._currentOptStateId;
				this._persistedPerson = this._currentPerson;
				this._persistedAssociateId = this._currentAssociateId;
				this._persistedOptPlanId = this._currentOptPlanId;
				this._persistedStartdate = this._currentStartdate;
				this._persistedRegistered = this._currentRegistered;
				this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
				this._persistedUpdated = this._currentUpdated;
				this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
				this._persistedUpdatedCount = this._currentUpdatedCount;
			}
			
			// The base is called after the persisted copy is updated, so anything it does on
			// completion already sees the row as clean.
			base.OnSaved(bSucceeded);
		}

        public override void Validate(RowValidator rowValidator)
        {
            // Fields are passed by reference, so the validator can replace current values in
            // place. Such replacements bypass the property setters, their rights checks and change
            // events. The key is included, so validation can alter the current id as well.
            rowValidator.ValidateField(ref _currentOpportunityId, this._tableInfo.OpportunityId);
            rowValidator.ValidateField(ref _currentContactId, this._tableInfo.ContactId);
            rowValidator.ValidateField(ref _currentName, this._tableInfo.Name);
            rowValidator.ValidateField(ref _currentSaleId, this._tableInfo.SaleId);
            rowValidator.ValidateField(ref _currentTextId, this._tableInfo.TextId);
            rowValidator.ValidateField(ref _currentOptCatId, this._tableInfo.OptCatId);
            rowValidator.ValidateField(ref _currentOptDecisionId, this._tableInfo.OptDecisionId);
            rowValidator.ValidateField(ref _currentOptTypeId, this._tableInfo.OptTypeId);
            rowValidator.ValidateField(ref _currentOptStateId, this._tableInfo.OptStateId);
            rowValidator.ValidateField(ref _currentPerson, this._tableInfo.Person);
            rowValidator.ValidateField(ref _currentAssociateId, this._tableInfo.AssociateId);
            rowValidator.ValidateField(ref _currentOptPlanId, this._tableInfo.OptPlanId);
            rowValidator.ValidateField(ref _currentStartdate, this._tableInfo.Startdate);
            rowValidator.ValidateField(ref _currentRegistered, this._tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, this._tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, this._tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, this._tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, this._tableInfo.UpdatedCount);
        }
		#endregion //Privates
		
		#region Fields

        #region Persisted
        /// <summary>
        /// Persisted fields hold the values last loaded or saved. They start at the same defaults
        /// as the current fields, which is why a blank row is new but not dirty.
        /// </summary>
        protected int _persistedOpportunityId = 0;
        protected int _persistedContactId = 0;
        protected string _persistedName = string.Empty;
        protected int _persistedSaleId = 0;
        protected int _persistedTextId = 0;
        protected int _persistedOptCatId = 0;
        protected int _persistedOptDecisionId = 0;
        protected int _persistedOptTypeId = 0;
        protected int _persistedOptStateId = 0;
        protected int _persistedPerson = 0;
        protected int _persistedAssociateId = 0;
        protected int _persistedOptPlanId = 0;
        protected DateTime _persistedStartdate = DateTime.MinValue;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId = 0;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId = 0;
        protected short _persistedUpdatedCount = 0;
        #endregion //Persisted
        
        #region Current
        /// <summary>
        /// Current fields hold the values callers work with. They become persisted only through
        /// OnSaved, and Reset and OnLoad overwrite them from the persisted set.
        /// </summary>
        protected int _currentOpportunityId = 0;
        protected int _currentContactId = 0;
        protected string _currentName = string.Empty;
        protected int _currentSaleId = 0;
        protected int _currentTextId = 0;
        protected int _currentOptCatId = 0;
        protected int _currentOptDecisionId = 0;
        protected int _currentOptTypeId = 0;
        protected int _currentOptStateId = 0;
        protected int _currentPerson = 0;
        protected int _currentAssociateId = 0;
        protected int _currentOptPlanId = 0;
        protected DateTime _currentStartdate = DateTime.MinValue;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId = 0;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId = 0;
        protected short _currentUpdatedCount = 0;
		#endregion //Current

        /// <summary>
        /// Meta data row with meta information 
        /// </summary>
        private OpportunityTableInfo _tableInfo;

        #endregion //Fields

	#region OpportunityRowIdxBase
	/// <summary>
	/// Common base for every way of locating Opportunity rows. It is always bound to the shared
	/// Opportunity table info and can turn itself into a loaded single row or a row collection.
	/// </summary>
	public abstract class OpportunityRowIdxBase : IdxBase<OpportunityTableInfo>
	{
        /// <summary>
        /// The row constructor adopts this TableInfo from the index, so rows built from an index
        /// share it.
        /// </summary>
        protected OpportunityRowIdxBase() : base(TablesInfo.GetOpportunityTableInfo())
		{
		}

        [Obsolete("Use the inherited TableInfo property instead.", false)]
        public OpportunityTableInfo OpportunityTableInfo
		{
			get
			{
				return TableInfo;
			}
		}
		
		public OpportunityRow ToOpportunityRow()
		{
			// Passing null means RowLoad gets no load handler.
			return ToOpportunityRow(null);
		}
		public OpportunityRow ToOpportunityRow(ITableRowLoadHandler handler)
		{
			// The row is created through ClassFactory with this index as argument. RowLoad then
			// runs with the handler, so the returned row has already gone through loading.
			OpportunityRow row = (OpportunityRow)ClassFactory.Create(typeof(OpportunityRow), this);
			row.RowLoad(handler);
			return row;
		}
		/// <summary>
		/// Lets an index stand wherever an OpportunityRow is expected, which
		/// GetFromIdxOpportunityId and GetFromCustomSearch rely on. Each conversion creates and
		/// loads a new row, and converting a null index throws NullReferenceException.
		/// </summary>
		public static implicit operator OpportunityRow(OpportunityRowIdxBase pThis)
		{
			return pThis.ToOpportunityRow();
		}
		
		public OpportunityRows ToOpportunityRows()
		{
			return ToOpportunityRows(null);
		}
		/// <summary>
		/// Unlike ToOpportunityRow, no load call is made here. The collection is only created
		/// through ClassFactory with this index and the handler factory.
		/// </summary>
		public OpportunityRows ToOpportunityRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
		{
			OpportunityRows rows = (OpportunityRows)ClassFactory.Create(typeof(OpportunityRows), this, tableRowHandlerFactory);
			return rows;
		}
		/// <summary>
		/// Lets an index be assigned to an OpportunityRows variable. It goes through the overload
		/// without a handler factory.
		/// </summary>
		public static implicit operator OpportunityRows(OpportunityRowIdxBase pThis)
		{
			return pThis.ToOpportunityRows();
		}
	}
	#endregion

	#region OpportunityRowIdx
	/// <summary>
	/// Adds nothing to OpportunityRowIdxBase; the concrete indexes below derive from this layer.
	/// </summary>
	public abstract class OpportunityRowIdx : OpportunityRowIdxBase
	{
	}
	#endregion

    #region IdxOpportunityId
	/// <summary>
	/// Locates a single row by its primary key value.
	/// </summary>
	public class IdxOpportunityId : OpportunityRowIdx
	{
        private int _opportunityId;

        public IdxOpportunityId(int opportunityId)
        {
            // Any int is accepted, including 0 or negative values.
            this._opportunityId = opportunityId;
        }

		public override void UpdateRow(TableRowBase row)
		{
            // Writes the requested id straight into the row's current key field, which this nested
            // class may reach although the field is protected. The persisted id is untouched, so
            // this alone does not stop the row from being new.
            OpportunityRow r = (OpportunityRow)row;
            r._currentOpportunityId = this._opportunityId;
		}

		protected override Restriction InnerRestriction
		{
			get
			{
				// Restricts the query to rows whose OpportunityId equals the stored id, passed
				// through S.Parameter rather than written into the restriction as text.
				return this.TableInfo.OpportunityId.Equal(S.Parameter(this._opportunityId));
			}
		}
	}
	#endregion

	#region CustomSearch
	/// <summary>
	/// Query description the caller fills in: the caller builds the restriction and adds sort
	/// terms, and the result is used as an index like any other.
	/// </summary>
	public sealed class CustomSearch : OpportunityRowIdx
	{
        /// <summary>
        /// The underlying Restriction information for this instance
        /// </summary>
		private Restriction _restriction = null;

		/// <summary>
		/// The underlying OrderBy information for this instance
		/// </summary>
        private OrderBy _orderBy = null;
        
        /// <summary>
        /// Create a new instance
        /// </summary>
		public CustomSearch()
		{
			// The order-by object is created once here and is only exposed by reference
			// afterwards, so callers add sort terms to it instead of replacing it.
			this._orderBy = PrivateSelect.CreateOrderBy();
		}

		public override void UpdateRow(TableRowBase row)
		{
			//This is empty as the purpose of this class is to be used directly in a Load() call in a OpportunityRows instance
		}

		protected override Restriction InnerRestriction
		{
			get
			{
				// Stays null until the caller sets Restriction or calls RestrictionAnd or
				// RestrictionOr. How a null restriction is treated is up to the code that consumes
				// the index.
				return this._restriction;
			}
		}
		protected override OrderBy InnerOrderBy
		{
			get
			{
				// Returns the same object as the public OrderBy property, so sort terms the caller
				// added reach the query.
				return this._orderBy;
			}
		}

		/// <summary>
		/// The underlying Restriction information for this instance
		/// </summary>
        public Restriction Restriction
		{
			get
			{
				return this._restriction;
			}
			set
			{
				// Assigning replaces anything built up with RestrictionAnd or RestrictionOr, and
				// assigning null clears it.
				this._restriction = value;
			}
		}

		/// <summary>
		/// The underlying OrderBy information for this instance
		/// </summary>
        public OrderBy OrderBy
		{
			get
			{
				return this._orderBy;
			}
		}

		/// <summary>
		/// Add another restriction to the existing Restriction instance information using the AND operator
		/// </summary>
		/// <param name="rightHandSide">The <see cref="Restriction">Restriction</see> to add to the existing one</param>
        public void RestrictionAnd(Restriction rightHandSide)
		{
			// The first restriction added becomes the whole restriction, so none has to be set
			// beforehand. Example: RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) yields
			// (a OR b) AND c, because each call wraps the previous result as the left operand.
			if (this._restriction == null)
				this._restriction = rightHandSide;
			else
				this._restriction = this._restriction.And(rightHandSide);
		}

		/// <summary>
		/// Add another restriction to the existing Restriction instance information using the OR operator
		/// </summary>
		/// <param name="rightHandSide">The <see cref="Restriction">Restriction</see> to add to the existing one</param>
        public void RestrictionOr(Restriction rightHandSide)
		{
			// Seeds the same way as RestrictionAnd. Since combinations nest left to right, the
			// order of calls decides the grouping of AND and OR terms.
			if (this._restriction == null)
				this._restriction = rightHandSide;
			else
				this._restriction = this._restriction.Or(rightHandSide);
		}
	}
	#endregion

	}
	#endregion //Class Declaration
	#endregion //OpportunityRow

}
