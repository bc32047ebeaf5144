/*
 * Holds one MessageHandler record as two copies of every column: a persisted copy, set from a data
 * reader or after a successful save, and a current copy, edited through the properties, the string
 * indexer and InternalSetValue. Comparing the two copies drives IsNew (persisted key zero),
 * IsDirty, and the parameter set for the INSERT or UPDATE, where an update carries only the
 * changed columns. Persisted values are read through the field read rights in _sentries, and a
 * type default comes back when reading is not allowed. The nested index classes look rows up by
 * primary key, by unique identifier or by a free restriction. They create the row through
 * ClassFactory and pass themselves in, so the row takes its table info from the index that loads
 * it.
 */
#nullable disable
#pragma warning disable CS0109, CS0162

namespace ZenreTix.CRM.Rows
{
	using System;
	using System.Threading;
	using System.Threading.Tasks;
	using Task = System.Threading.Tasks.Task;
	using ZenreTix;
	using ZenreTix.Data;
	using ZenreTix.Exceptions;
	using ZenreTix.Collections;
	using ZenreTix.Factory;

	using ZenreTix.CRM.Data;

	using ZenreTix.Data.SQL;
	using ZenreTix.Data.Schema;
	using ZenreTix.CRM.Rows;
	
  using ZenreTix.CRM.Services;
  using System.Diagnostics.CodeAnalysis;
  using Zomp.SyncMethodGenerator;

	/// <remarks>
	/// Row class for MessageHandler
	/// </remarks>
	[ExcludeFromCodeCoverage]
	public class MessageHandlerRow : TableRowBase
	{
		/// <summary>
		/// Table description whose FieldInfo members key the reader lookups, the right checks and
		/// the parameter collection. The constructor sets it from the loading index or from the
		/// shared table info, and OnLoad replaces it with the table info it is given.
		/// </summary>
		private MessageHandlerTableInfo _tableInfo;
		
		//
        // Persistent variables
		//
		protected int _persistedMessageHandlerId = 0;
		/// <summary>
		/// The persisted copy mirrors the values last read or last saved. Strings start empty and
		/// dates start at MinValue, matching the current copy's initial values, so a fresh row
		/// differs only where it is edited.
		/// </summary>
		protected string _persistedUniqueIdentifier = String.Empty;
		protected string _persistedMachine = String.Empty;
		protected uint _persistedPort;
		protected uint _persistedProcessIdLow;
		protected uint _persistedProcessIdHigh;
		protected int _persistedRole;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		//
        // Current variables
		//
		protected int _currentMessageHandlerId;
		/// <summary>
		/// The current copy is what the properties read and write. IsDirty and the UPDATE
		/// parameters compare it against the persisted copy, and Reset overwrites it from that
		/// copy.
		/// </summary>
		protected string _currentUniqueIdentifier = String.Empty;
		protected string _currentMachine = String.Empty;
		protected uint _currentPort;
		protected uint _currentProcessIdLow;
		protected uint _currentProcessIdHigh;
		protected int _currentRole;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;

		/// <summary>
		/// Provides access to the field's value for updating or reading specified by the name of the field.
		/// </summary>
		/// <exception cref="System.ArgumentException">If fieldname does not specify a valid field in the table.</exception>
		public override object this[string fieldName]
		{
			// The name is lowercased and its underscores are removed before matching, so
			// "Message_Handler_Id" and "MESSAGEHANDLERID" both hit the first case. Any other name
			// throws ArgumentException.
			get
			{
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "messagehandlerid":
					  return this.MessageHandlerId;
					case "uniqueidentifier":
					  return this.UniqueIdentifier;
					case "machine":
					  return this.Machine;
					case "port":
					  return this.Port;
					case "processidlow":
					  return this.ProcessIdLow;
					case "processidhigh":
					  return this.ProcessIdHigh;
					case "role":
					  return this.Role;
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
					default:
					  throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
			// Each value is unboxed straight to the column's type, so a boxed value of another
			// type throws InvalidCastException with no conversion. For example, an int boxed for
			// "port" fails because Port needs a boxed uint.
			set
			{
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "messagehandlerid":
					  // The primary key changes only through SetPrimaryKey, SetRowAsNew, Reset,
					  // OnLoad or an IdxMessageHandlerId.UpdateRow, so assigning it by name is
					  // rejected.
					  throw new SoException("It is not possible assign a value to the primary key.", true); //Primary key, no set property!
					case "uniqueidentifier":
					  this.UniqueIdentifier = (string) value;
					  break;
					case "machine":
					  this.Machine = (string) value;
					  break;
					case "port":
					  this.Port = (uint) value;
					  break;
					case "processidlow":
					  this.ProcessIdLow = (uint) value;
					  break;
					case "processidhigh":
					  this.ProcessIdHigh = (uint) value;
					  break;
					case "role":
					  this.Role = (int) value;
					  break;
					case "registered":
					  this.Registered = (DateTime) value;
					  break;
					case "registeredassociateid":
					  this.RegisteredAssociateId = (int) value;
					  break;
					case "updated":
					  this.Updated = (DateTime) value;
					  break;
					case "updatedassociateid":
					  this.UpdatedAssociateId = (int) value;
					  break;
					case "updatedcount":
					  this.UpdatedCount = (short) value;
					  break;
					default:
					  throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Provides internal access to the field's value for updating specified by the name of the field.
		/// </summary>
		/// <remarks>
		/// This method should be used with care since it bypasses the more type 
		/// safe SetValue methods. It is only provided for internal ZenreTix use.
		/// </remarks>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// Uses the same name matching and the same exact-type unboxing as the indexer setter.
			// This includes rejecting the primary key and throwing ArgumentException for unknown
			// names.
			switch(fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "messagehandlerid":
					throw new SoException("It is not possible assign a value to the primary key.", true); //Primary key, no set property!
				case "uniqueidentifier":
					this.UniqueIdentifier = (string) value;
					break;
				case "machine":
					this.Machine = (string) value;
					break;
				case "port":
					this.Port = (uint) value;
					break;
				case "processidlow":
					this.ProcessIdLow = (uint) value;
					break;
				case "processidhigh":
					this.ProcessIdHigh = (uint) value;
					break;
				case "role":
					this.Role = (int) value;
					break;
				case "registered":
					this.Registered = (DateTime) value;
					break;
				case "registeredassociateid":
					this.RegisteredAssociateId = (int) value;
					break;
				case "updated":
					this.Updated = (DateTime) value;
					break;
				case "updatedassociateid":
					this.UpdatedAssociateId = (int) value;
					break;
				case "updatedcount":
					this.UpdatedCount = (short) value;
					break;
				default:
					throw new System.ArgumentException("Unknown field: " + fieldName);
			}	
		}

		/// <returns>The persisted value for field specified. Null if there is no persisted values</returns>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// A value is given only when the field belongs to this row's table. A saved row needs
			// the FieldInfo's parent to be this very table info object, while a new row accepts
			// any table info that describes the same table. In every other case the method returns
			// null.
			if((field.Parent == TableInfo && !IsNew) || 
			   (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				// Within a matching table an unknown field name throws here, whereas
				// IsPersistedFieldValueKnown returns false for it.
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "messagehandlerid":
					  // When the read right is missing, the type's default (0, empty string,
					  // MinValue) comes back instead of the stored value. Callers cannot tell this
					  // from a real zero and must ask IsPersistedFieldValueKnown to tell them
					  // apart.
					  return _sentries.FieldRight(this._tableInfo.MessageHandlerId).CanDo(EFieldRight.Read) ? this._persistedMessageHandlerId : 0;
					case "uniqueidentifier":
					  return _sentries.FieldRight(this._tableInfo.UniqueIdentifier).CanDo(EFieldRight.Read) ? this._persistedUniqueIdentifier : String.Empty;
					case "machine":
					  return _sentries.FieldRight(this._tableInfo.Machine).CanDo(EFieldRight.Read) ? this._persistedMachine : String.Empty;
					case "port":
					  // Both branches are uint, so the boxed result unboxes as uint just like the
					  // Port property.
					  return _sentries.FieldRight(this._tableInfo.Port).CanDo(EFieldRight.Read) ? (uint) this._persistedPort : (uint)0;
					case "processidlow":
					  return _sentries.FieldRight(this._tableInfo.ProcessIdLow).CanDo(EFieldRight.Read) ? (uint) this._persistedProcessIdLow : (uint)0;
					case "processidhigh":
					  return _sentries.FieldRight(this._tableInfo.ProcessIdHigh).CanDo(EFieldRight.Read) ? (uint) this._persistedProcessIdHigh : (uint)0;
					case "role":
					  return _sentries.FieldRight(this._tableInfo.Role).CanDo(EFieldRight.Read) ? this._persistedRole : 0;
					case "registered":
					  return _sentries.FieldRight(this._tableInfo.Registered).CanDo(EFieldRight.Read) ? this._persistedRegistered : DateTime.MinValue;
					case "registeredassociateid":
					  return _sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? this._persistedRegisteredAssociateId : 0;
					case "updated":
					  return _sentries.FieldRight(this._tableInfo.Updated).CanDo(EFieldRight.Read) ? this._persistedUpdated : DateTime.MinValue;
					case "updatedassociateid":
					  return _sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? this._persistedUpdatedAssociateId : 0;
					case "updatedcount":
					  return _sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? this._persistedUpdatedCount : (short)0;
					default:
						throw new System.ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		/// <returns>If the persisted value for field specified is known or not. Always <c>true</c> if this is a new row and the field is part of the table info object that is used when creating the row.</returns>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// A value counts as known only if it passes the same table test as
			// GetPersistedFieldValue and the read right for that field allows reading. A foreign
			// table or an unknown name returns false instead of throwing.
			if((field.Parent == TableInfo && !IsNew) || 
			   (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "messagehandlerid":
					  return _sentries.FieldRight(this._tableInfo.MessageHandlerId).CanDo(EFieldRight.Read);
					case "uniqueidentifier":
					  return _sentries.FieldRight(this._tableInfo.UniqueIdentifier).CanDo(EFieldRight.Read);
					case "machine":
					  return _sentries.FieldRight(this._tableInfo.Machine).CanDo(EFieldRight.Read);
					case "port":
					  return _sentries.FieldRight(this._tableInfo.Port).CanDo(EFieldRight.Read);
					case "processidlow":
					  return _sentries.FieldRight(this._tableInfo.ProcessIdLow).CanDo(EFieldRight.Read);
					case "processidhigh":
					  return _sentries.FieldRight(this._tableInfo.ProcessIdHigh).CanDo(EFieldRight.Read);
					case "role":
					  return _sentries.FieldRight(this._tableInfo.Role).CanDo(EFieldRight.Read);
					case "registered":
					  return _sentries.FieldRight(this._tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid":
					  return _sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated":
					  return _sentries.FieldRight(this._tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid":
					  return _sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount":
					  return _sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
				}
			}
			return false;
		}

		/// <summary>
		/// The row takes its table info from the index that will load it, so load and save use the
		/// same FieldInfo objects as the index's restriction. Without an index the shared
		/// MessageHandler table info is used.
		/// </summary>
		internal protected MessageHandlerRow(MessageHandlerRowIdxBase idx) : base(idx)
		{
			if(idx != null) 
			{
				this._tableInfo = idx.TableInfo;
			}
			else
			{
				this._tableInfo = TablesInfo.GetMessageHandlerTableInfo();
			}
		}

		/// <summary>
		/// The row is built through ClassFactory rather than new. Its persisted key is still zero,
		/// so the returned row reports IsNew.
		/// </summary>
		public static MessageHandlerRow CreateNew()
		{
			return (MessageHandlerRow) ClassFactory.Create(typeof(MessageHandlerRow));
		}

		/// <summary>
		/// When the reader gives null for the key column, the row is returned new and unfilled.
		/// Otherwise Load fills it from the reader using the given table info.
		/// </summary>
		public static MessageHandlerRow GetFromReader(SoDataReader reader, MessageHandlerTableInfo tableInfo)
		{
			MessageHandlerRow row = CreateNew();
			if(reader[tableInfo.MessageHandlerId] != null)
			{
				row.Load(reader, tableInfo);
			}
			return row;
		}

		/// <summary>Gets MessageHandlerRow from a MessageHandlerRow.CustomSearch.</summary>
		[CreateSyncVersion(OmitNullableDirective=true)]
		public static async System.Threading.Tasks.Task<MessageHandlerRow> GetFromCustomSearchAsync(MessageHandlerRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			// Delegates to the search, which creates the row with the search itself as its index
			// and then loads it.
			return await query.ToMessageHandlerRowAsync(cancellationToken);
		}

		/// <summary>Gets MessageHandlerRow from primary key.</summary>
		public static async System.Threading.Tasks.Task<MessageHandlerRow> GetFromIdxMessageHandlerIdAsync(int messageHandlerId, System.Threading.CancellationToken cancellationToken = default)
		{
			// The index restricts MessageHandlerId to the given value. Its
			// ToMessageHandlerRowAsync creates a row bound to that index and loads it.
			MessageHandlerRow.IdxMessageHandlerId idx = new MessageHandlerRow.IdxMessageHandlerId(messageHandlerId);
			return await idx.ToMessageHandlerRowAsync(cancellationToken);
		}

		/// <summary>Gets MessageHandlerRow from secondary index.</summary>
		public static async System.Threading.Tasks.Task<MessageHandlerRow> GetFromIdxUniqueIdentifierAsync(string uniqueIdentifier, System.Threading.CancellationToken cancellationToken = default)
		{
			// Same path as the primary key lookup, with the restriction placed on UniqueIdentifier
			// instead.
			MessageHandlerRow.IdxUniqueIdentifier idx = new MessageHandlerRow.IdxUniqueIdentifier(uniqueIdentifier);
			return await idx.ToMessageHandlerRowAsync(cancellationToken);
		}

		/// <value>Gets the table info for this row object</value>
		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// A typed view of the same _tableInfo that TableInfo returns.
		/// </summary>
		public MessageHandlerTableInfo MessageHandlerTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
		{
			// Defaulting is handed to RowDefaulter along with the chosen strategy.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		public override string ToString()
		{
			// Example: a new row whose only change is Machine set to "host" gives "MessageHandler
			// [New] [Dirty] (0) host, ", keeping the trailing separator. An empty unique
			// identifier or machine is left out.
			string result = "MessageHandler ";

			if(this.IsNew)
			{
				result += "[New] ";  
			}

			if(this.IsDirty)
			{
				result += "[Dirty] ";  
			}

			result += "(" + this.MessageHandlerId + ") ";
			if(this._currentUniqueIdentifier != String.Empty)
			{
				result += this._currentUniqueIdentifier + ", ";
			}
			if(this._currentMachine != String.Empty)
			{
				result += this._currentMachine + ", ";
			}
			return result;
		}

		protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
		{
			// The key parameter is built from the current id. Before an UPDATE,
			// InnerFieldValuePairs makes sure the current id equals the persisted one.
			get { return S.Parameter(Convert.ToInt32(this._currentMessageHandlerId)); }
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get { return this._tableInfo.MessageHandlerId; }
		}

		/// <summary>
		/// Indicating if the row is new, i.e. not yet saved.
		/// </summary>
		public override bool IsNew
		{
			get
			{
				// A row is new exactly while its persisted key is 0. OnLoad and a successful save
				// set that key, and SetRowAsNew clears it.
				return _persistedMessageHandlerId == 0;
			}
		}

		/// <summary>
		/// Mark this row as new. All fields are scheduled to be saved.
		/// </summary>
		/// <remarks>
		/// The main purpose of this method is to mark a row as new during for example an undo operation or similar operation.
		/// It would be quite safe to use this for existing rows as well, the only logical problem is that all fields would be saved.
		/// </remarks>
		public override void SetRowAsNew()
		{
			// Clearing the persisted key makes IsNew true. The other persisted values are kept,
			// but an INSERT sends every current column anyway.
			_persistedMessageHandlerId = 0;
			// Setting -1 makes the current key differ from the persisted 0, so IsDirty is true
			// even when no other column changed, and -1 is what goes into the INSERT list.
			this._currentMessageHandlerId = -1;
		}

		/// <summary>
		/// Indicating if the row's values are changed and not yet saved.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// No change flags are kept; dirtiness is purely a comparison of values. Setting
				// Port from 80 to 81 and back to 80 therefore leaves the row clean again. Strings
				// compare by value and DateTime compares by ticks.
				return this._currentMessageHandlerId != this._persistedMessageHandlerId ||
					this._currentUniqueIdentifier != this._persistedUniqueIdentifier ||
					this._currentMachine != this._persistedMachine ||
					this._currentPort != this._persistedPort ||
					this._currentProcessIdLow != this._persistedProcessIdLow ||
					this._currentProcessIdHigh != this._persistedProcessIdHigh ||
					this._currentRole != this._persistedRole ||
					this._currentRegistered != this._persistedRegistered ||
					this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId ||
					this._currentUpdated != this._persistedUpdated ||
					this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId ||
					this._currentUpdatedCount != this._persistedUpdatedCount;
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				// A fresh collection is built on every read, so it reflects the values at the time
				// of the call.
				ArgumentParameterCollection parameters = new ArgumentParameterCollection();

				// A new row sends all twelve columns including the key. An existing row sends only
				// the changed non-key columns, so an unchanged existing row yields an empty
				// collection.
				if(IsNew)
				{
					// INSERT INTO [MessageHandler] ([MessageHandlerId], [UniqueIdentifier], [Machine], [Port], [ProcessIdLow], [ProcessIdHigh], [Role], [Registered], [RegisteredAssociateId], [Updated], [UpdatedAssociateId], [UpdatedCount]) VALUES (@MessageHandlerId, @UniqueIdentifier, @Machine, @Port, @ProcessIdLow, @ProcessIdHigh, @Role, @Registered, @RegisteredAssociateId, @Updated, @UpdatedAssociateId, @UpdatedCount)
					parameters[this._tableInfo.MessageHandlerId] = S.Parameter(_currentMessageHandlerId);
					parameters[this._tableInfo.UniqueIdentifier] = S.Parameter(_currentUniqueIdentifier);
					parameters[this._tableInfo.Machine] = S.Parameter(_currentMachine);
					parameters[this._tableInfo.Port] = S.Parameter(_currentPort);
					parameters[this._tableInfo.ProcessIdLow] = S.Parameter(_currentProcessIdLow);
					parameters[this._tableInfo.ProcessIdHigh] = S.Parameter(_currentProcessIdHigh);
					parameters[this._tableInfo.Role] = S.Parameter(_currentRole);
					parameters[this._tableInfo.Registered] = S.Parameter(_currentRegistered);
					parameters[this._tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					parameters[this._tableInfo.Updated] = S.Parameter(_currentUpdated);
					parameters[this._tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					parameters[this._tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// UPDATE [MessageHandler] SET [UniqueIdentifier] = @UniqueIdentifier, [Machine] = @Machine, [Port] = @Port, [ProcessIdLow] = @ProcessIdLow, [ProcessIdHigh] = @ProcessIdHigh, [Role] = @Role, [Registered] = @Registered, [RegisteredAssociateId] = @RegisteredAssociateId, [Updated] = @Updated, [UpdatedAssociateId] = @UpdatedAssociateId, [UpdatedCount] = @UpdatedCount WHERE [MessageHandlerId] = @MessageHandlerId
					if(this._currentMessageHandlerId != this._persistedMessageHandlerId)
					{
						// The WHERE clause uses the current key through InnerPrimaryKeyValue. A
						// loaded row whose current key was moved, for example by SetPrimaryKey or
						// IdxMessageHandlerId.UpdateRow, therefore cannot be updated.
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. MessageHandler.MessageHandlerId) should be the same for an SQL UPDATE command!", true);
					}
					// Each column is added only when its current value differs from the persisted
					// one, which keeps the SET list to real changes.
					if(this._currentUniqueIdentifier != this._persistedUniqueIdentifier)
					{
						parameters[this._tableInfo.UniqueIdentifier] = S.Parameter(_currentUniqueIdentifier);
					}
					if(this._currentMachine != this._persistedMachine)
					{
						parameters[this._tableInfo.Machine] = S.Parameter(_currentMachine);
					}
					if(this._currentPort != this._persistedPort)
					{
						parameters[this._tableInfo.Port] = S.Parameter(_currentPort);
					}
					if(this._currentProcessIdLow != this._persistedProcessIdLow)
					{
						parameters[this._tableInfo.ProcessIdLow] = S.Parameter(_currentProcessIdLow);
					}
					if(this._currentProcessIdHigh != this._persistedProcessIdHigh)
					{
						parameters[this._tableInfo.ProcessIdHigh] = S.Parameter(_currentProcessIdHigh);
					}
					if(this._currentRole != this._persistedRole)
					{
						parameters[this._tableInfo.Role] = S.Parameter(_currentRole);
					}
					if(this._currentRegistered != this._persistedRegistered)
					{
						parameters[this._tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					if(this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId)
					{
						parameters[this._tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					if(this._currentUpdated != this._persistedUpdated)
					{
						parameters[this._tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					if(this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId)
					{
						parameters[this._tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					if(this._currentUpdatedCount != this._persistedUpdatedCount)
					{
						parameters[this._tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}
				}

				return parameters;
			}
		}

		/// <summary>
		/// Read-only here. The key is changed only by SetPrimaryKey, SetRowAsNew, Reset, OnLoad and
		/// IdxMessageHandlerId.UpdateRow.
		/// </summary>
		public virtual int MessageHandlerId
		{
			get
			{
				return this._currentMessageHandlerId;
			}
		}
		public virtual string UniqueIdentifier
		{
			get
			{
				return this._currentUniqueIdentifier;
			}
			set
			{
				// The check only skips assigning an equal value. Dirtiness comes from comparing
				// with the persisted copy, so the same pattern in every setter needs no extra
				// bookkeeping.
				if(this._currentUniqueIdentifier != value)
				{
					this._currentUniqueIdentifier = value;
				}
			}
		}

		public virtual string Machine
		{
			get
			{
				return this._currentMachine;
			}
			set
			{
				if(this._currentMachine != value)
				{
					this._currentMachine = value;
				}
			}
		}

		public virtual UInt32 Port
		{
			get
			{
				return this._currentPort;
			}
			// Port is unsigned, so negative values cannot be stored. Through the indexer it must
			// arrive as a boxed uint.
			set
			{
				if(this._currentPort != value)
				{
					this._currentPort = value;
				}
			}
		}

		public virtual UInt32 ProcessIdLow
		{
			get
			{
				return this._currentProcessIdLow;
			}
			set
			{
				if(this._currentProcessIdLow != value)
				{
					this._currentProcessIdLow = value;
				}
			}
		}

		public virtual UInt32 ProcessIdHigh
		{
			get
			{
				return this._currentProcessIdHigh;
			}
			set
			{
				if(this._currentProcessIdHigh != value)
				{
					this._currentProcessIdHigh = value;
				}
			}
		}

		public virtual int Role
		{
			get
			{
				return this._currentRole;
			}
			set
			{
				if(this._currentRole != value)
				{
					this._currentRole = value;
				}
			}
		}

		public virtual DateTime Registered
		{
			get
			{
				return this._currentRegistered;
			}
			set
			{
				if(this._currentRegistered != value)
				{
					this._currentRegistered = value;
				}
			}
		}

		public virtual int RegisteredAssociateId
		{
			get
			{
				return this._currentRegisteredAssociateId;
			}
			set
			{
				if(this._currentRegisteredAssociateId != value)
				{
					this._currentRegisteredAssociateId = value;
				}
			}
		}

		public virtual DateTime Updated
		{
			get
			{
				return this._currentUpdated;
			}
			set
			{
				if(this._currentUpdated != value)
				{
					this._currentUpdated = value;
				}
			}
		}

		public virtual int UpdatedAssociateId
		{
			get
			{
				return this._currentUpdatedAssociateId;
			}
			set
			{
				if(this._currentUpdatedAssociateId != value)
				{
					this._currentUpdatedAssociateId = value;
				}
			}
		}

		/// <summary>
		/// The count is a 16-bit short, range -32768 to 32767. Nothing in this row changes it by
		/// itself; callers set it like any other column.
		/// </summary>
		public virtual short UpdatedCount
		{
			get
			{
				return this._currentUpdatedCount;
			}
			set
			{
				if(this._currentUpdatedCount != value)
				{
					this._currentUpdatedCount = value;
				}
			}
		}

		/// <summary>
		/// Discards all edits by copying the persisted values back, after which IsDirty is false.
		/// OnLoad calls it last so that the current copy matches what was read.
		/// </summary>
		protected override void Reset()
		{
			this._currentMessageHandlerId = this._persistedMessageHandlerId;
			this._currentUniqueIdentifier = this._persistedUniqueIdentifier;
			this._currentMachine = this._persistedMachine;
			this._currentPort = this._persistedPort;
			this._currentProcessIdLow = this._persistedProcessIdLow;
			this._currentProcessIdHigh = this._persistedProcessIdHigh;
			this._currentRole = this._persistedRole;
			this._currentRegistered = this._persistedRegistered;
			this._currentRegisteredAssociateId = this._persistedRegisteredAssociateId;
			this._currentUpdated = this._persistedUpdated;
			this._currentUpdatedAssociateId = this._persistedUpdatedAssociateId;
			this._currentUpdatedCount = this._persistedUpdatedCount;
		}
		
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The given table info replaces the one from the constructor. It must be a
			// MessageHandlerTableInfo or the cast throws.
			_tableInfo = (MessageHandlerTableInfo)tableInfo;
        				
			// Each column is cast straight to its field's type with no conversion step here, and
			// only the persisted copy is written at this point.
			_persistedMessageHandlerId = (int)reader[this._tableInfo.MessageHandlerId];
			_persistedUniqueIdentifier = (string)reader[this._tableInfo.UniqueIdentifier];
			_persistedMachine = (string)reader[this._tableInfo.Machine];
			_persistedPort = (UInt32)(reader[this._tableInfo.Port]);
			 // Unsigned support
			_persistedProcessIdLow = (UInt32)(reader[this._tableInfo.ProcessIdLow]);
			 // Unsigned support
			_persistedProcessIdHigh = (UInt32)(reader[this._tableInfo.ProcessIdHigh]);
			 // Unsigned support
			_persistedRole = (int)reader[this._tableInfo.Role];
			_persistedRegistered = (DateTime)reader[this._tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[this._tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[this._tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[this._tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[this._tableInfo.UpdatedCount];
			// Reset runs after every persisted field is set, so the loaded row starts clean. It
			// counts as not new unless the key read was 0.
			Reset();
		}                

		/// <summary>
		/// Only the current key changes here. The persisted key catches up in OnSavedAsync after a
		/// successful insert or update, so until then IsDirty stays true.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentMessageHandlerId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave) 
		{
			// No extra work is done before the base save.
			await base.OnSaveAsync(batchSave);
		}

		protected override async Task OnSavedAsync(bool bSucceeded) 
		{
        // On success of an insert or update, the persisted copy takes the current values, so
        // IsDirty becomes false and IsNew turns false once the key is nonzero. On failure, or for
        // any other SqlType, both copies stay as they were.
        if (bSucceeded)
        {
          if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
          {
            this._persistedMessageHandlerId = this._currentMessageHandlerId;
            this._persistedUniqueIdentifier = this._currentUniqueIdentifier;
            this._persistedMachine = this._currentMachine;
            this._persistedPort = this._currentPort;
            this._persistedProcessIdLow = this._currentProcessIdLow;
            this._persistedProcessIdHigh = this._currentProcessIdHigh;
            this._persistedRole = this._currentRole;
            this._persistedRegistered = this._currentRegistered;
            this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
            this._persistedUpdated = this._currentUpdated;
            this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
            this._persistedUpdatedCount = this._currentUpdatedCount;
          }
        }
        // The base call comes after the copy in every case, so whatever it does sees the persisted
        // values already updated.
        await base.OnSavedAsync(bSucceeded);
    }

		public override void Validate(RowValidator rowValidator)
		{
      // Each current field, the key included, is passed by ref, so the validator can read it and
      // write a replacement value straight into the row.
      rowValidator.ValidateField(ref this._currentMessageHandlerId, this._tableInfo.MessageHandlerId);
      rowValidator.ValidateField(ref this._currentUniqueIdentifier, this._tableInfo.UniqueIdentifier);
      rowValidator.ValidateField(ref this._currentMachine, this._tableInfo.Machine);
      rowValidator.ValidateField(ref this._currentPort, this._tableInfo.Port);
      rowValidator.ValidateField(ref this._currentProcessIdLow, this._tableInfo.ProcessIdLow);
      rowValidator.ValidateField(ref this._currentProcessIdHigh, this._tableInfo.ProcessIdHigh);
      rowValidator.ValidateField(ref this._currentRole, this._tableInfo.Role);
      rowValidator.ValidateField(ref this._currentRegistered, this._tableInfo.Registered);
      rowValidator.ValidateField(ref this._currentRegisteredAssociateId, this._tableInfo.RegisteredAssociateId);
      rowValidator.ValidateField(ref this._currentUpdated, this._tableInfo.Updated);
      rowValidator.ValidateField(ref this._currentUpdatedAssociateId, this._tableInfo.UpdatedAssociateId);
      rowValidator.ValidateField(ref this._currentUpdatedCount, this._tableInfo.UpdatedCount);
		}

		/// <summary>Gets MessageHandlerRow from a MessageHandlerRow.CustomSearch.</summary>
		public static  MessageHandlerRow GetFromCustomSearch(MessageHandlerRow.CustomSearch query)
		{
			// Synchronous counterpart of GetFromCustomSearchAsync; it loads through the search's
			// ToMessageHandlerRow.
			return query.ToMessageHandlerRow();
		}


		/// <summary>
		/// Base for every lookup of this table. Subclasses supply the restriction and UpdateRow,
		/// while this class creates and loads single rows or row collections bound to itself.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class MessageHandlerRowIdxBase : IdxBase<MessageHandlerTableInfo>
		{
			/// <summary>
			/// Assigning an index to a MessageHandlerRow variable runs the synchronous
			/// ToMessageHandlerRow load, so the load is hidden in the assignment.
			/// </summary>
			public static implicit operator MessageHandlerRow(MessageHandlerRowIdxBase pThis)
			{
			    return pThis.ToMessageHandlerRow();
			}

			/// <summary>
			/// Likewise, assigning to a MessageHandlerRows variable runs the synchronous
			/// ToMessageHandlerRows load.
			/// </summary>
			public static implicit operator MessageHandlerRows(MessageHandlerRowIdxBase pThis)
			{
			    return pThis.ToMessageHandlerRows();
			}

			// Constructors

			protected MessageHandlerRowIdxBase() 
				:  base(TablesInfo.GetMessageHandlerTableInfo())
			{
			}

			/// <summary>NOTE! Use the inherited TableInfo property instead of this property.</summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public MessageHandlerTableInfo MessageHandlerTableInfo
			{
				get
				{
					// Obsolete alias that returns the inherited TableInfo.
					return this.TableInfo;
				}
			}

			[CreateSyncVersion(OmitNullableDirective=true)]
			public async Task<MessageHandlerRow> ToMessageHandlerRowAsync(CancellationToken cancellationToken = default)
			{
				// Loads with no row load handler.
				return await ToMessageHandlerRowAsync(null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective=true)]
			public async Task<MessageHandlerRow> ToMessageHandlerRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The row is created through ClassFactory with this index as the constructor
				// argument, so it takes its table info from the index. RowLoadAsync then loads it
				// using the optional handler.
				MessageHandlerRow row = (MessageHandlerRow)ClassFactory.Create(typeof(MessageHandlerRow), new object[] {this});
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			[CreateSyncVersion(OmitNullableDirective=true)]
			public async Task<MessageHandlerRows> ToMessageHandlerRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToMessageHandlerRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective=true)]
			public async Task<MessageHandlerRows> ToMessageHandlerRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection is bound to this index and then loaded with the optional handler
				// factory.
				MessageHandlerRows rows = new MessageHandlerRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			public MessageHandlerRow ToMessageHandlerRow()
			{
				return ToMessageHandlerRow(null);
			}

			public MessageHandlerRow ToMessageHandlerRow(ITableRowLoadHandler handler)
			{
				// Synchronous mirror of the async single-row load: same creation through
				// ClassFactory, then RowLoad.
				MessageHandlerRow row = (MessageHandlerRow)ClassFactory.Create(typeof(MessageHandlerRow), new object[] {this});
				row.RowLoad(handler);
				return row;
			}

			public MessageHandlerRows ToMessageHandlerRows()
			{
				return ToMessageHandlerRows((ITableRowLoadHandlerFactory)null);
			}

			public MessageHandlerRows ToMessageHandlerRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				// Synchronous mirror of the async collection load.
				MessageHandlerRows rows = new MessageHandlerRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		// MessageHandlerRowIdx exists to make life easier with the code generator...
		[ExcludeFromCodeCoverage]
		public abstract class MessageHandlerRowIdx : MessageHandlerRowIdxBase
		{
			protected MessageHandlerRowIdx() : base() {}
		}

		[ExcludeFromCodeCoverage]
		public class IdxMessageHandlerId : MessageHandlerRowIdx
		{
			/// <summary>
			/// Key value that both the restriction and UpdateRow use.
			/// </summary>
			private int _messageHandlerId;
			
			public IdxMessageHandlerId(int messageHandlerId) 
			{
				_messageHandlerId = messageHandlerId;
			}
				
			/// <summary>
			/// Copies the looked-up key into the row's current key only, leaving the persisted key
			/// as it was.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((MessageHandlerRow)baseRow)._currentMessageHandlerId = _messageHandlerId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Matches rows whose MessageHandlerId equals the stored value, passed as a
					// parameter.
					return TableInfo.MessageHandlerId.Equal(S.Parameter(_messageHandlerId));
				}
			}
		}

		[ExcludeFromCodeCoverage]
		public class IdxUniqueIdentifier : MessageHandlerRowIdx
		{
			/// <summary>
			/// Identifier value that both the restriction and UpdateRow use.
			/// </summary>
			private string _uniqueIdentifier;
			
			public IdxUniqueIdentifier(string uniqueIdentifier) 
			{
				_uniqueIdentifier = uniqueIdentifier;
			}
				
			/// <summary>
			/// Copies the looked-up identifier into the row's current UniqueIdentifier only.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((MessageHandlerRow)baseRow)._currentUniqueIdentifier = _uniqueIdentifier;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Matches rows whose UniqueIdentifier equals the stored value, passed as a
					// parameter.
					return TableInfo.UniqueIdentifier.Equal(S.Parameter(_uniqueIdentifier));
				}
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : MessageHandlerRowIdx
		{
			/// <summary>
			/// Null until set directly or by the first RestrictionAnd or RestrictionOr call.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;
			
			public CustomSearch() 
			{
				// The order is created empty here and has no setter. Callers shape the sort by
				// working on the exposed OrderBy object.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			
			/// <summary>
			/// A free search has no single column value to copy into a row, so nothing is written.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				// For more information about UpdateRow() see row.UpdateRow().
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return _restriction;
				}
			}

			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			public Restriction Restriction
			{
				get
				{
					return _restriction;
				}
				set
				{
					_restriction = value;
				}
			}

			public OrderBy OrderBy 
			{ 
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// The first call just stores the restriction, and later calls combine with what is
			/// already there. Example: RestrictionAnd(a), then RestrictionOr(b), then
			/// RestrictionAnd(c) leaves a.Or(b).And(c).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if(_restriction == null) 
				{
					_restriction = rightHandSide; 
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}
				
			/// <summary>
			/// Same start rule as RestrictionAnd: with no restriction yet, the argument becomes the
			/// restriction; otherwise it is joined with Or.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if(_restriction == null) 
				{
					_restriction = rightHandSide; 
				}
				else
				{
					_restriction = _restriction.Or(rightHandSide);
				}
			}	
		}
	}
}
