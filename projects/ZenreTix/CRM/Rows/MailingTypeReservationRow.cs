/*
 * Holds one reservation record as two copies of each column: the values last loaded or saved
 * (persisted) and the values being edited (current). The nested index classes describe how to find
 * a row, either by its id or by a caller-built restriction. Converting an index to a row creates
 * the row through the class factory with the index as its argument and then calls RowLoad.
 * Property setters raise change events before they store a value, and IsDirty compares the two
 * copies. InnerFieldValuePairs turns the differences into insert or update arguments, and OnSaved
 * copies current into persisted after a successful insert or update. A plain record-data class and
 * two extension methods read the same eight columns from a targeted select.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Globalization;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Contains the properties from the DSL tables.
    /// Note that it is recommended that you use this class instead of downcasting or using the Generic Class or User Defined Fields.
    /// </summary>
    public class MailingTypeReservationRow : TableRowBase
    {
		/// <summary>
		/// Table metadata used for every column reference in this row. The constructor takes it
		/// from the index, or from TablesInfo when the index is null. OnLoad replaces it with the
		/// table info the reader was read with.
		/// </summary>
		private MailingTypeReservationTableInfo _tableInfo;

		/// <summary>
		/// Persisted copies hold the values as last loaded by OnLoad or saved by OnSaved. A
		/// persisted id of 0 is what makes IsNew true.
		/// </summary>
		protected int _persistedMailingTypeReservationId;
		protected int _persistedPersonId;
		protected int _persistedMailingtypeId;
		protected int _persistedRegisteredAssociateId;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;

		protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
		protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
		/// <summary>
		/// Current copies hold the values edited through the properties, the indexer and Validate.
		/// Any difference from the persisted copy makes IsDirty true, and Reset copies the
		/// persisted values back over them.
		/// </summary>
		protected int _currentMailingTypeReservationId;
		protected int _currentPersonId;
		protected int _currentMailingtypeId;
		protected int _currentRegisteredAssociateId;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;

		protected System.DateTime _currentRegistered = System.DateTime.MinValue;
		protected System.DateTime _currentUpdated = System.DateTime.MinValue;

		/// <summary>
		/// Per-field events, raised by the matching setter after the general _onValueChange. Each
		/// receives the persisted value, the old current value and the new value, and is raised
		/// before the new value is stored.
		/// </summary>
		protected event OnFieldChange<int> _onPersonIdChange;
		protected event OnFieldChange<int> _onMailingtypeIdChange;
		protected event OnFieldChange<System.DateTime> _onRegisteredChange;
		protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
		protected event OnFieldChange<System.DateTime> _onUpdatedChange;
		protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
		protected event OnFieldChange<short> _onUpdatedCountChange;

        /// <summary>
        /// Base for every way of locating these rows. It binds to the shared table info from
        /// TablesInfo and supplies conversions to a single row or to a rows collection, including
        /// implicit operators, so an index can be assigned straight to a row variable.
        /// </summary>
        public abstract class MailingTypeReservationRowIdxBase : IdxBase<MailingTypeReservationTableInfo>
        {
            protected MailingTypeReservationRowIdxBase() : base(TablesInfo.GetMailingTypeReservationTableInfo())
            { }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public MailingTypeReservationTableInfo MailingTypeReservationTableInfo
            {
                get { return TableInfo; }
            }

            public MailingTypeReservationRow ToMailingTypeReservationRow()
            {
                return ToMailingTypeReservationRow(null);
            }

            public MailingTypeReservationRow ToMailingTypeReservationRow(ITableRowLoadHandler handler)
            {
                // The index is the only constructor argument, and the row constructor takes its
                // table info from it; RowLoad is then called with the given handler, which may be
                // null.
                MailingTypeReservationRow row = (MailingTypeReservationRow)ClassFactory.Create(typeof(MailingTypeReservationRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Assigning an index to a MailingTypeReservationRow variable goes through here, so it
            /// does the same create-and-load as ToMailingTypeReservationRow() with no handler.
            /// </summary>
            public static implicit operator MailingTypeReservationRow(MailingTypeReservationRowIdxBase pThis)
            {
                return pThis.ToMailingTypeReservationRow();
            }

            public MailingTypeReservationRows ToMailingTypeReservationRows()
            {
                return ToMailingTypeReservationRows(null);
            }

            public MailingTypeReservationRows ToMailingTypeReservationRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // The rows collection gets the index and the handler factory as constructor
                // arguments; no load call is made here.
                MailingTypeReservationRows rows = (MailingTypeReservationRows)ClassFactory.Create(typeof(MailingTypeReservationRows), new object[] { this, tableRowHandlerFactory });
                return rows;
            }

            public static implicit operator MailingTypeReservationRows(MailingTypeReservationRowIdxBase pThis)
            {
                return pThis.ToMailingTypeReservationRows();
            }
        }

        public abstract class MailingTypeReservationRowIdx : MailingTypeReservationRowIdxBase
        {
            protected MailingTypeReservationRowIdx() : base()
            { }
        }

        /// <summary>
        /// Finds a row by primary key: the restriction compares the id column with a parameter
        /// holding the given value.
        /// </summary>
        public class IdxMailingTypeReservationId : MailingTypeReservationRowIdx
        {
            private int _mailingTypeReservationId;

            public IdxMailingTypeReservationId(int mailingTypeReservationId)
            {
                _mailingTypeReservationId = mailingTypeReservationId;
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                MailingTypeReservationRow row = (MailingTypeReservationRow)baseRow;
				// Only the current id is set; the persisted id is left alone, so this on its own
				// does not change IsNew.
				row._currentMailingTypeReservationId = _mailingTypeReservationId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.MailingTypeReservationId.Equal(S.Parameter(_mailingTypeReservationId));
                }
            }
        }

        /// <summary>
        /// Search built by the caller from a restriction and an order. UpdateRow does nothing, so a
        /// row from this search gets only the values that loading puts into it.
        /// </summary>
        public sealed class CustomSearch : MailingTypeReservationRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch() : base()
            {
                // The order starts from PrivateSelect.CreateOrderBy(). Callers add to it through
                // the OrderBy getter, since there is no setter.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row)
            { }

            protected override Restriction InnerRestriction
            {
                // Stays null when neither Restriction nor one of the combining methods has been
                // used.
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call just stores the right-hand side; later calls combine it with
            /// everything gathered so far. For example, RestrictionAnd(a), then RestrictionOr(b),
            /// then RestrictionAnd(c) yields a.Or(b).And(c).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }

        /// <summary>
        /// Field access by name. The name is normalized by removing underscores and lowercasing, so
        /// "Person_Id" and "PERSONID" both become "personid". Unknown names throw SoException.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.Replace("_", "").ToLowerInvariant())
                {
                case "mailingtypereservationid":
 		            return MailingTypeReservationId;

                case "personid":
 		            return PersonId;

                case "mailingtypeid":
 		            return MailingtypeId;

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

                default:
                    throw new SoException("Unknown field: " + fieldName);
                }
            }
            // Writes go through the property setters, so change events fire. The value must be
            // exactly the boxed field type: a boxed int passed for UpdatedCount throws
            // InvalidCastException, because an unboxing cast cannot convert int to short.
            set
            {
                switch (fieldName.Replace("_", "").ToLowerInvariant())
                {
                case "mailingtypereservationid":
 		            // The primary key cannot be set by name; only SetPrimaryKey, UpdateRow on the
 		            // id index, OnLoad and Reset change it.
 		            throw new SoException("It is not possible assign a value to the primary key.");

                case "personid":
 		            PersonId = (int)value;
                    return;

                case "mailingtypeid":
 		            MailingtypeId = (int)value;
                    return;

                case "registered":
 		            Registered = (System.DateTime)value;
                    return;

                case "registeredassociateid":
 		            RegisteredAssociateId = (int)value;
                    return;

                case "updated":
 		            Updated = (System.DateTime)value;
                    return;

                case "updatedassociateid":
 		            UpdatedAssociateId = (int)value;
                    return;

                case "updatedcount":
 		            UpdatedCount = (short)value;
                    return;

                default:
                    throw new SoException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Same name mapping, casts and primary-key refusal as the indexer setter. It uses the
        /// property setters as well, so events fire here too.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
			switch (fieldName.Replace("_", "").ToLowerInvariant())
			{
            case "mailingtypereservationid":
 		        throw new SoException("It is not possible assign a value to the primary key.");

            case "personid":
 		        PersonId = (int)value;
                return;

            case "mailingtypeid":
 		        MailingtypeId = (int)value;
                return;

            case "registered":
 		        Registered = (System.DateTime)value;
                return;

            case "registeredassociateid":
 		        RegisteredAssociateId = (int)value;
                return;

            case "updated":
 		        Updated = (System.DateTime)value;
                return;

            case "updatedassociateid":
 		        UpdatedAssociateId = (int)value;
                return;

            case "updatedcount":
 		        UpdatedCount = (short)value;
                return;

            default:
                throw new SoException("Unknown field: " + fieldName);
			}
        }

        /// <summary>
        /// Returns the stored value of a column of this table, or null for a column of another
        /// table. If read rights are missing for the field, it returns the type's empty value (0,
        /// DateTime.MinValue or a short 0) instead of the stored one. An unknown field name of this
        /// table throws.
        /// </summary>
        public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
		{
            // A loaded row accepts only fields whose Parent is this exact TableInfo instance. A
            // new row accepts any table info that IsSameTable reports as the same table.
            if (!((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)))
			    return null;
				
			switch (field.Name.Replace("_", "").ToLowerInvariant())
			{
			case "mailingtypereservationid":
				// The cast to object gives both branches of the conditional the same type, so the
				// persisted int and the literal 0 are each boxed.
				return _sentries.FieldRight(_tableInfo.MailingTypeReservationId).CanDo(EFieldRight.Read) ? (object)_persistedMailingTypeReservationId : 0;

			case "personid":
				return _sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read) ? (object)_persistedPersonId : 0;

			case "mailingtypeid":
				return _sentries.FieldRight(_tableInfo.MailingtypeId).CanDo(EFieldRight.Read) ? (object)_persistedMailingtypeId : 0;

			case "registered":
				return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? (object)_persistedRegistered : System.DateTime.MinValue;

			case "registeredassociateid":
				return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? (object)_persistedRegisteredAssociateId : 0;

			case "updated":
				return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? (object)_persistedUpdated : System.DateTime.MinValue;

			case "updatedassociateid":
				return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? (object)_persistedUpdatedAssociateId : 0;

			case "updatedcount":
				return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? (object)_persistedUpdatedCount : (short)0;


			default:
				throw new SoException("Unknown field: " + field.Name);
			}
		}

        /// <summary>
        /// Uses the same table gate and read-right checks as GetPersistedFieldValue. Unlike that
        /// method, it returns false for an unknown name instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
		{
            if (!((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)))
			    return false;

			switch (field.Name.Replace("_", "").ToLowerInvariant())
			{
			case "mailingtypereservationid":
				return _sentries.FieldRight(_tableInfo.MailingTypeReservationId).CanDo(EFieldRight.Read);

			case "personid":
				return _sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read);

			case "mailingtypeid":
				return _sentries.FieldRight(_tableInfo.MailingtypeId).CanDo(EFieldRight.Read);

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

			return false;
		}

		/// <summary>
		/// Only the table info is set here; all columns keep their defaults until OnLoad or the
		/// setters change them.
		/// </summary>
		protected internal MailingTypeReservationRow(MailingTypeReservationRowIdxBase idx) : base(idx)
		{
			if (idx == null)
			{
				_tableInfo = TablesInfo.GetMailingTypeReservationTableInfo();
			}
			else
			{
				_tableInfo = idx.TableInfo;

			}
		}


        /// <summary>
        /// Built through ClassFactory with an empty argument list rather than with new. The row has
        /// id 0, so it is new, and its table info comes from TablesInfo because the index is null.
        /// </summary>
        public static MailingTypeReservationRow CreateNew()
		{
			MailingTypeReservationRow newRow = (MailingTypeReservationRow)ClassFactory.Create(typeof(MailingTypeReservationRow), new object[] {});
			return newRow;
		}

        public static MailingTypeReservationRow GetFromReader(SoDataReader reader, MailingTypeReservationTableInfo tableInfo)
		{
			MailingTypeReservationRow row = CreateNew();

            // The row is loaded only when the reader has a non-null id. Otherwise the caller gets
            // an empty new row rather than null.
            if (reader[tableInfo.MailingTypeReservationId] != null)
			{
						row.Load(reader, tableInfo);
			}

			return row;
		}

		public static MailingTypeReservationRow GetFromCustomSearch(CustomSearch query)
		{
			// This cast is the implicit operator on the index, so it creates the row and loads it.
			MailingTypeReservationRow row = (MailingTypeReservationRow)query;

			return row;
		}

        public static MailingTypeReservationRow GetFromIdxMailingTypeReservationId(int mailingTypeReservationId)
        {
		    // Goes through the implicit conversion, so the row is created and loaded by id before
		    // it is returned.
		    return new IdxMailingTypeReservationId(mailingTypeReservationId);
        }


        public override ZenreTix.Data.SQL.TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

		public MailingTypeReservationTableInfo MailingTypeReservationTableInfo
		{
			get { return _tableInfo; }
		}

        public override void SetDefaults(DefaulterStrategy strategy)
        {
            RowDefaulter.SetDefaults(this, strategy);
        }

		public override string ToString()
		{
            // For example, a new row whose PersonId was set to 5 yields "MailingTypeReservation
            // [New] [Dirty] (0) ". It is new because the persisted id is 0, dirty because current
            // PersonId 5 differs from persisted 0, and the output ends with a space.
            string s = "MailingTypeReservation ";

            if (IsNew)
            {
                s += "[New] ";
            }
            if (IsDirty)
            {
                s += "[Dirty] ";
            }

			s += "(" + MailingTypeReservationId + ") ";
			return s;
		}

		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
                // The value comes from the current id, so a key set through SetPrimaryKey is used
                // even before the row is saved.
                return S.Parameter(Convert.ToInt32(_currentMailingTypeReservationId));
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.MailingTypeReservationId;
			}
		}

		public override bool IsNew
		{
			get
			{
				// Depends only on the persisted id, so setting the current id does not make the
				// row count as loaded.
				return _persistedMailingTypeReservationId == 0;
			}
		}

		public override bool IsDirty
		{
			get
			{
				// All eight columns are compared, including the primary key, so SetPrimaryKey on
				// an unsaved row also makes it dirty.
				return (_currentMailingTypeReservationId != _persistedMailingTypeReservationId
						|| _currentPersonId != _persistedPersonId
						|| _currentMailingtypeId != _persistedMailingtypeId
						|| _currentRegistered != _persistedRegistered
						|| _currentRegisteredAssociateId != _persistedRegisteredAssociateId
						|| _currentUpdated != _persistedUpdated
						|| _currentUpdatedAssociateId != _persistedUpdatedAssociateId
						|| _currentUpdatedCount != _persistedUpdatedCount);
			}
		}

		/// <summary>
		/// For an insert, every column is sent, including the current id. For an update, only
		/// columns whose current value differs from the persisted one are sent. For example, a
		/// loaded row where only Updated changed yields a single pair. An update with no changes
		/// yields an empty collection.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
	         	ArgumentParameterCollection arguments = new ArgumentParameterCollection();

				if (IsNew)
				{
					arguments[_tableInfo.MailingTypeReservationId] = S.Parameter(_currentMailingTypeReservationId);
					arguments[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
					arguments[_tableInfo.MailingtypeId] = S.Parameter(_currentMailingtypeId);
					arguments[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					arguments[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					arguments[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					arguments[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					// The short count is widened to int before it becomes a parameter; the update
					// branch does the same.
					arguments[_tableInfo.UpdatedCount] = S.Parameter((int)_currentUpdatedCount);
				}
				else
				{
				    // An update is keyed on the persisted id, so a changed current id cannot be
				    // written this way and throws instead.
				    if (_currentMailingTypeReservationId != _persistedMailingTypeReservationId)
                    {
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. MailingTypeReservation.MailingTypeReservationId) should be the same for an SQL UPDATE command!");
					}
					if (_currentPersonId != _persistedPersonId)
						arguments[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
					if (_currentMailingtypeId != _persistedMailingtypeId)
						arguments[_tableInfo.MailingtypeId] = S.Parameter(_currentMailingtypeId);
					if (_currentRegistered != _persistedRegistered)
						arguments[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						arguments[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						arguments[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						arguments[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						arguments[_tableInfo.UpdatedCount] = S.Parameter((int)_currentUpdatedCount);
				}
				
				return arguments;
			}
		}

        /// <summary>
        /// Read-only: there is no public setter, and the indexer refuses this field.
        /// </summary>
        public virtual int MailingTypeReservationId
        {
            get { return _currentMailingTypeReservationId; }
        }

        public virtual int PersonId
        {
            get { return _currentPersonId; }

            set
            {
                // Setting an equal value does nothing and raises no event. Otherwise the general
                // event fires, then the field event, and then the value is stored. Handlers still
                // see the old value in the property, and an exception from a handler leaves the
                // field unchanged.
                if (_currentPersonId != value)
                {
					if (_onValueChange != null)
					{
						_onValueChange(this, _tableInfo.PersonId, _persistedPersonId, _currentPersonId, value);
					}


					{
						if (_onPersonIdChange != null)
						{
							_onPersonIdChange(this, _persistedPersonId, _currentPersonId, value);
						}
					}


                    _currentPersonId = value;
				}
            }
        }

        public virtual int MailingtypeId
        {
            get { return _currentMailingtypeId; }

            set
            {
                // Same order as PersonId: general event, field event, then store.
                if (_currentMailingtypeId != value)
                {
					if (_onValueChange != null)
					{
						_onValueChange(this, _tableInfo.MailingtypeId, _persistedMailingtypeId, _currentMailingtypeId, value);
					}


					{
						if (_onMailingtypeIdChange != null)
						{
							_onMailingtypeIdChange(this, _persistedMailingtypeId, _currentMailingtypeId, value);
						}
					}


                    _currentMailingtypeId = value;
				}
            }
        }

        public virtual System.DateTime Registered
        {
            get { return _currentRegistered; }

            set
            {
                // DateTime values are compared with !=, which compares ticks only, so a value with
                // the same ticks but a different Kind raises no event.
                if (_currentRegistered != value)
                {
					if (_onValueChange != null)
					{
						_onValueChange(this, _tableInfo.Registered, _persistedRegistered, _currentRegistered, value);
					}


					{
						if (_onRegisteredChange != null)
						{
							_onRegisteredChange(this, _persistedRegistered, _currentRegistered, value);
						}
					}


                    _currentRegistered = value;
				}
            }
        }

        public virtual int RegisteredAssociateId
        {
            get { return _currentRegisteredAssociateId; }

            set
            {
                if (_currentRegisteredAssociateId != value)
                {
					if (_onValueChange != null)
					{
						_onValueChange(this, _tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
					}


					{
						if (_onRegisteredAssociateIdChange != null)
						{
							_onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
						}
					}


                    _currentRegisteredAssociateId = value;
				}
            }
        }

        public virtual System.DateTime Updated
        {
            get { return _currentUpdated; }

            set
            {
                if (_currentUpdated != value)
                {
					if (_onValueChange != null)
					{
						_onValueChange(this, _tableInfo.Updated, _persistedUpdated, _currentUpdated, value);
					}


					{
						if (_onUpdatedChange != null)
						{
							_onUpdatedChange(this, _persistedUpdated, _currentUpdated, value);
						}
					}


                    _currentUpdated = value;
				}
            }
        }

        public virtual int UpdatedAssociateId
        {
            get { return _currentUpdatedAssociateId; }

            set
            {
                if (_currentUpdatedAssociateId != value)
                {
					if (_onValueChange != null)
					{
						_onValueChange(this, _tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
					}


					{
						if (_onUpdatedAssociateIdChange != null)
						{
							_onUpdatedAssociateIdChange(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
						}
					}


                    _currentUpdatedAssociateId = value;
				}
            }
        }

        public virtual short UpdatedCount
        {
            get { return _currentUpdatedCount; }

            set
            {
                // Via the indexer or InternalSetValue, this needs a boxed short; see the indexer
                // setter.
                if (_currentUpdatedCount != value)
                {
					if (_onValueChange != null)
					{
						_onValueChange(this, _tableInfo.UpdatedCount, _persistedUpdatedCount, _currentUpdatedCount, value);
					}


					{
						if (_onUpdatedCountChange != null)
						{
							_onUpdatedCountChange(this, _persistedUpdatedCount, _currentUpdatedCount, value);
						}
					}


                    _currentUpdatedCount = value;
				}
            }
        }

        /// <summary>
        /// Public add and remove that forward to the protected backing event, which the PersonId
        /// setter raises.
        /// </summary>
        public event OnFieldChange<int> OnPersonIdChange
        {
            add { _onPersonIdChange += value; }
            remove { _onPersonIdChange -= value; }
        }

        public event OnFieldChange<int> OnMailingtypeIdChange
        {
            add { _onMailingtypeIdChange += value; }
            remove { _onMailingtypeIdChange -= value; }
        }

        public event OnFieldChange<System.DateTime> OnRegisteredChange
        {
            add { _onRegisteredChange += value; }
            remove { _onRegisteredChange -= value; }
        }

        public event OnFieldChange<int> OnRegisteredAssociateIdChange
        {
            add { _onRegisteredAssociateIdChange += value; }
            remove { _onRegisteredAssociateIdChange -= value; }
        }

        public event OnFieldChange<System.DateTime> OnUpdatedChange
        {
            add { _onUpdatedChange += value; }
            remove { _onUpdatedChange -= value; }
        }

        public event OnFieldChange<int> OnUpdatedAssociateIdChange
        {
            add { _onUpdatedAssociateIdChange += value; }
            remove { _onUpdatedAssociateIdChange -= value; }
        }

        public event OnFieldChange<short> OnUpdatedCountChange
        {
            add { _onUpdatedCountChange += value; }
            remove { _onUpdatedCountChange -= value; }
        }

        /// <summary>
        /// Throws away all edits, including a changed primary key; afterwards IsDirty is false. It
        /// sets the fields directly, so no change events fire.
        /// </summary>
        protected override void Reset()
        {
            _currentMailingTypeReservationId = _persistedMailingTypeReservationId;
            _currentPersonId = _persistedPersonId;
            _currentMailingtypeId = _persistedMailingtypeId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }


        /// <summary>
        /// Each column is read with a direct cast, so the reader must return exactly that boxed
        /// type, or InvalidCastException is thrown.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
        {
            // The row adopts the reader's table info, so later column lookups use the same
            // instance, which GetPersistedFieldValue's identity check relies on.
            _tableInfo = (MailingTypeReservationTableInfo)tableInfo;
            _persistedMailingTypeReservationId = (int)reader[_tableInfo.MailingTypeReservationId];
            _persistedPersonId = (int)reader[_tableInfo.PersonId];
            _persistedMailingtypeId = (int)reader[_tableInfo.MailingtypeId];
            _persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

            // Copies the loaded values into the current fields, so a freshly loaded row is not
            // dirty and, with a nonzero id, not new.
            Reset();
        }

		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current id changes. The persisted id follows in OnSaved once an insert
			// succeeds, and only then does the row stop being new.
			_currentMailingTypeReservationId = primaryKey;
		}


        protected override void OnSave(ZenreTix.Data.SQL.BatchSave batchSave)
        {
			// Adds no step of its own; saving is left entirely to the base class.
			base.OnSave(batchSave);
        }

		protected override void OnSaved(bool bSucceeded)
		{
			// Current values are copied into persisted only after a successful insert or update,
			// so the row becomes clean. After a failure, or for any other SqlType, the edits stay
			// pending. The base method runs in both cases, after the copy.
			if (bSucceeded)
			{
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedMailingTypeReservationId = _currentMailingTypeReservationId;
                    _persistedPersonId = _currentPersonId;
                    _persistedMailingtypeId = _currentMailingtypeId;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
				}
			}

			base.OnSaved(bSucceeded);
		}

#pragma warning disable 472
        // The expression 'X' of type 'T' can never be null.
        // COMMENT: Code has been generated!
        public override void Validate(RowValidator rowValidator)
        {
			// Each current field is passed by ref, so the validator can change it in place. Such
			// changes bypass the setters and raise no events.
			rowValidator.ValidateField(ref _currentMailingTypeReservationId, _tableInfo.MailingTypeReservationId);
			rowValidator.ValidateField(ref _currentPersonId, _tableInfo.PersonId);
			rowValidator.ValidateField(ref _currentMailingtypeId, _tableInfo.MailingtypeId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }
#pragma warning restore 472

        

    }
    /// <summary>
    /// MailingTypeReservationRecordData is a class that holds the needed data for an MailingTypeReservation record.
    /// </summary>
    public class MailingTypeReservationRecordData
    {
        /// <summary>
        /// Plain copy of the eight columns with no change tracking. The DateTime fields default to
        /// MinValue, like the row's own fields.
        /// </summary>
        public int MailingTypeReservationId;
        public int PersonId;
        public int MailingtypeId;
		public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }

    public static class MailingTypeReservationRecordDataExtensions
    {
        /// <summary>
        /// Selects all columns of the targeted table and maps each record with FromRecord. The
        /// mapping is deferred until the returned sequence is enumerated.
        /// </summary>
        public static IEnumerable<MailingTypeReservationRecordData> FromSelect(this TargetedSelect<MailingTypeReservationTableInfo> select)
        {
            return select.Records(select.Table.All).Select((record) =>
            {
                return FromRecord(record);
            });
        }

        public static MailingTypeReservationRecordData FromRecord(this TargetedDataRecord<MailingTypeReservationTableInfo> record)
        {
            var t = record.Table;

            // Direct casts like those in OnLoad: each value must already be the exact boxed type
            // of its field.
            var r =  new MailingTypeReservationRecordData()
            {
                MailingTypeReservationId = (int) record.GetValue(t.MailingTypeReservationId),
                PersonId = (int) record.GetValue(t.PersonId),
                MailingtypeId = (int) record.GetValue(t.MailingtypeId),
                Registered = (DateTime) record.GetValue(t.Registered),
                RegisteredAssociateId = (int) record.GetValue(t.RegisteredAssociateId),
                Updated = (DateTime) record.GetValue(t.Updated),
                UpdatedAssociateId = (int) record.GetValue(t.UpdatedAssociateId),
                UpdatedCount = (short) record.GetValue(t.UpdatedCount)
            };

			return r;
        }
    }
}
