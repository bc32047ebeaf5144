using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using ZenreTix;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM;
using ZenreTix.Util;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Implementors;
using ZenreTix.Loader;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Data structure for rows in the InvoiceEntry table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class InvoiceEntryRow : TableRowBase
	{
		private InvoiceEntryTableInfo _tableInfo;
		#region Field and current & persisted variables

		// InvoiceEntryId
		protected int _persistedInvoiceEntryId;
		
		// MessageId
		protected int _persistedMessageId = -1;
		
		// Description
		protected string _persistedDescription = string.Empty;
		
		// Type
		protected int _persistedType = -1;

		// Quantity
		protected double _persistedQuantity;
		
		// PricePrUnit
		protected int _persistedPricePrUnit;
		
		// Discount
		protected int _persistedDiscount;
		
		// DateInvoiced
		protected DateTime _persistedDateInvoiced = DateTime.MinValue;
		
		// DiscountMoney
		protected int _persistedDiscountMoney;
		
		// IeSum
		protected int _persistedIeSum;
		// InvoiceEntryId
		protected int _currentInvoiceEntryId;
		
		// MessageId
		protected int _currentMessageId = -1;
		
		// Description
		protected string _currentDescription = string.Empty;
		
		// Type
		protected int _currentType = -1;

		// Quantity
		protected double _currentQuantity;
		
		// PricePrUnit
		protected int _currentPricePrUnit;
		
		// Discount
		protected int _currentDiscount;
		
		// DateInvoiced
		protected DateTime _currentDateInvoiced = DateTime.MinValue;
		
		// DiscountMoney
		protected int _currentDiscountMoney;
		
		// IeSum
		protected int _currentIeSum;
		#endregion

		#region Row indexers
		/// <summary>
		/// With no indexer the row uses the shared table info; an indexer brings the table info it
		/// was built with.
		/// </summary>
		protected internal InvoiceEntryRow(InvoiceEntryRowIdxBase idx) : base(idx)
		{
			if(idx!=null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetInvoiceEntryTableInfo();
		}
		#endregion

		#region Static methods

		public static InvoiceEntryRow CreateNew()
		{
			return (InvoiceEntryRow)ClassFactory.Create(typeof(InvoiceEntryRow));
		}

		public static InvoiceEntryRow GetFromReader(SoDataReader reader, InvoiceEntryTableInfo tableInfo)
		{
			var row = CreateNew();
			// A null key column means the reader holds no row for this table, for instance from an
			// outer join; the fresh row then stays new and keeps its default values.
			if (reader[tableInfo.InvoiceEntryId] != null)
				row.Load(reader,tableInfo);
			return row;
		}

		/// <summary>
		/// Asynchronously loads a InvoiceEntryRow instance based on a <see cref="CustomSearch"/> instance.
		/// </summary>
		/// <param name="query">The <see cref="CustomSearch"/> instance containing the query information.</param>
		/// <param name="cancellationToken">The cancellation token to stop the operation.</param>
		/// <returns>A task that represents the asynchronous operation. The task result contains the asynchronously loaded <see cref="InvoiceEntryRow"/> instance.</returns>
		public static async Task<InvoiceEntryRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToInvoiceEntryRowAsync(cancellationToken);
		}

		/// <summary>
		/// Loads a InvoiceEntryRow instance based on a <see cref="CustomSearch"/> instance.
		/// </summary>
		/// <param name="query">The <see cref="CustomSearch"/> instance containing the query information.</param>
		/// <returns>The loaded <see cref="InvoiceEntryRow"/> instance.</returns>
		public static InvoiceEntryRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToInvoiceEntryRow();
		}

		/// <summary>
		/// Asynchronously loads a single InvoiceEntryRow instance from the database based on the specified invoice entry ID.
		/// </summary>
		/// <param name="invoiceEntryId">The ID of the invoice entry to retrieve.</param>
		/// <param name="cancellationToken">The cancellation token to cancel the operation.</param>
		/// <returns>A task that represents the asynchronous operation. The task result contains the InvoiceEntryRow instance retrieved from the database.</returns>
		public static async Task<InvoiceEntryRow> GetFromIdxInvoiceEntryIdAsync(int invoiceEntryId, CancellationToken cancellationToken = default)
		{
			var idx = new IdxInvoiceEntryId(invoiceEntryId);
			return await idx.ToInvoiceEntryRowAsync(cancellationToken);
		}

		#endregion

		#region Row overrides

		public override object this[string fieldName] 
		{
			get
			{
				// Field names match case-insensitively and with underscores dropped, so
				// "Invoice_Entry_Id", "InvoiceEntryId" and "id" all reach the key.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "invoiceentryid":  return InvoiceEntryId; 
					case "messageid":  return MessageId; 
					case "description":  return Description; 
					case "type":  return Type; 
					case "quantity":  return Quantity; 
					case "priceprunit":  return PricePrUnit; 
					case "discount":  return Discount; 
					case "dateinvoiced":  return DateInvoiced; 
					case "discountmoney":  return DiscountMoney; 
					case "iesum":  return IeSum; 
					default:  throw new ArgumentException("Unknown field: " + fieldName); 
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					// The key can only change through SetPrimaryKey, IdxInvoiceEntryId.UpdateRow
					// or a load, never through the indexer.
					case "invoiceentryid":  throw new SoException("It is not possible assign a value to the primary key.", true);
					// The cast throws InvalidCastException when the boxed value is not exactly an
					// int; a boxed long or short is rejected too.
					case "messageid":  MessageId = (int)value; break; 
					case "description":  Description = (string)value; break; 
					case "type":  Type = (int)value; break; 
					// Quantity needs a boxed double; a boxed int such as 3 fails the unboxing
					// cast.
					case "quantity":  Quantity = (double)value; break; 
					case "priceprunit":  PricePrUnit = (int)value; break; 
					case "discount":  Discount = (int)value; break; 
					case "dateinvoiced":  DateInvoiced = (DateTime)value; break; 
					case "discountmoney":  DiscountMoney = (int)value; break; 
					case "iesum":  IeSum = (int)value; break; 
					default:  throw new ArgumentException("Unknown field: " + fieldName); 
				}
			}
		}

		
		/// <summary>
		/// Same name mapping and casts as the indexer setter; both must be kept in step when a
		/// field is added.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "id":
				case "invoiceentryid":  throw new SoException("It is not possible assign a value to the primary key.", true);
				case "messageid":  MessageId = (int)value; break; 
				case "description":  Description = (string)value; break; 
				case "type":  Type = (int)value; break; 
				case "quantity":  Quantity = (double)value; break; 
				case "priceprunit":  PricePrUnit = (int)value; break; 
				case "discount":  Discount = (int)value; break; 
				case "dateinvoiced":  DateInvoiced = (DateTime)value; break; 
				case "discountmoney":  DiscountMoney = (int)value; break; 
				case "iesum":  IeSum = (int)value; break; 
				default:  throw new ArgumentException("Unknown field: " + fieldName); 
			}
		}

		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// An existing row only answers for a field whose parent is this exact table info
			// instance, while a new row accepts any table info that names the same table. Fields
			// from other tables fall through and give null.
			if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						// Without read rights the caller gets the field's default (0, -1, empty
						// string or DateTime.MinValue), the same values the fields start with, so
						// a hidden value looks like an unset one.
						return _sentries.FieldRight(_tableInfo.InvoiceEntryId).CanDo(EFieldRight.Read) ? _persistedInvoiceEntryId : 0; 
					case "messageid":
						return _sentries.FieldRight(_tableInfo.MessageId).CanDo(EFieldRight.Read) ? _persistedMessageId : -1; 
					case "description":
						return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? _persistedDescription : String.Empty; 
					case "type":
						return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read) ? _persistedType : -1; 
					case "quantity":
						return _sentries.FieldRight(_tableInfo.Quantity).CanDo(EFieldRight.Read) ? _persistedQuantity : 0; 
					case "priceprunit":
						return _sentries.FieldRight(_tableInfo.PricePrUnit).CanDo(EFieldRight.Read) ? _persistedPricePrUnit : 0; 
					case "discount":
						return _sentries.FieldRight(_tableInfo.Discount).CanDo(EFieldRight.Read) ? _persistedDiscount : 0; 
					case "dateinvoiced":
						return _sentries.FieldRight(_tableInfo.DateInvoiced).CanDo(EFieldRight.Read) ? _persistedDateInvoiced : DateTime.MinValue; 
					case "discountmoney":
						return _sentries.FieldRight(_tableInfo.DiscountMoney).CanDo(EFieldRight.Read) ? _persistedDiscountMoney : 0; 
					case "iesum":
						return _sentries.FieldRight(_tableInfo.IeSum).CanDo(EFieldRight.Read) ? _persistedIeSum : 0; 
					default:
						throw new ArgumentException("Unknown field: " + field.Name); 
				}
			}
			return null;
		}


		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same table test as GetPersistedFieldValue; an unknown field name here
			// returns false instead of throwing, unlike the getter.
			if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						return _sentries.FieldRight(_tableInfo.InvoiceEntryId).CanDo(EFieldRight.Read); 
					case "messageid":
						return _sentries.FieldRight(_tableInfo.MessageId).CanDo(EFieldRight.Read); 
					case "description":
						return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read); 
					case "type":
						return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read); 
					case "quantity":
						return _sentries.FieldRight(_tableInfo.Quantity).CanDo(EFieldRight.Read); 
					case "priceprunit":
						return _sentries.FieldRight(_tableInfo.PricePrUnit).CanDo(EFieldRight.Read); 
					case "discount":
						return _sentries.FieldRight(_tableInfo.Discount).CanDo(EFieldRight.Read); 
					case "dateinvoiced":
						return _sentries.FieldRight(_tableInfo.DateInvoiced).CanDo(EFieldRight.Read); 
					case "discountmoney":
						return _sentries.FieldRight(_tableInfo.DiscountMoney).CanDo(EFieldRight.Read); 
					case "iesum":
						return _sentries.FieldRight(_tableInfo.IeSum).CanDo(EFieldRight.Read); 
				}
			}
			return false;
		}

		/// <summary>Returns <see cref="TableInfo"/> used for building sql.</summary>
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}
		/// <summary>
		/// Access to ITableInfo
		/// </summary>
		public InvoiceEntryTableInfo InvoiceEntryTableInfo
		{
			get { return _tableInfo; }
		}

		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		#endregion

		#region Formatting
		// Formats the row as a string, which is useful for debugging but not for presentation of data.
		public override string ToString()
		{
			string result = "InvoiceEntry ";
			if (IsNew)
			   result += "[New] ";
			if (IsDirty)
				result += "[Dirty] ";
			result = result + "("+InvoiceEntryId+") ";
			
			// Only a non-empty description is added, followed by ", ".
			if (_currentDescription!=String.Empty) result=result+_currentDescription+", ";
			return result;
		}
		#endregion

		#region Abstract overrides

		/// <summary>
		/// The parameter uses the current key, not the persisted one.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue { get { return S.Parameter(Convert.ToInt32(_currentInvoiceEntryId ) ); } }
		protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey { get { return _tableInfo.InvoiceEntryId; } }

		/// <summary>
		/// A row counts as new exactly when the loaded key is 0; after a load from the database the
		/// key is nonzero, so every edit afterwards produces an UPDATE rather than an INSERT.
		/// </summary>
		public override bool IsNew { get { return _persistedInvoiceEntryId == 0; } }

		/// <summary>
		/// The persisted key goes to 0 so IsNew turns true, while the current key goes to -1 so the
		/// two differ and IsDirty turns true as well; a save then issues an INSERT with every
		/// field.
		/// </summary>
		public override void SetRowAsNew() { _persistedInvoiceEntryId = 0;  _currentInvoiceEntryId = -1; }
		public override bool IsDirty
		{
			get
			{
				return _currentInvoiceEntryId != _persistedInvoiceEntryId || 
					   _currentMessageId != _persistedMessageId || 
					   _currentDescription != _persistedDescription || 
					   _currentType != _persistedType || 
					   _currentQuantity != _persistedQuantity || 
					   _currentPricePrUnit != _persistedPricePrUnit || 
					   _currentDiscount != _persistedDiscount || 
					   _currentDateInvoiced != _persistedDateInvoiced || 
					   _currentDiscountMoney != _persistedDiscountMoney || 
					   _currentIeSum != _persistedIeSum; 
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				var pairs = new ArgumentParameterCollection();

				// An insert sends every field, including the current key, whatever has been
				// edited.
				if (IsNew)
				{
					pairs[_tableInfo.InvoiceEntryId] = S.Parameter(_currentInvoiceEntryId);
					pairs[_tableInfo.MessageId] = S.Parameter(_currentMessageId);
					pairs[_tableInfo.Description] = S.Parameter(_currentDescription);
					pairs[_tableInfo.Type] = S.Parameter(_currentType);
					pairs[_tableInfo.Quantity] = S.Parameter(_currentQuantity);
					pairs[_tableInfo.PricePrUnit] = S.Parameter(_currentPricePrUnit);
					pairs[_tableInfo.Discount] = S.Parameter(_currentDiscount);
					pairs[_tableInfo.DateInvoiced] = S.Parameter(_currentDateInvoiced);
					pairs[_tableInfo.DiscountMoney] = S.Parameter(_currentDiscountMoney);
					pairs[_tableInfo.IeSum] = S.Parameter(_currentIeSum);
				}
				else
				{
					// An UPDATE is keyed on the persisted id, so a changed current key would point
					// the command at a different row; this is refused instead of being sent.
					if (_currentInvoiceEntryId != _persistedInvoiceEntryId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. InvoiceEntry.InvoiceEntryId) should be the same for an SQL UPDATE command!", true);

					// Only fields whose current value differs from the loaded one are sent, so an
					// UPDATE leaves untouched columns as they are in the database. With no changes
					// the collection is empty.
					if (_currentMessageId != _persistedMessageId)
						pairs[_tableInfo.MessageId] = S.Parameter(_currentMessageId);
					if (_currentDescription != _persistedDescription)
						pairs[_tableInfo.Description] = S.Parameter(_currentDescription);
					if (_currentType != _persistedType)
						pairs[_tableInfo.Type] = S.Parameter(_currentType);
					if (_currentQuantity != _persistedQuantity)
						pairs[_tableInfo.Quantity] = S.Parameter(_currentQuantity);
					if (_currentPricePrUnit != _persistedPricePrUnit)
						pairs[_tableInfo.PricePrUnit] = S.Parameter(_currentPricePrUnit);
					if (_currentDiscount != _persistedDiscount)
						pairs[_tableInfo.Discount] = S.Parameter(_currentDiscount);
					if (_currentDateInvoiced != _persistedDateInvoiced)
						pairs[_tableInfo.DateInvoiced] = S.Parameter(_currentDateInvoiced);
					if (_currentDiscountMoney != _persistedDiscountMoney)
						pairs[_tableInfo.DiscountMoney] = S.Parameter(_currentDiscountMoney);
					if (_currentIeSum != _persistedIeSum)
						pairs[_tableInfo.IeSum] = S.Parameter(_currentIeSum);
				}

				return pairs;
			}
		}
		#endregion

		#region Row value properties

		#region InvoiceEntryId
		/// <summary>
		/// Direct read access to the current InvoiceEntryId
		/// </summary>
		public virtual int InvoiceEntryId { get { return _currentInvoiceEntryId; } }
		#endregion

		#region MessageId
		/// <summary>Gets or sets the current MessageId.</summary>
		/// <remarks>
		/// The current MessageId will not be persisted, 
		/// until a SaveAsync() is performed.
		/// </remarks>
		public virtual int MessageId
		{
			get { return _currentMessageId; }
			set
			{
				// The setters only store the value; dirtiness comes from comparing with the
				// persisted fields, so setting a field back to its loaded value makes it clean
				// again.
				if (_currentMessageId != value)
				{
					_currentMessageId = value;
				}
			}
		}
		#endregion

		#region Description
		/// <summary>Gets or sets the current Description.</summary>
		/// <remarks>
		/// The current Description will not be persisted, 
		/// until a SaveAsync() is performed.
		/// </remarks>
		public virtual string Description
		{
			get { return _currentDescription; }
			set
			{
				if (_currentDescription != value)
				{
					_currentDescription = value;
				}
			}
		}
		#endregion

		#region Type
		/// <summary>Gets or sets the current Type.</summary>
		/// <remarks>
		/// The current Type will not be persisted, 
		/// until a SaveAsync() is performed.
		/// </remarks>
		public virtual int Type
		{
			get { return _currentType; }
			set
			{
				if (_currentType != value)
				{
					_currentType = value;
				}
			}
		}
		#endregion

		#region Quantity
		/// <summary>Gets or sets the current Quantity.</summary>
		/// <remarks>
		/// The current Quantity will not be persisted, 
		/// until a SaveAsync() is performed.
		/// </remarks>
		public virtual double Quantity
		{
			get { return _currentQuantity; }
			set
			{
				if (_currentQuantity != value)
				{
					_currentQuantity = value;
				}
			}
		}
		#endregion

		#region PricePrUnit
		/// <summary>Gets or sets the current PricePrUnit.</summary>
		/// <remarks>
		/// The current PricePrUnit will not be persisted, 
		/// until a SaveAsync() is performed.
		/// </remarks>
		public virtual int PricePrUnit
		{
			get { return _currentPricePrUnit; }
			set
			{
				if (_currentPricePrUnit != value)
				{
					_currentPricePrUnit = value;
				}
			}
		}
		#endregion

		#region Discount
		/// <summary>Gets or sets the current Discount.</summary>
		/// <remarks>
		/// The current Discount will not be persisted, 
		/// until a SaveAsync() is performed.
		/// </remarks>
		public virtual int Discount
		{
			get { return _currentDiscount; }
			set
			{
				if (_currentDiscount != value)
				{
					_currentDiscount = value;
				}
			}
		}
		#endregion

		#region DateInvoiced
		/// <summary>Gets or sets the current DateInvoiced.</summary>
		/// <remarks>
		/// The current DateInvoiced will not be persisted, 
		/// until a SaveAsync() is performed.
		/// </remarks>
		public virtual DateTime DateInvoiced
		{
			get { return _currentDateInvoiced; }
			set
			{
				if (_currentDateInvoiced != value)
				{
					_currentDateInvoiced = value;
				}
			}
		}
		#endregion

		#region DiscountMoney
		/// <summary>Gets or sets the current DiscountMoney.</summary>
		/// <remarks>
		/// The current DiscountMoney will not be persisted, 
		/// until a SaveAsync() is performed.
		/// </remarks>
		public virtual int DiscountMoney
		{
			get { return _currentDiscountMoney; }
			set
			{
				if (_currentDiscountMoney != value)
				{
					_currentDiscountMoney = value;
				}
			}
		}
		#endregion

		#region IeSum
		/// <summary>Gets or sets the current IeSum.</summary>
		/// <remarks>
		/// The current IeSum will not be persisted, 
		/// until a SaveAsync() is performed.
		/// </remarks>
		public virtual int IeSum
		{
			get { return _currentIeSum; }
			set
			{
				if (_currentIeSum != value)
				{
					_currentIeSum = value;
				}
			}
		}
		#endregion


		#endregion

		#region Row events & methods

		/// <summary>
		/// Resets state to persisted values
		/// </summary>
		protected override void Reset()
		{
			_currentInvoiceEntryId = _persistedInvoiceEntryId;
			_currentMessageId = _persistedMessageId;
			_currentDescription = _persistedDescription;
			_currentType = _persistedType;
			_currentQuantity = _persistedQuantity;
			_currentPricePrUnit = _persistedPricePrUnit;
			_currentDiscount = _persistedDiscount;
			_currentDateInvoiced = _persistedDateInvoiced;
			_currentDiscountMoney = _persistedDiscountMoney;
			_currentIeSum = _persistedIeSum;
		}


		/// <summary>
		/// Transfers row information into this instance of one of the <see cref="TableRowBase"/> classes.
		/// </summary>
		/// <param name="reader">An instance of <see cref="SoDataReader"/> holding a dataset.</param>
		/// <param name="tableInfo">The instance of <see cref="TableInfo"/> for this <see cref="TableRowBase"/> class.</param>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The table info passed in replaces the one chosen in the constructor, so later reads
			// and saves use the instance this row was loaded with, which matters for the reference
			// test in GetPersistedFieldValue.
			_tableInfo = (InvoiceEntryTableInfo)tableInfo;

			// The casts expect the exact column types; a database null or a different numeric type
			// throws here.
			_persistedInvoiceEntryId = (int)reader[_tableInfo.InvoiceEntryId];
			_persistedMessageId = (int)reader[_tableInfo.MessageId];
			_persistedDescription = (string)reader[_tableInfo.Description];
			_persistedType = (int)reader[_tableInfo.Type];
			_persistedQuantity = (double)reader[_tableInfo.Quantity];
			_persistedPricePrUnit = (int)reader[_tableInfo.PricePrUnit];
			_persistedDiscount = (int)reader[_tableInfo.Discount];
			_persistedDateInvoiced = (DateTime)reader[_tableInfo.DateInvoiced];
			_persistedDiscountMoney = (int)reader[_tableInfo.DiscountMoney];
			_persistedIeSum = (int)reader[_tableInfo.IeSum];

			// Copying persisted values into the current ones leaves a freshly loaded row clean.
			Reset();
		}

		/// <summary>
		/// Only the current key is set; the persisted key follows in OnSavedAsync once the save
		/// succeeds.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey) { _currentInvoiceEntryId = primaryKey; }

		/// <summary>
		/// Invoked before the row is saved.
		/// </summary>
		/// <param name="batchSave">Using this batch it is possible to add additional SQL commands, which will be executed before the save takes place.</param>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// Invoked when the requested save operation on the row is completed.
		/// </summary>
		/// <param name="bSucceeded"><b>true</b> indicates, that the row has been saved.</param>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Persisted values are only moved forward after an insert or update succeeds; on
				// failure the edits stay pending and IsDirty stays true, so the row can be saved
				// again.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					// After an insert the current key holds whatever SetPrimaryKey put there, and
					// copying it makes IsNew false from now on.
					_persistedInvoiceEntryId = _currentInvoiceEntryId;
					_persistedMessageId = _currentMessageId;
					_persistedDescription = _currentDescription;
					_persistedType = _currentType;
					_persistedQuantity = _currentQuantity;
					_persistedPricePrUnit = _currentPricePrUnit;
					_persistedDiscount = _currentDiscount;
					_persistedDateInvoiced = _currentDateInvoiced;
					_persistedDiscountMoney = _currentDiscountMoney;
					_persistedIeSum = _currentIeSum;
				}
			}

			await base.OnSavedAsync(bSucceeded);
		}

		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by reference so the validator can change the current values
			// directly, which can make the row dirty.
			rowValidator.ValidateField(ref _currentInvoiceEntryId, _tableInfo.InvoiceEntryId);
			rowValidator.ValidateField(ref _currentMessageId, _tableInfo.MessageId);
			rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
			rowValidator.ValidateField(ref _currentType, _tableInfo.Type);
			rowValidator.ValidateField(ref _currentQuantity, _tableInfo.Quantity);
			rowValidator.ValidateField(ref _currentPricePrUnit, _tableInfo.PricePrUnit);
			rowValidator.ValidateField(ref _currentDiscount, _tableInfo.Discount);
			rowValidator.ValidateField(ref _currentDateInvoiced, _tableInfo.DateInvoiced);
			rowValidator.ValidateField(ref _currentDiscountMoney, _tableInfo.DiscountMoney);
			rowValidator.ValidateField(ref _currentIeSum, _tableInfo.IeSum);
		}



		#endregion

		#region Row Indexers
		/// <summary>
		/// Row indexer abstract base class.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class InvoiceEntryRowIdxBase : IdxBase<InvoiceEntryTableInfo>
		{
			public static implicit operator InvoiceEntryRow(InvoiceEntryRowIdxBase pThis)
			{
			    return pThis.ToInvoiceEntryRow();
			}

			public static implicit operator InvoiceEntryRows(InvoiceEntryRowIdxBase pThis)
			{
			    return pThis.ToInvoiceEntryRows();
			}

			protected InvoiceEntryRowIdxBase() : base(TablesInfo.GetInvoiceEntryTableInfo())
			{}

			#region TableInfo

			/// <summary>
			/// Gets the table information.
			/// </summary>
			[Obsolete("Use the inherited " + nameof(TableInfo) + " property instead.")]
			public InvoiceEntryTableInfo InvoiceEntryTableInfo { get { return TableInfo; } }

			/// <summary>
			/// Asynchronously converts the row index to an InvoiceEntryRow.
			/// </summary>
			/// <param name="cancellationToken">The optional cancellation token.</param>
			/// <returns>A task representing the asynchronous operation. The task result contains the converted InvoiceEntryRow.</returns>
			public async Task<InvoiceEntryRow> ToInvoiceEntryRowAsync(CancellationToken cancellationToken = default) 
			{
				return await ToInvoiceEntryRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}

			/// <summary>
			/// Converts the current row index to an InvoiceEntryRow asynchronously using a specified table row load handler.
			/// </summary>
			/// <param name="handler">The table row load handler used to load the InvoiceEntryRow.</param>
			/// <param name="cancellationToken">A cancellation token that can be used to cancel the operation.</param>
			/// <returns>A task representing the asynchronous operation. The task result contains the loaded InvoiceEntryRow.</returns>
			public async Task<InvoiceEntryRow> ToInvoiceEntryRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The factory gets this indexer, so the row constructor takes the indexer's table
				// info.
				var row = (InvoiceEntryRow)ClassFactory.Create(typeof(InvoiceEntryRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// Converts the current InvoiceEntryRowIdx instance to an InvoiceEntryRows instance asynchronously.
			/// </summary>
			/// <param name="cancellationToken">The optional cancellation token.</param>
			/// <returns>A task representing the asynchronous operation. The task result contains the converted InvoiceEntryRows instance.</returns>
			public async Task<InvoiceEntryRows> ToInvoiceEntryRowsAsync(CancellationToken cancellationToken = default) 
			{
				return await ToInvoiceEntryRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}

			/// <summary>
			/// Loads the rows of data into an InvoiceEntryRows object asynchronously.
			/// </summary>
			/// <param name="tableRowHandlerFactory">The factory used to create table row handlers. (optional)</param>
			/// <param name="cancellationToken">The cancellation token to cancel the operation. (optional)</param>
			/// <returns>A task representing the asynchronous operation that returns an InvoiceEntryRows object.</returns>
			public async Task<InvoiceEntryRows> ToInvoiceEntryRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				var rows = new InvoiceEntryRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			/// <summary>
			/// Converts the RowIdx to an InvoiceEntryRow.
			/// </summary>
			public InvoiceEntryRow ToInvoiceEntryRow()
			{
				return ToInvoiceEntryRow((ITableRowLoadHandler)null);
			}

			/// <summary>
			/// Converts the row idx to an InvoiceEntryRow using the specified table row load handler.
			/// </summary>
			/// <param name="handler">The table row load handler.</param>
			/// <returns>The converted InvoiceEntryRow.</returns>
			public InvoiceEntryRow ToInvoiceEntryRow(ITableRowLoadHandler handler)
			{
				var row = (InvoiceEntryRow)ClassFactory.Create(typeof(InvoiceEntryRow), this);
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// Converts the row index to an InvoiceEntryRows collection.
			/// </summary>
			public InvoiceEntryRows ToInvoiceEntryRows()
			{
				return ToInvoiceEntryRows((ITableRowLoadHandlerFactory)null);
			}

			/// <summary>
			/// Converts the current InvoiceEntryRowIdx to an InvoiceEntryRows collection.
			/// </summary>
			/// <param name="tableRowHandlerFactory">The factory used to create the table row handler.</param>
			/// <returns>The converted InvoiceEntryRows collection.</returns>
			public InvoiceEntryRows ToInvoiceEntryRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				var rows = new InvoiceEntryRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
			#endregion
		}

		/// <summary>
		/// Abstract base row indexer.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class InvoiceEntryRowIdx : InvoiceEntryRowIdxBase
		{
			protected InvoiceEntryRowIdx()
			{}
		}

		/// <summary>
		/// Row indexer for indexer for the values of field InvoiceEntryId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxInvoiceEntryId : InvoiceEntryRowIdx
		{
			private int _invoiceEntryId;
			public IdxInvoiceEntryId(int invoiceEntryId)
			{
				_invoiceEntryId = invoiceEntryId;
			}

			public override void UpdateRow(TableRowBase baseRow) 
			{ 
				var row = (InvoiceEntryRow)baseRow;
				// Sets only the current key; the persisted key stays 0 until a load, so a row that
				// is not found still counts as new but already carries the searched id.
				row._currentInvoiceEntryId = _invoiceEntryId; 
			}
			/// <summary>
			/// Looks up exactly one key value, and IdxInvoiceEntryId(5) turns into a restriction of
			/// InvoiceEntryId equal to 5.
			/// </summary>
			protected override Restriction InnerRestriction { get { return TableInfo.InvoiceEntryId.Equal(S.Parameter(_invoiceEntryId)); } }
		}

		/// <summary>
		/// Structure for performing searches on fields with various SQL restrictions and order by clauses.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : InvoiceEntryRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Updates the row using the current primary key 
			/// </summary>
			/// <param name="row">The <see cref="TableRowBase"/> instance, which is to be updated.</param>
			public override void UpdateRow(TableRowBase row) { return;  }

			/// <summary>
			/// Null until a restriction is set or added, which leaves the search with no
			/// restriction at all.
			/// </summary>
			protected override Restriction InnerRestriction { get { return _restriction; } }
			protected override OrderBy InnerOrderBy { get { return _orderBy; } }

			/// <summary>
			/// Gets or sets the global restriction for the custom search.
			/// </summary>
			public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }

			/// <summary>
			/// Gets the order by clause of the search.
			/// </summary>
			public OrderBy OrderBy { get { return _orderBy; } }

			/// <summary>
			/// Appends the restriction with an AND restriction
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction added is used as it is; later ones wrap what is already
				// there, so calling And(a), Or(b), And(c) gives ((a OR b) AND c), in order of the
				// calls.
				if (_restriction == null) _restriction=rightHandSide;
				else _restriction=_restriction.And(rightHandSide);
			}

			/// <summary>
			/// Appends the restriction with an OR restriction
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null) _restriction=rightHandSide;
				else _restriction=_restriction.Or(rightHandSide);
			}
		}

		#endregion
	}

	/// <summary>
	/// Used to hold data for tests.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class InvoiceEntryRecordData
	{
		public int InvoiceEntryId;
		/// <summary>
		/// Defaults match the row's field defaults, -1 for MessageId and Type and DateTime.MinValue
		/// for the date.
		/// </summary>
		public int MessageId = -1;
		public string Description = String.Empty;
		public int Type = -1;
		public double Quantity;
		public int PricePrUnit;
		public int Discount;
		public DateTime DateInvoiced = DateTime.MinValue;
		public int DiscountMoney;
		public int IeSum;
	}
}
