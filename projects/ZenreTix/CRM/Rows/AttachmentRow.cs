using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Validation;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Plain field bag for one attachment record. The defaults here (-1 for DbiAgentId, empty
	/// strings, DateTime.MinValue) match the initial values of the row's own fields.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AttachmentRecordData
	{
		public string AuthKey = string.Empty;
		public int AttachmentId;
		public string ContentType = string.Empty;
		public string Name = string.Empty;
		public int AttSize;
		public string Charset = string.Empty;
		public int DbiAgentId = -1;
		public string DbiKey = string.Empty;
		public DateTime DbiLastSyncronized = DateTime.MinValue;
		public DateTime DbiLastModified = DateTime.MinValue;
		public int AttachmentLocationId;
	}

	/// <summary>
	/// Row representation of T_Attachment.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class AttachmentRow : TableRowBase
	{
		/// <summary>
		/// Field names are matched without case and without underscores, so "Attachment_Id",
		/// "AttachmentId" and "id" all reach the primary key. An unknown name throws
		/// ArgumentException.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
				case "id":
				case "attachmentid":
					return AttachmentId;
				case "contenttype":
					return ContentType;
				case "name":
					return Name;
				case "attsize":
					return AttSize;
				case "authkey":
					return AuthKey;
				case "charset":
					return Charset;
				case "dbiagentid":
					return DbiAgentId;
				case "dbikey":
					return DbiKey;
				case "dbilastsyncronized":
					return DbiLastSyncronized;
				case "dbilastmodified":
					return DbiLastModified;
                case "attachmentlocationid":
                    return AttachmentLocationId;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
                }
            }

			// The casts are unchecked conversions. A value of the wrong boxed type, or null for an
			// int or DateTime field, throws InvalidCastException or NullReferenceException. The
			// primary key can never be assigned through this indexer.
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
				case "id":
				case "attachmentid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "contenttype":
					ContentType = (string)value;
					break;
				case "name":
					Name = (string)value;
					break;
				case "attsize":
					AttSize = (int)value;
					break;
				case "authkey":
					AuthKey = (string)value;
					break;
				case "charset":
					Charset = (string)value;
					break;
				case "dbiagentid":
					DbiAgentId = (int)value;
					break;
				case "dbikey":
					DbiKey = (string)value;
					break;
				case "dbilastsyncronized":
					DbiLastSyncronized = (DateTime)value;
					break;
				case "dbilastmodified":
					DbiLastModified = (DateTime)value;
					break;
                case "attachmentlocationid":
                    AttachmentLocationId = (int)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
		}

		/// <summary>
		/// Same mapping and rules as the indexer setter. Keep the two switches in step when a
		/// column is added.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "id":
				case "attachmentid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "contenttype":
					ContentType = (string)value;
					break;
				case "name":
					Name = (string)value;
					break;
				case "attsize":
					AttSize = (int)value;
					break;
				case "authkey":
					AuthKey = (string)value;
					break;
				case "charset":
					Charset = (string)value;
					break;
				case "dbiagentid":
					DbiAgentId = (int)value;
					break;
				case "dbikey":
					DbiKey = (string)value;
					break;
				case "dbilastsyncronized":
					DbiLastSyncronized = (DateTime)value;
					break;
				case "dbilastmodified":
					DbiLastModified = (DateTime)value;
					break;
                case "attachmentlocationid":
                    AttachmentLocationId = (int)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
		}

		/// <summary>
		/// Gets the value persisted for the Field property.
		/// <para>This property is used by the <see cref="BatchRestrictionQuery"/> to set up a
		/// restriction that requires a database record to change values.</para>
		/// </summary>
		/// <param name="field">The Field type is used by the <see cref="BatchRestrictionQuery"/>
		/// to setup a restriction that requires a database recored to change values.</param>
		/// <returns>Returns the persistet value for the Field property.</returns>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// The && binds tighter than the ||. A saved row must use this exact TableInfo
			// instance, while a new row only needs the same table. Any other field gets null.
			if (field.Parent == TableInfo && !IsNew
				||
				(field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_",""))
				{
					case "id":
						// Without read right a neutral value is returned instead of the stored
						// one: 0 for ints, empty for strings, MinValue for dates and -1 for
						// DbiAgentId. That matches each field's initial value, so a hidden value
						// looks like an unset one.
						return _sentries.FieldRight(_tableInfo.AttachmentId).CanDo(EFieldRight.Read) ? _persistedAttachmentId : 0;
					case "contenttype":
						if (!_sentries.FieldRight(_tableInfo.ContentType).CanDo(EFieldRight.Read))
						{
							return string.Empty;
						}
						return _persistedContentType;
					case "name":
						if (!_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read))
						{
							return string.Empty;
						}
						return _persistedName;
					case "attsize":
						return _sentries.FieldRight(_tableInfo.AttSize).CanDo(EFieldRight.Read) ? _persistedAttSize : 0;
					case "authkey":
						if (!_sentries.FieldRight(_tableInfo.AuthKey).CanDo(EFieldRight.Read))
						{
							return string.Empty;
						}
						return _persistedAuthKey;
					case "charset":
						if (!_sentries.FieldRight(_tableInfo.Charset).CanDo(EFieldRight.Read))
						{
							return string.Empty;
						}
						return _persistedCharset;
					case "dbiagentid":
						return _sentries.FieldRight(_tableInfo.DbiAgentId).CanDo(EFieldRight.Read) ? _persistedDbiAgentId : -1;
					case "dbikey":
						if (!_sentries.FieldRight(_tableInfo.DbiKey).CanDo(EFieldRight.Read))
						{
							return string.Empty;
						}
						return _persistedDbiKey;
					case "dbilastsyncronized":
						return _sentries.FieldRight(_tableInfo.DbiLastSyncronized).CanDo(EFieldRight.Read) ? _persistedDbiLastSyncronized : DateTime.MinValue;
					case "dbilastmodified":
						return _sentries.FieldRight(_tableInfo.DbiLastModified).CanDo(EFieldRight.Read) ? _persistedDbiLastModified : DateTime.MinValue;
					case "attachmentlocationid":
						return _sentries.FieldRight(_tableInfo.AttachmentLocationId).CanDo(EFieldRight.Read) ? _persistedAttachmentLocationId : 0;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            // Reached only for fields of another table, or of this table in another TableInfo
            // instance while the row is saved.
            return null;
        }

		/// <summary>
		/// Used by the <see cref="BatchRestrictionQuery"/> to determine if a value was persisted.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Same table test as GetPersistedFieldValue, so the two methods agree on which fields
			// they cover.
			if (field.Parent == TableInfo && !IsNew
				||
				(field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_",""))
				{
					case "id":
						return _sentries.FieldRight(_tableInfo.AttachmentId).CanDo(EFieldRight.Read);
					case "contenttype":
						return _sentries.FieldRight(_tableInfo.ContentType).CanDo(EFieldRight.Read);
					case "name":
						return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
					case "attsize":
						return _sentries.FieldRight(_tableInfo.AttSize).CanDo(EFieldRight.Read);
					case "authkey":
						return _sentries.FieldRight(_tableInfo.AuthKey).CanDo(EFieldRight.Read);
					case "charset":
						return _sentries.FieldRight(_tableInfo.Charset).CanDo(EFieldRight.Read);
					case "dbiagentid":
						return _sentries.FieldRight(_tableInfo.DbiAgentId).CanDo(EFieldRight.Read);
					case "dbikey":
						return _sentries.FieldRight(_tableInfo.DbiKey).CanDo(EFieldRight.Read);
					case "dbilastsyncronized":
						return _sentries.FieldRight(_tableInfo.DbiLastSyncronized).CanDo(EFieldRight.Read);
					case "dbilastmodified":
						return _sentries.FieldRight(_tableInfo.DbiLastModified).CanDo(EFieldRight.Read);
					case "attachmentlocationid":
						return _sentries.FieldRight(_tableInfo.AttachmentLocationId).CanDo(EFieldRight.Read);
                    }
			}
			// Unknown field names fall through the switch without throwing and count as not known.
			return false;
		}

#region Getters/Setters; Persisted State
		/// <summary>
		/// Raw access to this row's persisted state.
		/// <para>Normal value access is done via the more robust <c>virtual</c> properties.</para>
		/// <para><b>Beware: </b> these variables are used in this class internally in a few places (but not
		/// in all), and is here mostly as a convenience for people overriding the virtual properties,
		/// and for people that know what they are doing.
		/// They may not be reliable in all circumstances.</para>
		/// </summary>
		protected string _persistedContentType = string.Empty;
		/// <summary>
		/// Raw access to this row's persisted state.
		/// <para>Normal value access is done via the more robust <c>virtual</c> properties.</para>
		/// <para><b>Beware: </b> these variables are used in this class internally in a few places (but not
		/// in all), and is here mostly as a convenience for people overriding the virtual properties,
		/// and for people that know what they are doing.
		/// They may not be reliable in all circumstances.</para>
		/// </summary>
		protected string _persistedName = string.Empty;
		/// <summary>
		/// Raw access to this row's persisted state.
		/// <para>Normal value access is done via the more robust <c>virtual</c> properties.</para>
		/// <para><b>Beware: </b> these variables are used in this class internally in a few places (but not
		/// in all), and is here mostly as a convenience for people overriding the virtual properties,
		/// and for people that know what they are doing.
		/// They may not be reliable in all circumstances.</para>
		/// </summary>
		protected string _persistedAuthKey = string.Empty;
		/// <summary>
		/// Raw access to this row's persisted state.
		/// <para>Normal value access is done via the more robust <c>virtual</c> properties.</para>
		/// <para><b>Beware: </b> these variables are used in this class internally in a few places (but not
		/// in all), and is here mostly as a convenience for people overriding the virtual properties,
		/// and for people that know what they are doing.
		/// They may not be reliable in all circumstances.</para>
		/// </summary>
		protected string _persistedCharset = string.Empty;
		/// <summary>
		/// Raw access to this row's persisted state.
		/// <para>Normal value access is done via the more robust <c>virtual</c> properties.</para>
		/// <para><b>Beware: </b> these variables are used in this class internally in a few places (but not
		/// in all), and is here mostly as a convenience for people overriding the virtual properties,
		/// and for people that know what they are doing.
		/// They may not be reliable in all circumstances.</para>
		/// </summary>
		protected int _persistedDbiAgentId = -1;
		/// <summary>
		/// Raw access to this row's persisted state.
		/// <para>Normal value access is done via the more robust <c>virtual</c> properties.</para>
		/// <para><b>Beware: </b> these variables are used in this class internally in a few places (but not
		/// in all), and is here mostly as a convenience for people overriding the virtual properties,
		/// and for people that know what they are doing.
		/// They may not be reliable in all circumstances.</para>
		/// </summary>
		protected string _persistedDbiKey = string.Empty;
		/// <summary>
		/// Raw access to this row's persisted state.
		/// <para>Normal value access is done via the more robust <c>virtual</c> properties.</para>
		/// <para><b>Beware: </b> these variables are used in this class internally in a few places (but not
		/// in all), and is here mostly as a convenience for people overriding the virtual properties,
		/// and for people that know what they are doing.
		/// They may not be reliable in all circumstances.</para>
		/// </summary>
		protected DateTime _persistedDbiLastSyncronized = DateTime.MinValue;
		/// <summary>
		/// Raw access to this row's persisted state.
		/// <para>Normal value access is done via the more robust <c>virtual</c> properties.</para>
		/// <para><b>Beware: </b> these variables are used in this class internally in a few places (but not
		/// in all), and is here mostly as a convenience for people overriding the virtual properties,
		/// and for people that know what they are doing.
		/// They may not be reliable in all circumstances.</para>
		/// </summary>
		protected DateTime _persistedDbiLastModified = DateTime.MinValue;
		
		/// <summary>
		/// Raw access to this row's current state.
		/// <para>Normal value access is done via the more robust <c>virtual</c> properties.</para>
		/// <para><b>Beware: </b> these variables are used in this class internally in a few places (but not
		/// in all), and is here mostly as a convenience for people overriding the virtual properties,
		/// and for people that know what they are doing.
		/// They may not be reliable in all circumstances.</para>
		/// </summary>
		protected string _currentContentType = string.Empty;
		/// <summary>
		/// Raw access to this row's current state.
		/// <para>Normal value access is done via the more robust <c>virtual</c> properties.</para>
		/// <para><b>Beware: </b> these variables are used in this class internally in a few places (but not
		/// in all), and is here mostly as a convenience for people overriding the virtual properties,
		/// and for people that know what they are doing.
		/// They may not be reliable in all circumstances.</para>
		/// </summary>
		protected string _currentName = string.Empty;
		/// <summary>
		/// Raw access to this row's current state.
		/// <para>Normal value access is done via the more robust <c>virtual</c> properties.</para>
		/// <para><b>Beware: </b> these variables are used in this class internally in a few places (but not
		/// in all), and is here mostly as a convenience for people overriding the virtual properties,
		/// and for people that know what they are doing.
		/// They may not be reliable in all circumstances.</para>
		/// </summary>
		protected string _currentAuthKey = string.Empty;
		/// <summary>
		/// Raw access to this row's current state.
		/// <para>Normal value access is done via the more robust <c>virtual</c> properties.</para>
		/// <para><b>Beware: </b> these variables are used in this class internally in a few places (but not
		/// in all), and is here mostly as a convenience for people overriding the virtual properties,
		/// and for people that know what they are doing.
		/// They may not be reliable in all circumstances.</para>
		/// </summary>
		protected string _currentCharset = string.Empty;
		/// <summary>
		/// Raw access to this row's current state.
		/// <para>Normal value access is done via the more robust <c>virtual</c> properties.</para>
		/// <para><b>Beware: </b> these variables are used in this class internally in a few places (but not
		/// in all), and is here mostly as a convenience for people overriding the virtual properties,
		/// and for people that know what they are doing.
		/// They may not be reliable in all circumstances.</para>
		/// </summary>
		protected int _currentDbiAgentId = -1;
		/// <summary>
		/// Raw access to this row's current state.
		/// <para>Normal value access is done via the more robust <c>virtual</c> properties.</para>
		/// <para><b>Beware: </b> these variables are used in this class internally in a few places (but not
		/// in all), and is here mostly as a convenience for people overriding the virtual properties,
		/// and for people that know what they are doing.
		/// They may not be reliable in all circumstances.</para>
		/// </summary>
		protected string _currentDbiKey = string.Empty;
		/// <summary>
		/// Raw access to this row's current state.
		/// <para>Normal value access is done via the more robust <c>virtual</c> properties.</para>
		/// <para><b>Beware: </b> these variables are used in this class internally in a few places (but not
		/// in all), and is here mostly as a convenience for people overriding the virtual properties,
		/// and for people that know what they are doing.
		/// They may not be reliable in all circumstances.</para>
		/// </summary>
		protected DateTime _currentDbiLastSyncronized = DateTime.MinValue;
		/// <summary>
		/// Raw access to this row's current state.
		/// <para>Normal value access is done via the more robust <c>virtual</c> properties.</para>
		/// <para><b>Beware: </b> these variables are used in this class internally in a few places (but not
		/// in all), and is here mostly as a convenience for people overriding the virtual properties,
		/// and for people that know what they are doing.
		/// They may not be reliable in all circumstances.</para>
		/// </summary>
		protected DateTime _currentDbiLastModified = DateTime.MinValue;
		#endregion

		/// <summary>
		/// Row constructor.
		/// <para>Normally you create a factory extended persistent row with 
		/// <see cref="M:ZenreTix.CRM.Rows.AttachmentRow.CreateNew"/>.</para>
		/// </summary>
		protected internal AttachmentRow(AttachmentRow.AttachmentRowIdxBase idx)
			: base((AttachmentRowIdxBase)idx)
		{
			// A null idx means the row was created without a restriction, for example through
			// CreateNew. The default attachment table info is used in that case.
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetAttachmentTableInfo();
			}
		}

		/// <summary>
		/// First method to call in the row's factory chain.
		/// </summary>
		static public AttachmentRow CreateNew()
		{
			// Goes through ClassFactory so that a registered subclass can replace AttachmentRow.
			return (AttachmentRow)ClassFactory.Create(typeof(AttachmentRow));
		}

		/// <summary>
		/// Typechecked row creation.
		/// <para>This method is a very efficient way of constructing a row; it is used by the data queries.</para>
		/// </summary>
		static public AttachmentRow GetFromReader(SoDataReader reader, AttachmentTableInfo tableInfo)
		{
			AttachmentRow row = AttachmentRow.CreateNew();
            // A null primary key column means the reader holds no attachment record for this
            // table. The row is then returned unloaded, so IsNew stays true.
            if (reader[tableInfo.AttachmentId] != null)
            {
                row.Load(reader, tableInfo);
            }

            return row;
		}

		/// <summary>
		/// Row creator for external queries.
		/// </summary>
		/// <param name="query">A <see cref="AttachmentRow.CustomSearch"/> query will be executed on the database
		/// and the first record found will be put in this row.</param>
		/// <returns>If no records where found the row will be marked new; use <see cref="M:ZenreTix.Data.DataRow.TableRowBase.IsNew"/>
		/// to check wether there was a record returned by the database.</returns>
		[CreateSyncVersion(OmitNullableDirective = true)]
		static public async Task<AttachmentRow> GetFromCustomSearchAsync(AttachmentRow.CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
			// If nothing matches, the returned row is still new.
			return await query.ToAttachmentRowAsync(cancellationToken);
		}

		/// <summary>
		/// Simple row creator for external queries when the primary key is known.
		/// </summary>
		/// <param name="attachmentId">.</param>
		/// <returns>The row will be marked new if no records are found, after the hit a Rows class will follow which is more effective for more than one record; use <see cref="M:ZenreTix.Data.DataRow.TableRowBase.IsNew"/> to
		/// check wether there was a record returned by the database.</returns>
		static public async Task<AttachmentRow> GetFromIdxAttachmentIdAsync(int attachmentId, CancellationToken cancellationToken = default(CancellationToken))
		{
			// The index also writes attachmentId into the row's current key through UpdateRow.
			var idx = new IdxAttachmentId(attachmentId);
			return await idx.ToAttachmentRowAsync(cancellationToken);
		}

		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		public AttachmentTableInfo AttachmentTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		private AttachmentTableInfo _tableInfo;

		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Empty string fields are left out. For example, a saved clean row with only Name "a.txt"
		/// gives "Attachment (5) a.txt, ".
		/// </summary>
		public override string ToString()
		{
			string retval = "Attachment ";
			if (IsNew)
				retval += "[New] ";
			if (IsDirty)
				retval += "[Dirty] ";
			retval += "(" + AttachmentId.ToString() + ") ";
			if (_currentContentType != string.Empty)
				retval += _currentContentType + ", ";
			if (_currentName != string.Empty)
				retval += _currentName + ", ";
			if (_currentAuthKey != string.Empty)
				retval += _currentAuthKey + ", ";
			if (_currentCharset != string.Empty)
				retval += _currentCharset + ", ";
			if (_currentDbiKey != string.Empty)
				retval += _currentDbiKey + ", ";
			return retval;
		}

		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// Built from the current key, not the persisted one. The UPDATE check in
				// InnerFieldValuePairs keeps the two equal.
				return S.Parameter(Convert.ToInt32(_currentAttachmentId)); 
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.AttachmentId;
			}
		}

		/// <summary>
		/// Indicator for new row.
		/// <para>The value is set to <c>false</c> when the row is saved to the database, or when it is loaded from the database.</para>
		/// </summary>
		/// <returns><c>true</c> if this is a new row (we need to do a SQL INSERT when this row is saved; <c>false</c> otherwise.</returns>
		public override bool IsNew
		{
			get
			{
				// A row counts as saved exactly when its persisted key is not 0. Key 0 can
				// therefore never stand for a stored record.
				return _persistedAttachmentId == 0;
			}
		}

		/// <summary>
		/// Sets the row to be saved as a new row.
		/// <para>This is needed when you move data from one row to another (but it should be avoided if at all possible.).</para>
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedAttachmentId = 0;
			// The current key must differ from the persisted 0 so that IsDirty reports true and
			// the row gets saved. An insert then sends -1 as the key value.
			_currentAttachmentId = -1; // force an update
		}

		/// <summary>
		/// Indicator for changed row.
		/// <para>The value is set to <c>false</c> when the row is saved to the database, or when it is loaded from the database.</para>
		/// </summary>
		/// <returns><c>true</c> if this row has changed values since it was loaded from the database (we need to do a SQL UPDATE when this row is saved; <c>false</c> otherwise.</returns>
		public override bool IsDirty
		{
			get
			{
				// Dirtiness is computed by comparing every current field with its persisted field.
				// Setting a field back to its loaded value makes the row clean again. A new field
				// must be added here, in Reset, OnLoad, OnSavedAsync and InnerFieldValuePairs.
				return
						_currentAttachmentId != _persistedAttachmentId
						|| _currentContentType != _persistedContentType
						|| _currentName != _persistedName
						|| _currentAttSize != _persistedAttSize
						|| _currentAuthKey != _persistedAuthKey
						|| _currentCharset != _persistedCharset
						|| _currentDbiAgentId != _persistedDbiAgentId
						|| _currentDbiKey != _persistedDbiKey
						|| _currentDbiLastSyncronized != _persistedDbiLastSyncronized
						|| _currentDbiLastModified != _persistedDbiLastModified
						|| _currentAttachmentLocationId != _persistedAttachmentLocationId
						;
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
				// An INSERT sends every column, including unchanged ones and the current key.
				if (IsNew)
				{
					fieldValuePairs[_tableInfo.AttachmentId] = S.Parameter(_currentAttachmentId);
					fieldValuePairs[_tableInfo.ContentType] = S.Parameter(_currentContentType);
					fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
					fieldValuePairs[_tableInfo.AttSize] = S.Parameter(_currentAttSize);
					fieldValuePairs[_tableInfo.AuthKey] = S.Parameter(_currentAuthKey);
					fieldValuePairs[_tableInfo.Charset] = S.Parameter(_currentCharset);
					fieldValuePairs[_tableInfo.DbiAgentId] = S.Parameter(_currentDbiAgentId);
					fieldValuePairs[_tableInfo.DbiKey] = S.Parameter(_currentDbiKey);
					fieldValuePairs[_tableInfo.DbiLastSyncronized] = S.Parameter(_currentDbiLastSyncronized);
					fieldValuePairs[_tableInfo.DbiLastModified] = S.Parameter(_currentDbiLastModified);
					fieldValuePairs[_tableInfo.AttachmentLocationId] = S.Parameter(_currentAttachmentLocationId);
				}
				else // save changes using UPDATE
				{
					// An UPDATE is keyed by the persisted id, so a changed current key cannot be
					// written this way. It throws instead.
					if (_currentAttachmentId != _persistedAttachmentId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. Attachment.AttachmentId) should be the same for an SQL UPDATE command!", true);
					}
					// Only changed columns are sent. A clean saved row yields an empty collection.
					if (_currentContentType != _persistedContentType)
					{
						fieldValuePairs[_tableInfo.ContentType] = S.Parameter(_currentContentType);
					}
					if (_currentName != _persistedName)
					{
						fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
					}
					if (_currentAttSize != _persistedAttSize)
					{
						fieldValuePairs[_tableInfo.AttSize] = S.Parameter(_currentAttSize);
					}
					if (_currentAuthKey != _persistedAuthKey)
					{
						fieldValuePairs[_tableInfo.AuthKey] = S.Parameter(_currentAuthKey);
					}
					if (_currentCharset != _persistedCharset)
					{
						fieldValuePairs[_tableInfo.Charset] = S.Parameter(_currentCharset);
					}
					if (_currentDbiAgentId != _persistedDbiAgentId)
					{
						fieldValuePairs[_tableInfo.DbiAgentId] = S.Parameter(_currentDbiAgentId);
					}
					if (_currentDbiKey != _persistedDbiKey)
					{
						fieldValuePairs[_tableInfo.DbiKey] = S.Parameter(_currentDbiKey);
					}
					if (_currentDbiLastSyncronized != _persistedDbiLastSyncronized)
					{
						fieldValuePairs[_tableInfo.DbiLastSyncronized] = S.Parameter(_currentDbiLastSyncronized);
					}
					if (_currentDbiLastModified != _persistedDbiLastModified)
					{
						fieldValuePairs[_tableInfo.DbiLastModified] = S.Parameter(_currentDbiLastModified);
					}
					if (_currentAttachmentLocationId != _persistedAttachmentLocationId)
					{
						fieldValuePairs[_tableInfo.AttachmentLocationId] = S.Parameter(_currentAttachmentLocationId);
					}
				}

				return fieldValuePairs;
			}
		}

#region Getters/Setters; Column wise semantics
		#region Properties public virtual

		public virtual int AttachmentId
		{
			get
			{
				return _currentAttachmentId;
			}
		}

		public virtual string ContentType
		{
			get
			{
				return _currentContentType;
			}
			set
			{
				// This compare has no effect on dirtiness, because IsDirty compares values rather
				// than tracking writes.
				if (_currentContentType != value)
				{
					_currentContentType = value;
				}
			}
		}

		public virtual string Name
		{
			get
			{
				return _currentName;
			}
			set
			{
				if (_currentName != value)
				{
					_currentName = value;
				}
			}
		}

		public virtual int AttSize
		{
			get
			{
				return _currentAttSize;
			}
			set
			{
				if (_currentAttSize != value)
				{
					_currentAttSize = value;
				}
			}
		}

		public virtual string AuthKey
		{
			get
			{
				return _currentAuthKey;
			}
			set
			{
				if (_currentAuthKey != value)
				{
					_currentAuthKey = value;
				}
			}
		}

		public virtual string Charset
		{
			get
			{
				return _currentCharset;
			}
			set
			{
				if (_currentCharset != value)
				{
					_currentCharset = value;
				}
			}
		}

		public virtual int DbiAgentId
		{
			get
			{
				return _currentDbiAgentId;
			}
			set
			{
				if (_currentDbiAgentId != value)
				{
					_currentDbiAgentId = value;
				}
			}
		}

		public virtual string DbiKey
		{
			get
			{
				return _currentDbiKey;
			}
			set
			{
				if (_currentDbiKey != value)
				{
					_currentDbiKey = value;
				}
			}
		}

		public virtual DateTime DbiLastSyncronized
		{
			get
			{
				return _currentDbiLastSyncronized;
			}
			set
			{
				if (_currentDbiLastSyncronized != value)
				{
					_currentDbiLastSyncronized = value;
				}
			}
		}

		public virtual DateTime DbiLastModified
		{
			get
			{
				return _currentDbiLastModified;
			}
			set
			{
				if (_currentDbiLastModified != value)
				{
					_currentDbiLastModified = value;
				}
			}
		}

		public virtual int AttachmentLocationId
		{
			get
			{
				return _currentAttachmentLocationId;
			}
			set
			{
				if (_currentAttachmentLocationId != value)
				{
					_currentAttachmentLocationId = value;
				}
			}
		}
		#endregion
#endregion

		protected int _currentAttachmentId;
		protected int _currentAttSize;
		protected int _currentAttachmentLocationId;


		protected int _persistedAttachmentId;
		protected int _persistedAttSize;
		protected int _persistedAttachmentLocationId;

		/// <summary>
		/// After this call IsDirty is false and the row holds exactly what was last loaded or
		/// saved.
		/// </summary>
		protected override void Reset()
		{
			// reset state so we know what is saved and what is not saved later
			_currentAttachmentId = _persistedAttachmentId;
			_currentContentType = _persistedContentType;
			_currentName = _persistedName;
			_currentAttSize = _persistedAttSize;
			_currentAuthKey = _persistedAuthKey;
			_currentCharset = _persistedCharset;
			_currentDbiAgentId = _persistedDbiAgentId;
			_currentDbiKey = _persistedDbiKey;
			_currentDbiLastSyncronized = _persistedDbiLastSyncronized;
			_currentDbiLastModified = _persistedDbiLastModified;
			_currentAttachmentLocationId = _persistedAttachmentLocationId;
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The table info is taken from the query that produced the reader, which may differ
			// from the one set in the constructor.
			_tableInfo = (AttachmentTableInfo)tableInfo;
			// Direct casts assume every column is non-null and of the expected type. A DBNull
			// value would throw here.
			_persistedAttachmentId = (int)reader[_tableInfo.AttachmentId];
			_persistedContentType = (string)reader[_tableInfo.ContentType];
			_persistedName = (string)reader[_tableInfo.Name];
			_persistedAttSize = (int)reader[_tableInfo.AttSize];
			_persistedAuthKey = (string)reader[_tableInfo.AuthKey];
			_persistedCharset = (string)reader[_tableInfo.Charset];
			_persistedDbiAgentId = (int)reader[_tableInfo.DbiAgentId];
			_persistedDbiKey = (string)reader[_tableInfo.DbiKey];
			_persistedDbiLastSyncronized = (DateTime)reader[_tableInfo.DbiLastSyncronized];
			_persistedDbiLastModified = (DateTime)reader[_tableInfo.DbiLastModified];
			_persistedAttachmentLocationId = (int)reader[_tableInfo.AttachmentLocationId];
			// Must come last, so that current equals persisted and a freshly loaded row is not
			// dirty.
			Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key changes. The persisted key is updated after a successful save,
			// which also flips IsNew.
			_currentAttachmentId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// On failure nothing is copied, so the row keeps its dirty state and can be saved
			// again.
			if (bSucceeded)
			{
				// Other SQL types, such as a delete, leave the persisted state alone.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate) // save was insert or update
				{
					// Copies the new key into the persisted key, which makes IsNew false after an
					// insert.
					_persistedAttachmentId = _currentAttachmentId;
					_persistedContentType = _currentContentType;
					_persistedName = _currentName;
					_persistedAttSize = _currentAttSize;
					_persistedAuthKey = _currentAuthKey;
					_persistedCharset = _currentCharset;
					_persistedDbiAgentId = _currentDbiAgentId;
					_persistedDbiKey = _currentDbiKey;
					_persistedDbiLastSyncronized = _currentDbiLastSyncronized;
					_persistedDbiLastModified = _currentDbiLastModified;
					_persistedAttachmentLocationId = _currentAttachmentLocationId;
				}
			}

			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// Fields are passed by ref, so the validator may rewrite current values. Any such rewrite
		/// then shows up in IsDirty.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField(ref _currentAttachmentId, _tableInfo.AttachmentId);
			rowValidator.ValidateField(ref _currentContentType, _tableInfo.ContentType);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentAttSize, _tableInfo.AttSize);
			rowValidator.ValidateField(ref _currentAuthKey, _tableInfo.AuthKey);
			rowValidator.ValidateField(ref _currentCharset, _tableInfo.Charset);
			rowValidator.ValidateField(ref _currentDbiAgentId, _tableInfo.DbiAgentId);
			rowValidator.ValidateField(ref _currentDbiKey, _tableInfo.DbiKey);
			rowValidator.ValidateField(ref _currentDbiLastSyncronized, _tableInfo.DbiLastSyncronized);
			rowValidator.ValidateField(ref _currentDbiLastModified, _tableInfo.DbiLastModified);
			rowValidator.ValidateField(ref _currentAttachmentLocationId, _tableInfo.AttachmentLocationId);
		}
	}
}
