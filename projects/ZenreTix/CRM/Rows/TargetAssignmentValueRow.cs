/*
 * Holds one row of a target-assignment-value table and keeps two copies of every column: the
 * persisted copy, as last loaded or saved, and the current copy, which callers edit. Loading fills
 * the persisted fields from a reader and then calls Reset to copy them into the current ones.
 * Property setters check write rights before changing the current copy, and getters hide values
 * the caller may not read. IsDirty and InnerFieldValuePairs compare the two copies to decide what
 * to save, and OnSavedAsync copies current into persisted after a successful insert or update. The
 * nested idx and search classes build restrictions that load one row or a collection of rows.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Exceptions;
using System;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Zomp.SyncMethodGenerator;

using ZenreTix.CRM.Security;
using ZenreTix.Util;
using ZenreTix.CRM.Logic;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.TableHandlers;
using ZenreTix.CRM.Indexes;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public partial class TargetAssignmentValueRow : TableRowBase
	{
    #region Private property instances

      /// <summary>
      /// Set by the constructor from the idx, or from the default table info when no idx is given,
      /// and replaced in OnLoad. Every column lookup, rights check and parameter key in this class
      /// goes through it.
      /// </summary>
      TargetAssignmentValueTableInfo _tableInfo;

      /// <summary>
      /// Values as last read by OnLoad or confirmed by a successful save. IsNew depends only on the
      /// persisted id being 0.
      /// </summary>
      protected int _persistedTargetAssignmentValueId;
      protected int _persistedTargetAssignmentInfoId;
      protected int _persistedTargetPeriodId;
      protected int _persistedRegisteredAssociateId;
      protected int _persistedUpdatedAssociateId;
      protected short _persistedUpdatedCount;
      protected double _persistedTargetValue;

      /// <summary>
      /// Values as edited by callers. IsDirty and the update parameter list compare them with the
      /// persisted fields one by one.
      /// </summary>
      protected int _currentTargetAssignmentValueId;
      protected int _currentTargetAssignmentInfoId;
      protected int _currentTargetPeriodId;
      protected int _currentRegisteredAssociateId;
      protected int _currentUpdatedAssociateId;
      protected short _currentUpdatedCount;
      protected double _currentTargetValue;

			/// <summary>
			/// Field names are lowercased and stripped of underscores before matching, so
			/// "Target_Period_Id" and "TARGETPERIODID" both reach the same case. Reads and writes
			/// go through the public properties, so their read and write rights checks apply here
			/// too.
			/// </summary>
			public override object this[string fieldName]
			{
				get
				{
					// For example, "Updated_Count" becomes "updatedcount", which returns
					// UpdatedCount as a boxed short.
					switch (fieldName.ToLowerInvariant().Replace("_", ""))
					{
						case "targetassignmentvalueid":
							return this.TargetAssignmentValueId;
						case "targetassignmentinfoid":
							return this.TargetAssignmentInfoId;
						case "targetperiodid":
							return this.TargetPeriodId;
						case "registered":
							return this.Registered;
						case "registeredassociateid":
							return this.RegisteredAssociateId;
						case "updated":
							return this.Updated;
						case "updatedassociateid":
							return this.UpdatedAssociateId;
						case "updatedcount":
							return this.UpdatedCount;
						case "targetvalue":
							return this.TargetValue;
						default:
							// Any name that still fails to match after normalising throws, rather
							// than returning null.
							throw new System.ArgumentException("Unknown field: " + fieldName);
					}
				}
				set
				{
					// Each branch unboxes value to the exact column type. A boxed long passed for
					// an int column throws InvalidCastException, and null throws as well.
					switch (fieldName.ToLowerInvariant().Replace("_", ""))
					{
						case "targetassignmentvalueid":
							// The key can't be set by name. The current id changes only through
							// SetPrimaryKey, SetRowAsNew, Reset, OnLoad and
							// IdxTargetAssignmentValueId.UpdateRow.
							throw new SoException("It is not possible assign a value to the primary key.", true);
						case "targetassignmentinfoid":
							this.TargetAssignmentInfoId = (int)value;
							break;
						case "targetperiodid":
							this.TargetPeriodId = (int)value;
							break;
						case "registered":
							this.Registered = (System.DateTime)value;
							break;
						case "registeredassociateid":
							this.RegisteredAssociateId = (int)value;
							break;
						case "updated":
							this.Updated = (System.DateTime)value;
							break;
						case "updatedassociateid":
							this.UpdatedAssociateId = (int)value;
							break;
						case "updatedcount":
							this.UpdatedCount = (short)value;
							break;
						case "targetvalue":
							this.TargetValue = (double)value;
							break;
						default:
							throw new System.ArgumentException("Unknown field: " + fieldName);
					}
				}
			}

			/// <summary>
			/// Uses the same name mapping and casts as the indexer setter, so a change to the
			/// columns has to be made in both switches.
			/// </summary>
			protected override void InternalSetValue(string fieldName, object value)
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "targetassignmentvalueid":
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "targetassignmentinfoid":
						this.TargetAssignmentInfoId = (int)value;
						break;
					case "targetperiodid":
						this.TargetPeriodId = (int)value;
						break;
					case "registered":
						this.Registered = (System.DateTime)value;
						break;
					case "registeredassociateid":
						this.RegisteredAssociateId = (int)value;
						break;
					case "updated":
						this.Updated = (System.DateTime)value;
						break;
					case "updatedassociateid":
						this.UpdatedAssociateId = (int)value;
						break;
					case "updatedcount":
						this.UpdatedCount = (short)value;
						break;
					case "targetvalue":
						this.TargetValue = (double)value;
						break;
					default:
						throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}

			/// <summary>
			/// Returns the persisted value only for a field of this table. A loaded row needs the
			/// field's Parent to equal this TableInfo, while a new row accepts any table info for
			/// which IsSameTable holds. If read right is denied, the type default is returned
			/// instead: 0, DateTime.MinValue or 0.0.
			/// </summary>
			public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
			{
				if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
				{
					switch (field.Name.ToLowerInvariant().Replace("_", ""))
					{
						case "targetassignmentvalueid":
							// The id is checked against the same read right as the other columns,
							// even though the TargetAssignmentValueId property itself does no
							// rights check.
							return _sentries.FieldRight(_tableInfo.TargetAssignmentValueId).CanDo(EFieldRight.Read) ? _persistedTargetAssignmentValueId : (int)0;
						case "targetassignmentinfoid":
							return _sentries.FieldRight(_tableInfo.TargetAssignmentInfoId).CanDo(EFieldRight.Read) ? _persistedTargetAssignmentInfoId : (int)0;
						case "targetperiodid":
							return _sentries.FieldRight(_tableInfo.TargetPeriodId).CanDo(EFieldRight.Read) ? _persistedTargetPeriodId : (int)0;
						case "registered":
							return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue;
						case "registeredassociateid":
							return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : (int)0;
						case "updated":
							return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue;
						case "updatedassociateid":
							return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : (int)0;
						case "updatedcount":
							return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
						case "targetvalue":
							return _sentries.FieldRight(_tableInfo.TargetValue).CanDo(EFieldRight.Read) ? _persistedTargetValue : 0.0;
						default:
							throw new System.ArgumentException("Unknown field: " + field.Name);
					}
				}
				// A field from another table gives null, not an exception.
				return null;
			}

			/// <summary>
			/// A field counts as known only when the caller may read it. Unlike
			/// GetPersistedFieldValue, an unknown name on this table falls through the switch and
			/// gives false instead of throwing.
			/// </summary>
			public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
			{
				if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
				{
					switch (field.Name.ToLowerInvariant().Replace("_", ""))
					{
						case "targetassignmentvalueid":
							return _sentries.FieldRight(_tableInfo.TargetAssignmentValueId).CanDo(EFieldRight.Read);
						case "targetassignmentinfoid":
							return _sentries.FieldRight(_tableInfo.TargetAssignmentInfoId).CanDo(EFieldRight.Read);
						case "targetperiodid":
							return _sentries.FieldRight(_tableInfo.TargetPeriodId).CanDo(EFieldRight.Read);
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
						case "targetvalue":
							return _sentries.FieldRight(_tableInfo.TargetValue).CanDo(EFieldRight.Read);
					}
				}
				return false;
			}

      #endregion

      #region Constructors and factory methods

      /// <summary>
      /// DateTime fields start at MinValue, which is also what the Registered and Updated getters
      /// return when read is denied.
      /// </summary>
      protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
      protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
      protected System.DateTime _currentRegistered = System.DateTime.MinValue;
      protected System.DateTime _currentUpdated = System.DateTime.MinValue;

      /// <summary>
      /// When idx is null, the default table info from TablesInfo is used. Either way, a sentry
      /// built for that table info is added to _sentries, which every rights check below consults.
      /// </summary>
      protected internal TargetAssignmentValueRow(TargetAssignmentValueRowIdxBase idx)
        : base(idx)
      {
         if (idx != null)
         {
            _tableInfo = idx.TableInfo;
         }
         else
         {
            _tableInfo = TablesInfo.GetTargetAssignmentValueTableInfo();
         }

         Sentry sentry = Sentry.CreateSentry(this._tableInfo);
         _sentries.Add(sentry);
      }

      /// <summary>
      ///  Method for creating a new <see cref="TargetAssignmentValueRow"/> object.
      /// </summary>
      /// <returns></returns>
      public static TargetAssignmentValueRow CreateNew()
      {
         // The row is built through ClassFactory with no idx. Sentries.AddLookup is then called
         // with the row itself before the row is returned.
         TargetAssignmentValueRow targetAssignmentValue = (TargetAssignmentValueRow)ClassFactory.Create(typeof(TargetAssignmentValueRow));
         targetAssignmentValue.Sentries.AddLookup(targetAssignmentValue);

         return targetAssignmentValue;
      }

      /// <summary>
      /// Returns a TargetAssignmentValueRow object from the datareader.
      /// </summary>
      /// <param name="reader"></param>
      /// <param name="tableInfo"></param>
      /// <returns></returns>
      public static TargetAssignmentValueRow GetFromReader(SoDataReader reader, TargetAssignmentValueTableInfo tableInfo)
      {
         TargetAssignmentValueRow row = CreateNew();
         if (reader[tableInfo.TargetAssignmentValueId] != null)
            row.Load(reader, tableInfo);
         return row;
      }

      /// <summary>
      /// Forwards to the search's own loader. The attribute has Zomp.SyncMethodGenerator emit a
      /// synchronous twin of this method.
      /// </summary>
      [CreateSyncVersion(OmitNullableDirective = true)]
      public static async Task<TargetAssignmentValueRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
      {
         return await query.ToTargetAssignmentValueRowAsync(cancellationToken);
      }

      /// <summary>
      /// Builds a primary-key idx for the given id and loads through it. Only the async form is
      /// declared for this lookup.
      /// </summary>
      public static async Task<TargetAssignmentValueRow> GetFromIdxTargetAssignmentValueIdAsync(int targetAssignmentValueId, CancellationToken cancellationToken = default)
      {
         IdxTargetAssignmentValueId query = new IdxTargetAssignmentValueId(targetAssignmentValueId);
         return await query.ToTargetAssignmentValueRowAsync(cancellationToken);
      }
      #endregion

      /// <summary>
      /// The name of the database table row in which this value is stored.
      /// </summary>
      public override TableInfo TableInfo
      {
         get
         {
            return _tableInfo;
         }
      }

      /// <summary>
      /// Gets the TargetAssignmentValueTableInfo for the database table in which the values of this object is stored.
      /// </summary>
      public TargetAssignmentValueTableInfo TargetAssignmentValueTableInfo
      {
         get
         {
            return _tableInfo;
         }
      }


      /// <summary>
      /// Set the default values in the row based on the strategy.
      /// </summary>
      /// <param name="strategy"></param>
      public override async Task SetDefaultsAsync(
        DefaulterStrategy strategy,
        CancellationToken cancellationToken = default)
      {
         // Defaulting is handed to RowDefaulter, which receives this row and the chosen strategy.
         await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
      }

      #region Implementation of the primary key methods

      /// <summary>
      /// For example, a row just passed to SetRowAsNew has persisted id 0 and current id -1, so
      /// this yields "TargetAssignmentValue [New] [Dirty] (-1) " with a trailing space.
      /// </summary>
      public override string ToString()
      {
				string ret = "TargetAssignmentValue ";
         if (IsNew)
            ret += "[New] ";
         if (IsDirty)
            ret += "[Dirty] ";
         ret = ret + "(" + this.TargetAssignmentValueId.ToString() + ") ";
         return ret;
      }

      protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
      {
         get
         {
            // The key parameter is built from the current id, not the persisted one.
            return S.Parameter(Convert.ToInt32(_currentTargetAssignmentValueId));
         }
      }

      protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
      {
         get
         {
            return _tableInfo.TargetAssignmentValueId;
         }
      }

      /// <summary>
      /// Only the persisted id decides newness: a row stays new until OnSavedAsync copies a saved
      /// id into the persisted field, or OnLoad reads one.
      /// </summary>
      public override bool IsNew
      {
         get
         {
						return _persistedTargetAssignmentValueId == 0;
         }
      }

      /// <summary>
      /// Write right on the id column is demanded before anything changes. Afterwards persisted id
      /// 0 makes IsNew true and current id -1 makes IsDirty true, so the next save builds the full
      /// insert parameter set.
      /// </summary>
      public override void SetRowAsNew()
      {
         _sentries.FieldRight(_tableInfo.TargetAssignmentValueId).DemandRight(EFieldRight.Write);

				_persistedTargetAssignmentValueId = 0;
				_currentTargetAssignmentValueId = -1;
			}


      /// <summary>
      /// Every column is compared. Because doubles use !=, a current or persisted TargetValue of
      /// NaN always makes the row dirty, since NaN != NaN is true.
      /// </summary>
      public override bool IsDirty
      {
         get
         {
						return _currentTargetAssignmentValueId != _persistedTargetAssignmentValueId 
                            || _currentTargetAssignmentInfoId != _persistedTargetAssignmentInfoId
                            || _currentTargetPeriodId != _persistedTargetPeriodId
                            || _currentRegistered != _persistedRegistered
                            || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
                            || _currentUpdated != _persistedUpdated
                            || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
                            || _currentUpdatedCount != _persistedUpdatedCount
                            || _currentTargetValue != _persistedTargetValue
                            ;
         }
      }

      /// <summary>
      /// Builds the column-to-value pairs for the save statement: every column, the id included,
      /// for a new row, and only the changed columns for an existing one.
      /// </summary>
      protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
      {
         get
         {
            ZenreTix.Data.SQL.ArgumentParameterCollection parameters = new ZenreTix.Data.SQL.ArgumentParameterCollection();

            if (IsNew)
            {
							parameters[_tableInfo.TargetAssignmentValueId] = S.Parameter(_currentTargetAssignmentValueId);
							parameters[_tableInfo.TargetAssignmentInfoId] = S.Parameter(_currentTargetAssignmentInfoId);
							parameters[_tableInfo.TargetPeriodId] = S.Parameter(_currentTargetPeriodId);
							parameters[_tableInfo.Registered] = S.Parameter(_currentRegistered);
							parameters[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
							parameters[_tableInfo.Updated] = S.Parameter(_currentUpdated);
							parameters[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
							// UpdatedCount alone is passed with an extra true argument; the update
							// branch below does the same.
							parameters[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
							parameters[_tableInfo.TargetValue] = S.Parameter(_currentTargetValue);
            }
            else
            {
							// An update must keep the key. For example,
							// IdxTargetAssignmentValueId.UpdateRow writing a different id onto a
							// loaded row would make this throw when the pairs are built.
							if (_currentTargetAssignmentValueId != _persistedTargetAssignmentValueId)
								throw new SoIllegalOperationException("The persisted and current primary key (e.g. TargetAssignmentValue.TargetAssignmentValueId) should be the same for an SQL UPDATE command!", true);

							if (_currentTargetAssignmentInfoId != _persistedTargetAssignmentInfoId)
								parameters[_tableInfo.TargetAssignmentInfoId] = S.Parameter(_currentTargetAssignmentInfoId);
							if (_currentTargetPeriodId != _persistedTargetPeriodId)
								parameters[_tableInfo.TargetPeriodId] = S.Parameter(_currentTargetPeriodId);
							if (_currentRegistered != _persistedRegistered)
								parameters[_tableInfo.Registered] = S.Parameter(_currentRegistered);
							if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
								parameters[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
							if (_currentUpdated != _persistedUpdated)
								parameters[_tableInfo.Updated] = S.Parameter(_currentUpdated);
							if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
								parameters[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
							if (_currentUpdatedCount != _persistedUpdatedCount)
								parameters[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
							if (_currentTargetValue != _persistedTargetValue)
								parameters[_tableInfo.TargetValue] = S.Parameter(_currentTargetValue);
            }

            // For an existing row with no changes, the collection comes back empty.
            return parameters;
          }
      }
			#endregion

			#region Field properties (By default the properties that are overriden in this class only includes a property setter/getter. Other meta data methods for the property can be overriden as well, such as e.g. OnGetValue, OnSetValue and OnIsInitialized.)

			/// <summary>
			/// Target Assignment Value Id
			/// This column is part of the tables Primary or Candidate Key.
			/// Data type: int
			/// Default value: <see langword="null"/>
			/// </summary>
			public virtual int TargetAssignmentValueId
			{
				// The key has no setter and no read-right check, so it always returns the current
				// id.
				get
				{
					return _currentTargetAssignmentValueId;
				}
			}


			/// <summary>
			/// Target Assignment Info Id
			/// Data type: int
			/// Default value: 0
			/// </summary>
			public virtual int TargetAssignmentInfoId
			{
				get
				{
					// Outside a save, a denied read returns 0 instead of the stored value. During
					// a save, IsSaving bypasses the check, so the real value reaches the save
					// logic.
					if (!IsSaving && !_sentries.FieldRight(_tableInfo.TargetAssignmentInfoId).CanDo(EFieldRight.Read))
						return 0;

					return _currentTargetAssignmentInfoId;
				}
				set
				{
					// Write right is demanded only when the value actually changes, so assigning
					// the value already held never checks rights.
					if (_currentTargetAssignmentInfoId != value)
					{
						_sentries.FieldRight(_tableInfo.TargetAssignmentInfoId).DemandRight(EFieldRight.Write);
						_currentTargetAssignmentInfoId = value;
					}
				}
			}

			/// <summary>
			/// Target Period Id
			/// Data type: int
			/// Default value: 0
			/// </summary>
			public virtual int TargetPeriodId
			{
				get
				{
					if (!IsSaving && !_sentries.FieldRight(_tableInfo.TargetPeriodId).CanDo(EFieldRight.Read))
						return 0;

					return _currentTargetPeriodId;
				}
				set
				{
					if (_currentTargetPeriodId != value)
					{
						_sentries.FieldRight(_tableInfo.TargetPeriodId).DemandRight(EFieldRight.Write);
						_currentTargetPeriodId = value;
					}
				}
			}

			/// <summary>
			/// As part of a Registrer Accept-clause this column is filled in with the date the row was registered.
			/// Data type: DateTime
			/// Default value: <see langword="null"/>
			/// </summary>
			public virtual System.DateTime Registered
			{
				get
				{
					// A denied read yields DateTime.MinValue, the same value an unset field holds,
					// so callers can't tell the two apart.
					if (!IsSaving && !_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read))
						return System.DateTime.MinValue;

					return _currentRegistered;
				}
				set
				{
					if (_currentRegistered != value)
					{
						_sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Write);
						_currentRegistered = value;
					}
				}
			}


			/// <summary>
			/// As part of a Registrer Accept-clause this column is filled in with the associate id of the associate that registered the row.
			/// Data type: int
			/// Default value: -1
			/// </summary>
			public virtual int RegisteredAssociateId
			{
				get
				{
					// A denied read returns 0 here too.
					if (!IsSaving && !_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read))
						return 0;

					return _currentRegisteredAssociateId;
				}
				set
				{
					if (_currentRegisteredAssociateId != value)
					{
						_sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Write);
						_currentRegisteredAssociateId = value;
					}
				}
			}


			/// <summary>
			/// As part of a Registrer Accept-clause this column is filled in with the date the row was updated.
			/// Data type: DateTime
			/// Default value: <see langword="null"/>
			/// </summary>
			public virtual System.DateTime Updated
			{
				get
				{
					if (!IsSaving && !_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read))
						return System.DateTime.MinValue;

					return _currentUpdated;
				}
				set
				{
					if (_currentUpdated != value)
					{
						// Write right is checked before the assignment, so if the demand fails the
						// current value stays as it was.
						_sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Write);
						_currentUpdated = value;
					}
				}
			}


			/// <summary>
			/// As part of a Registrer Accept-clause this column is filled in with the associate id of the associate that updated the object. 
			/// Data type: int
			/// Default value: 0
			/// </summary>
			public virtual int UpdatedAssociateId
			{
				get
				{
					if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read))
						return 0;

					return _currentUpdatedAssociateId;
				}
				set
				{
					if (_currentUpdatedAssociateId != value)
					{
						_sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Write);
						_currentUpdatedAssociateId = value;
					}
				}
			}


			/// <summary>
			/// As part of a Registrer Accept-clause this column is filled in with a counter of the number of times the object has been updated, incremented with 1.
			/// Data type: short
			/// Default value: 0
			/// </summary>
			public virtual short UpdatedCount
			{
				get
				{
					// Stored as a short, so the counter can hold at most 32767. A denied read
					// returns 0.
					if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read))
						return 0;

					return _currentUpdatedCount;
				}
				set
				{
					if (_currentUpdatedCount != value)
					{
						_sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(EFieldRight.Write);
						_currentUpdatedCount = value;
					}
				}
			}


			/// <summary>
			/// Target Value
			/// Data type: double
			/// Default value: 0.0
			/// </summary>
			public virtual double TargetValue
			{
				get
				{
					// A denied read returns 0.0. In the setter, assigning NaN always counts as a
					// change, because NaN != NaN, so it always demands write right.
					if (!IsSaving && !_sentries.FieldRight(_tableInfo.TargetValue).CanDo(EFieldRight.Read))
						return 0.0;

					return _currentTargetValue;
				}
				set
				{
					if (_currentTargetValue != value)
					{
						_sentries.FieldRight(_tableInfo.TargetValue).DemandRight(EFieldRight.Write);
						_currentTargetValue = value;
					}
				}
			}

			#endregion

      #region Reset, OnSave, OnSaved, OnLoad
				/// <summary>
				///  Set all the values from the database again and ignore all the changes that have been made. 
				/// </summary>
				protected override void Reset()
				{
					// Restores every column, the id included. Calling it after SetRowAsNew
					// therefore brings the current id back from -1 to the persisted 0.
					_currentTargetAssignmentValueId = _persistedTargetAssignmentValueId;

					_currentTargetAssignmentInfoId = _persistedTargetAssignmentInfoId;
					_currentTargetPeriodId = _persistedTargetPeriodId;
					_currentRegistered = _persistedRegistered;
					_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
					_currentUpdated = _persistedUpdated;
					_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
					_currentUpdatedCount = _persistedUpdatedCount;
					_currentTargetValue = _persistedTargetValue;
				}

				protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
				{
					// The passed table info replaces the one from construction and must be a
					// TargetAssignmentValueTableInfo, or the cast throws. Each column is then cast
					// to its exact type, so a value of another type in the reader fails the load.
					_tableInfo = (TargetAssignmentValueTableInfo)tableInfo;

					_persistedTargetAssignmentValueId = (int)reader[_tableInfo.TargetAssignmentValueId];

					_persistedTargetAssignmentInfoId = (int)reader[_tableInfo.TargetAssignmentInfoId];
					_persistedTargetPeriodId = (int)reader[_tableInfo.TargetPeriodId];
					_persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
					_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
					_persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
					_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
					_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
					_persistedTargetValue = (double)reader[_tableInfo.TargetValue];
					// Copying persisted into current straight after the load leaves IsDirty false.
					Reset();
				}

				/// <summary>
				/// Sets only the current id. The persisted id catches up in OnSavedAsync, and until
				/// then IsNew keeps reporting true.
				/// </summary>
				protected override void SetPrimaryKey(int primaryKey)
				{
					 _currentTargetAssignmentValueId = primaryKey;
				}

				/// <summary>
				/// Adds nothing of its own; the base does the saving work.
				/// </summary>
				protected override async Task OnSaveAsync(BatchSave batchSave)
				{
					await base.OnSaveAsync(batchSave);
				}

				protected override async Task OnSavedAsync(bool bSucceeded)
				{
					// Only a successful insert or update copies current into persisted. After a
					// failed save the difference remains, so IsDirty stays true and a retry sends
					// the same changes. The base handler runs after the copy, so it sees IsNew and
					// IsDirty already updated.
					if (bSucceeded)
					{
						if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
						{
							_persistedTargetAssignmentValueId = _currentTargetAssignmentValueId;

							_persistedTargetAssignmentInfoId = _currentTargetAssignmentInfoId;
							_persistedTargetPeriodId = _currentTargetPeriodId;
							_persistedRegistered = _currentRegistered;
							_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
							_persistedUpdated = _currentUpdated;
							_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
							_persistedUpdatedCount = _currentUpdatedCount;
							_persistedTargetValue = _currentTargetValue;
						}
					}
					await base.OnSavedAsync(bSucceeded);
				}

				public override void Validate(RowValidator rowValidator)
				{
					// Each current field is passed by ref, so the validator can replace a value in
					// place before it is saved.
					rowValidator.ValidateField(ref _currentTargetAssignmentValueId, _tableInfo.TargetAssignmentValueId);

					rowValidator.ValidateField(ref _currentTargetAssignmentInfoId, _tableInfo.TargetAssignmentInfoId);
					rowValidator.ValidateField(ref _currentTargetPeriodId, _tableInfo.TargetPeriodId);
					rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
					rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
					rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
					rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
					rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
					rowValidator.ValidateField(ref _currentTargetValue, _tableInfo.TargetValue);
				}

			#endregion
			#region Idx and Search classes

			#region Idx classes

			[ExcludeFromCodeCoverage]
			public abstract partial class TargetAssignmentValueRowIdxBase : IdxBase<TargetAssignmentValueTableInfo>
			{
				/// <summary>
				/// Assigning an idx to a row or rows variable runs a load through the synchronous
				/// twin of the matching async method. Each conversion runs its own load.
				/// </summary>
				public static implicit operator TargetAssignmentValueRow(TargetAssignmentValueRowIdxBase pThis)
				{
				    return pThis.ToTargetAssignmentValueRow();
				}

				public static implicit operator TargetAssignmentValueRows(TargetAssignmentValueRowIdxBase pThis)
				{
				    return pThis.ToTargetAssignmentValueRows();
				}

				/// <summary>
				/// Every idx starts from the default table info, not one supplied by the caller.
				/// </summary>
				protected TargetAssignmentValueRowIdxBase()
					: base(TablesInfo.GetTargetAssignmentValueTableInfo())
				{
				}

				[Obsolete("Use the inherited TableInfo property instead.")]
				public TargetAssignmentValueTableInfo TargetAssignmentValueTableInfo { get { return this.TableInfo; } }

				[CreateSyncVersion(OmitNullableDirective = true)]
				public async Task<TargetAssignmentValueRow> ToTargetAssignmentValueRowAsync(CancellationToken cancellationToken = default)
				{
					// A null handler is cast to ITableRowLoadHandler to pick this overload over
					// the one taking a factory.
					return await ToTargetAssignmentValueRowAsync((ITableRowLoadHandler)null, cancellationToken);
				}

				[CreateSyncVersion(OmitNullableDirective = true)]
				public async Task<TargetAssignmentValueRow> ToTargetAssignmentValueRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
				{
					// The row is created with this idx, so its constructor takes the idx's
					// TableInfo. RowLoadAsync then loads it using the optional handler.
					TargetAssignmentValueRow row = (TargetAssignmentValueRow)ClassFactory.Create(typeof(TargetAssignmentValueRow), this);
					await row.RowLoadAsync(handler, cancellationToken);

					return row;
				}

				[CreateSyncVersion(OmitNullableDirective = true)]
				public async Task<TargetAssignmentValueRows> ToTargetAssignmentValueRowsAsync(CancellationToken cancellationToken = default)
				{
					return await ToTargetAssignmentValueRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
				}

				[CreateSyncVersion(OmitNullableDirective = true)]
				public async Task<TargetAssignmentValueRows> ToTargetAssignmentValueRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
				{
					// The collection is bound to this idx and then filled by RowsLoadAsync, using
					// the optional handler factory.
					TargetAssignmentValueRows rows = new TargetAssignmentValueRows(this);
					await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
					return rows;
				}
			}

			/// <summary>
			/// Used as base class for a set of optimized idx classes for read only operations. It can also be used for read/write operations, but it might not give the same performance advantages.
			/// </summary>
			[ExcludeFromCodeCoverage]
			public abstract class TargetAssignmentValueRowIdx : TargetAssignmentValueRowIdxBase
			{
				/// <summary>
				/// Adds nothing to its base; it only serves as the common parent of the concrete
				/// idx and search classes.
				/// </summary>
				protected TargetAssignmentValueRowIdx() : base()
				{
				}
			}

			/// <summary>
			/// Used primarily in the TableHandler.GetRowFromIdx method as an idx (Index) on the TargetAssignmentValue table. It is meant as the high performance key alternative to the primary (candidate) key, for read-only operations, e.g. when populating comboboxes, listboxes, lists. It can also be used for read/write operations, but it might not give the same performance advantages.
			/// This column is part of the tables Primary or Candidate Key.
			/// </summary>
			[ExcludeFromCodeCoverage]
			public class IdxTargetAssignmentValueId : TargetAssignmentValueRow.TargetAssignmentValueRowIdx
			{
				/// <summary>
				/// The key looked up; it is fixed when the idx is constructed.
				/// </summary>
				private int _targetAssignmentValueId;

				public IdxTargetAssignmentValueId(int targetAssignmentValueId)
				{
					_targetAssignmentValueId = targetAssignmentValueId;
				}

				/// <summary>
				/// Writes the key straight into the row's current id field, the one path that sets
				/// the key without going through SetPrimaryKey or a load.
				/// </summary>
				public override void UpdateRow(TableRowBase baseRow)
				{
					((TargetAssignmentValueRow)baseRow)._currentTargetAssignmentValueId = _targetAssignmentValueId;
				}

				protected override ZenreTix.Data.SQL.Restriction InnerRestriction
				{
					get
					{
						// Matches the single row whose id equals the stored key.
						return TableInfo.TargetAssignmentValueId.Equal(S.Parameter(_targetAssignmentValueId));
					}
				}
			}

			#endregion

			#region Search classes

			/// <summary>
			/// This class is used by the CreateCustomSearch method found in the TargetAssignmentValueTableHandler class to search for specific rows. If you create your own table handler that inherits from the TargetAssignmentValueTableHandler class it is possible to add your own query methods in this class.
			/// </summary>
			[ExcludeFromCodeCoverage]
			public sealed class CustomSearch : TargetAssignmentValueRowIdx
			{
				/// <summary>
				/// Stays null until Restriction is set or a Restriction method is called. Null is
				/// what InnerRestriction then returns.
				/// </summary>
				private ZenreTix.Data.SQL.Restriction _restriction;
				private ZenreTix.Data.SQL.OrderBy _orderBy;

				public CustomSearch()
				{
					// The order-by is created at construction and has no setter, so OrderBy is
					// never null and callers add to that same instance.
					_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
				}

				/// <summary>
				/// A search has no key of its own, so nothing is written to the row.
				/// </summary>
				public override void UpdateRow(TableRowBase row) { }

				protected override ZenreTix.Data.SQL.Restriction InnerRestriction { get { return _restriction; } }
				protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy { get { return _orderBy; } }

				public ZenreTix.Data.SQL.Restriction Restriction
				{
					get { return _restriction; }
					set { _restriction = value; }
				}

				public ZenreTix.Data.SQL.OrderBy OrderBy
				{
					get { return _orderBy; }
				}

			  /// <summary>
			  /// The first call just stores the restriction. Later calls combine it with the
			  /// existing one in call order: RestrictionAnd(a), RestrictionAnd(b), RestrictionOr(c)
			  /// gives (a And b) Or c.
			  /// </summary>
			  public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			  {
			    if (_restriction == null)
			      _restriction = rightHandSide;
			    else
			      _restriction = _restriction.And(rightHandSide);
			  }

			  /// <summary>
			  /// Like RestrictionAnd, a first call stores the restriction, and later calls Or it
			  /// onto whatever has been built so far.
			  /// </summary>
			  public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			  {
			    if (_restriction == null)
			      _restriction = rightHandSide;
			    else
			      _restriction = _restriction.Or(rightHandSide);
			  }
			}
			#endregion
			#endregion
		}

		/// <summary>
		/// A plain holder with one public field per column and no rights checks or change tracking.
		/// DateTimes start at MinValue, like the row's fields.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class TargetAssignmentValueRecordData
		{
			public int TargetAssignmentValueId;


			public int TargetAssignmentInfoId;
			public int TargetPeriodId;

			public System.DateTime Registered = System.DateTime.MinValue;
			public int RegisteredAssociateId;

			public System.DateTime Updated = System.DateTime.MinValue;
			public int UpdatedAssociateId;
			public short UpdatedCount;

			public double TargetValue;
		}
}
