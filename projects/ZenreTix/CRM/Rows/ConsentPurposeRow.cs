using System;
using System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;                                                                                              //Parameter, Restriction
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;

using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Database;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// This class wraps all database access related to the table <see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo"/> 
	/// and acts as a region of the row identified by the field ConsentPurposeId.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class ConsentPurposeRow : TableRowBase
	{
		/// <summary>
		/// The meta data of the table ConsentPurpose
		/// </summary>
		private ConsentPurposeTableInfo _tableInfo;

		// Sets the persisted row values
		/// <summary>
		/// This field represents the value of the column <see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo.ConsentPurposeId"/>, and match the table field named <c>consent_purpose_id</c>
		/// </summary>
		protected int _persistedConsentPurposeId;
		/// <summary>
		/// This field represents the value of the column <see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo.Rank"/>, and match the table field named <c>rank</c>
		/// </summary>
		protected short _persistedRank;
		/// <summary>
		/// This field represents the value of the column <see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo.Deleted"/>, and match the table field named <c>deleted</c>
		/// </summary>
		protected short _persistedDeleted;
		/// <summary>
		/// This field represents the value of the column <see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo.Active"/>, and match the table field named <c>active</c>
		/// </summary>
		protected short _persistedActive;
		/// <summary>
		/// This field represents the value of the column <see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo.RegisteredAssociateId"/>, and match the table field named <c>registered_associate_id</c>
		/// </summary>
		protected int _persistedRegisteredAssociateId;
		/// <summary>
		/// This field represents the value of the column <see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo.UpdatedAssociateId"/>, and match the table field named <c>updated_associate_id</c>
		/// </summary>
		protected int _persistedUpdatedAssociateId;
		/// <summary>
		/// This field represents the value of the column <see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo.UpdatedCount"/>, and match the table field named <c>updated_count</c>
		/// </summary>
		protected short _persistedUpdatedCount;

		/// <summary>
		/// This field represents the value of the column <see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo.ConsentPurposeId"/>, and match the table field named <c>consent_purpose_id</c>
		/// </summary>
		protected int _currentConsentPurposeId;
		/// <summary>
		/// This field represents the value of the column <see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo.Rank"/>, and match the table field named <c>rank</c>
		/// </summary>
		protected short _currentRank;
		/// <summary>
		/// This field represents the value of the column <see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo.Deleted"/>, and match the table field named <c>deleted</c>
		/// </summary>
		protected short _currentDeleted;
		/// <summary>
		/// This field represents the value of the column <see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo.Active"/>, and match the table field named <c>active</c>
		/// </summary>
		protected short _currentActive;
		/// <summary>
		/// This field represents the value of the column <see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo.RegisteredAssociateId"/>, and match the table field named <c>registered_associate_id</c>
		/// </summary>
		protected int _currentRegisteredAssociateId;
		/// <summary>
		/// This field represents the value of the column <see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo.UpdatedAssociateId"/>, and match the table field named <c>updated_associate_id</c>
		/// </summary>
		protected int _currentUpdatedAssociateId;
		/// <summary>
		/// This field represents the value of the column <see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo.UpdatedCount"/>, and match the table field named <c>updated_count</c>
		/// </summary>
		protected short _currentUpdatedCount;

		/// <summary>
		/// The strongly typed indexer of this class. This indexer  matches the table field names.
		/// </summary>
		/// <param name="fieldName">The name of the field. Naming is <b>not</b> case sensitive. The underscore character is optional.</param>
		/// <remarks>
		/// Setting a value to a different type than the column that is specified, 
		/// could result in unexpected exceptions from the framework.
		/// </remarks>
		/// <exception cref="System.ArgumentException">On an unknown field name.</exception>
		public override object this[string fieldName]
		{
			get
			{
				// Names are lowered and stripped of underscores, so "Consent_Purpose_Id",
				// "consentpurposeid" and "CONSENTPURPOSE_ID" all choose the same column.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "consentpurposeid": return this.ConsentPurposeId;
					case "name": return this.Name;
					case "rank": return this.Rank;
					case "tooltip": return this.Tooltip;
					case "deleted": return this.Deleted;
					case "key": return this.Key;
					case "consenttext": return this.ConsentText;
					case "formtext": return this.FormText;
					case "privacystatementdesc": return this.PrivacyStatementDesc;
					case "privacystatementurl": return this.PrivacyStatementUrl;
					case "active": return this.Active;
					case "registered": return this.Registered;
					case "registeredassociateid": return this.RegisteredAssociateId;
					case "updated": return this.Updated;
					case "updatedassociateid": return this.UpdatedAssociateId;
					case "updatedcount": return this.UpdatedCount;

					default: throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					// The primary key can only be set through SetPrimaryKey or an id index, never
					// through the indexer.
					case "consentpurposeid": throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
					// The casts are unboxing conversions, so a boxed int given for a short column
					// such as rank throws InvalidCastException instead of being converted.
					case "name": this.Name = (string)value; break;
					case "rank": this.Rank = (System.Int16)value; break;
					case "tooltip": this.Tooltip = (string)value; break;
					case "deleted": this.Deleted = (System.Int16)value; break;
					case "key": this.Key = (string)value; break;
					case "consenttext": this.ConsentText = (string)value; break;
					case "formtext": this.FormText = (string)value; break;
					case "privacystatementdesc": this.PrivacyStatementDesc = (string)value; break;
					case "privacystatementurl": this.PrivacyStatementUrl = (string)value; break;
					case "active": this.Active = (System.Int16)value; break;
					case "registered": this.Registered = (System.DateTime)value; break;
					case "registeredassociateid": this.RegisteredAssociateId = (System.Int32)value; break;
					case "updated": this.Updated = (System.DateTime)value; break;
					case "updatedassociateid": this.UpdatedAssociateId = (System.Int32)value; break;
					case "updatedcount": this.UpdatedCount = (System.Int16)value; break;
					default: throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
		}


		//called from TableRow constructor
		/// <summary>
		/// This method is only used right after a new instance of the class is created.
		/// </summary>
		/// <param name="fieldName">The name of the field. Naming is <b>not</b> case sensitive. The underscore character is optional.</param>
		/// <param name="value">The value the specified column should assigned with.</param>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// Uses the same name normalisation and casts as the indexer setter, so the two must
			// list the same columns.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				// The field is read only (part of an identity column).
				case "consentpurposeid": throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
				case "name": this.Name = (System.String)value; break;
				case "rank": this.Rank = (System.Int16)value; break;
				case "tooltip": this.Tooltip = (System.String)value; break;
				case "deleted": this.Deleted = (System.Int16)value; break;
				case "key": this.Key = (System.String)value; break;
				case "consenttext": this.ConsentText = (System.String)value; break;
				case "formtext": this.FormText = (System.String)value; break;
				case "privacystatementdesc": this.PrivacyStatementDesc = (System.String)value; break;
				case "privacystatementurl": this.PrivacyStatementUrl = (System.String)value; break;
				case "active": this.Active = (System.Int16)value; break;
				case "registered": this.Registered = (System.DateTime)value; break;
				case "registeredassociateid": this.RegisteredAssociateId = (System.Int32)value; break;
				case "updated": this.Updated = (System.DateTime)value; break;
				case "updatedassociateid": this.UpdatedAssociateId = (System.Int32)value; break;
				case "updatedcount": this.UpdatedCount = (System.Int16)value; break;
				default: throw new System.ArgumentException("Unknown field: " + fieldName);
			}
		}


		/// <summary>
		/// Returns the persisted field value corresponding to the FieldInfo object parameter i.e.
		/// if we have persisted { Age=18, Name="Mark", SocialSecNo="123456-7890" } and the table Persone has the fields { Age, Name }
		/// but not SocialSecNo then calling this method with a FieldInfo object in parameter us equal to e.g. Person.Age will return 18,
		/// calling this method with FieldInfo object Person.SocialSecNo will result in a SoException.
		/// Note this method works only for the row last persisted into the database (ie it does not reflect any changes to the row since
		/// it was retrieved or last saved).
		/// </summary>
		/// <param name="field">The requested FieldInfo object we want the persisted value for</param>
		/// <returns>The persisted field value corresponding to the <paramref name="field"/> parameter.</returns>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// A loaded row answers only for its own table info instance, while a new row accepts
			// any table info for the same table, because a new row's table info may be a different
			// instance of the same table. Any other field gets null, not an exception.
			if ((field.Parent == TableInfo && !this.IsNew) || (field.Parent.IsSameTable(TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					// When the user lacks read right on a field, the type's default (0, empty
					// string or DateTime.MinValue) is returned instead of the stored value, so
					// callers cannot tell "no right" from a real default;
					// IsPersistedFieldValueKnown tells them apart.
					case "consentpurposeid": return _sentries.FieldRight(_tableInfo.ConsentPurposeId).CanDo(EFieldRight.Read) ? _persistedConsentPurposeId : 0;
					case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
					case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (short)0;
					case "tooltip": return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read) ? _persistedTooltip : string.Empty;
					case "deleted": return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : (short)0;
					case "key": return _sentries.FieldRight(_tableInfo.Key).CanDo(EFieldRight.Read) ? _persistedKey : string.Empty;
					case "consenttext": return _sentries.FieldRight(_tableInfo.ConsentText).CanDo(EFieldRight.Read) ? _persistedConsentText : string.Empty;
					case "formtext": return _sentries.FieldRight(_tableInfo.FormText).CanDo(EFieldRight.Read) ? _persistedFormText : string.Empty;
					case "privacystatementdesc": return _sentries.FieldRight(_tableInfo.PrivacyStatementDesc).CanDo(EFieldRight.Read) ? _persistedPrivacyStatementDesc : string.Empty;
					case "privacystatementurl": return _sentries.FieldRight(_tableInfo.PrivacyStatementUrl).CanDo(EFieldRight.Read) ? _persistedPrivacyStatementUrl : string.Empty;
					case "active": return _sentries.FieldRight(_tableInfo.Active).CanDo(EFieldRight.Read) ? _persistedActive : (short)0;
					case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue;
					case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue;
					case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;

					default: throw new System.ArgumentException("Unknown field: " + field.Name);
				}
			}
			else
				return null;
		}


		/// <summary>
		/// Check if a row's field value is null value, or unknonwn (the row has been created using the FindField method). The user secuirty settings will
		/// also decide if a value is known or not.
		/// </summary>
		/// <value>
		/// Returns <b>true</b> if the value of the parameter <paramref name="field"/> can be retrieved with the method GetPersistedFieldValue, otherwise <b>false</b>.
		/// Note: if it returns true, it does not mean that a null value is returned, it could still be known as a null value.
		/// </value>
		/// <param name="field">The requested FieldInfo object we want the value for.</param>
		/// <returns>Returns true if the value is known, otherwise false.</returns>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same table test as GetPersistedFieldValue, so both methods agree on which
			// fields can be asked about.
			if ((field.Parent == TableInfo && !this.IsNew) || (field.Parent.IsSameTable(TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "consentpurposeid": return _sentries.FieldRight(_tableInfo.ConsentPurposeId).CanDo(EFieldRight.Read);
					case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
					case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
					case "tooltip": return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
					case "deleted": return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
					case "key": return _sentries.FieldRight(_tableInfo.Key).CanDo(EFieldRight.Read);
					case "consenttext": return _sentries.FieldRight(_tableInfo.ConsentText).CanDo(EFieldRight.Read);
					case "formtext": return _sentries.FieldRight(_tableInfo.FormText).CanDo(EFieldRight.Read);
					case "privacystatementdesc": return _sentries.FieldRight(_tableInfo.PrivacyStatementDesc).CanDo(EFieldRight.Read);
					case "privacystatementurl": return _sentries.FieldRight(_tableInfo.PrivacyStatementUrl).CanDo(EFieldRight.Read);
					case "active": return _sentries.FieldRight(_tableInfo.Active).CanDo(EFieldRight.Read);
					case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
				}
			}

			// Unknown field names fall through to false here, whereas GetPersistedFieldValue
			// throws ArgumentException for them.
			return false;
		}

		//
		// Fields
		//

		/// <summary>
		/// This field represents the value of the column <see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo.Name"/>, and match the table field named <c>name</c>
		/// </summary>
		protected string _persistedName = string.Empty;

		/// <summary>
		/// This field represents the value of the column <see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo.Tooltip"/>, and match the table field named <c>tooltip</c>
		/// </summary>
		protected string _persistedTooltip = string.Empty;

		/// <summary>
		/// This field represents the value of the column <see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo.Key"/>, and match the table field named <c>key</c>
		/// </summary>
		protected string _persistedKey = string.Empty;

		/// <summary>
		/// This field represents the value of the column <see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo.ConsentText"/>, and match the table field named <c>consent_text</c>
		/// </summary>
		protected string _persistedConsentText = string.Empty;

		/// <summary>
		/// This field represents the value of the column <see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo.FormText"/>, and match the table field named <c>form_text</c>
		/// </summary>
		protected string _persistedFormText = string.Empty;

		/// <summary>
		/// This field represents the value of the column <see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo.PrivacyStatementDesc"/>, and match the table field named <c>privacy_statement_desc</c>
		/// </summary>
		protected string _persistedPrivacyStatementDesc = string.Empty;

		/// <summary>
		/// This field represents the value of the column <see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo.PrivacyStatementUrl"/>, and match the table field named <c>privacy_statement_url</c>
		/// </summary>
		protected string _persistedPrivacyStatementUrl = string.Empty;

		/// <summary>
		/// This field represents the value of the column <see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo.Registered"/>, and match the table field named <c>registered</c>
		/// </summary>
		protected DateTime _persistedRegistered = DateTime.MinValue;

		/// <summary>
		/// This field represents the value of the column <see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo.Updated"/>, and match the table field named <c>updated</c>
		/// </summary>
		protected DateTime _persistedUpdated = DateTime.MinValue;

		/// <summary>
		/// This field represents the value of the column <see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo.Name"/>, and match the table field named <c>name</c>
		/// </summary>
		protected string _currentName = string.Empty;

		/// <summary>
		/// This field represents the value of the column <see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo.Tooltip"/>, and match the table field named <c>tooltip</c>
		/// </summary>
		protected string _currentTooltip = string.Empty;

		/// <summary>
		/// This field represents the value of the column <see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo.Key"/>, and match the table field named <c>key</c>
		/// </summary>
		protected string _currentKey = string.Empty;

		/// <summary>
		/// This field represents the value of the column <see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo.ConsentText"/>, and match the table field named <c>consent_text</c>
		/// </summary>
		protected string _currentConsentText = string.Empty;

		/// <summary>
		/// This field represents the value of the column <see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo.FormText"/>, and match the table field named <c>form_text</c>
		/// </summary>
		protected string _currentFormText = string.Empty;

		/// <summary>
		/// This field represents the value of the column <see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo.PrivacyStatementDesc"/>, and match the table field named <c>privacy_statement_desc</c>
		/// </summary>
		protected string _currentPrivacyStatementDesc = string.Empty;

		/// <summary>
		/// This field represents the value of the column <see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo.PrivacyStatementUrl"/>, and match the table field named <c>privacy_statement_url</c>
		/// </summary>
		protected string _currentPrivacyStatementUrl = string.Empty;

		/// <summary>
		/// This field represents the value of the column <see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo.Registered"/>, and match the table field named <c>registered</c>
		/// </summary>
		protected DateTime _currentRegistered = DateTime.MinValue;

		/// <summary>
		/// This field represents the value of the column <see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo.Updated"/>, and match the table field named <c>updated</c>
		/// </summary>
		protected DateTime _currentUpdated = DateTime.MinValue;


		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.CRM.Rows.ConsentPurposeRow"/> class.
		/// </summary>
		/// <param name="idx">The index to be used while the contructor loads the row with the values.</param>
		internal protected ConsentPurposeRow(ConsentPurposeRowIdxBase idx)
			: base(idx)
		{
			// A null index is how CreateNew builds the row, through the class factory with no
			// arguments; the global table info is then used instead of the index's.
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetConsentPurposeTableInfo();
		}


		/// <summary>
		/// Creates a new instance of the class <see cref="ZenreTix.CRM.Rows.ConsentPurposeRow"/> constructed to create a new row.
		/// </summary>
		/// <returns>A new instance of <see cref="ZenreTix.CRM.Rows.ConsentPurposeRow"/>.</returns>
		public static ConsentPurposeRow CreateNew()
		{
			// Going through ClassFactory lets a registered subclass be created in place of
			// ConsentPurposeRow; the cast fails if the factory returns a type that does not derive
			// from it.
			return (ConsentPurposeRow)ClassFactory.Create(typeof(ConsentPurposeRow));
		}

		/// <summary>
		/// Helper method to create a new row from a table reader. This method is useful in iteration constructs such as: while (reader.Read()) { row.<see cref="GetFromReader"/>(reader, tableInfo); }
		/// </summary>
		/// <param name="reader">The reader.</param>
		/// <param name="tableInfo">The table info.</param>
		/// <returns></returns>
		public static ConsentPurposeRow GetFromReader(SoDataReader reader, ConsentPurposeTableInfo tableInfo)
		{
			ConsentPurposeRow row = ConsentPurposeRow.CreateNew();
			// When the reader has no id value, the row is returned unloaded and still new, so
			// callers get an empty new row rather than null.
			if (reader[tableInfo.ConsentPurposeId] != null)
			{
				row.Load(reader, tableInfo);
			}
			return row;
		}

		///<summary>
		/// Returns a ConsentPurposeRow by using a ConsentPurposeRow.CustomSearch object.
		///</summary>
		///<param name="query">
		/// A ConsentPurposeRow.CustomSearch object encapsulating the query.
		/// </param>
		/// <returns>
		/// Returns a ConsentPurposeRow with the values specified in the ConsentPurposeRow.CustomSearch object.
		/// </returns>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<ConsentPurposeRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
			// make no changes in this method: changes should be made in the IdxBase query classes  
			// e.g. IdxBase.ToConsentPurposeRows(...)
			return await query.ToConsentPurposeRowAsync(cancellationToken);
		}



		/// <summary>
		/// Returns a ConsentPurposeRow by using a ConsentPurposeRow.IdxConsentPurposeId object.
		/// </summary>
		/// <param name="consentPurposeId">Corresponding parameter to the ConsentPurposeId property value.</param>
		/// <returns>Returns a ConsentPurposeRow with the values specified in the ConsentPurposeRow.IdxConsentPurposeId object.</returns>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<ConsentPurposeRow> GetFromIdxConsentPurposeIdAsync(int consentPurposeId, CancellationToken cancellationToken = default(CancellationToken))
		{
			// make no changes in this method: changes should be made in the IdxBase query classes
			// e.g. IdxBase.ToConsentPurposeRows(...)
			IdxConsentPurposeId query = new IdxConsentPurposeId(consentPurposeId);
			return await query.ToConsentPurposeRowAsync(cancellationToken);

		}


		/// <summary>
		/// Returns a ConsentPurposeRow by using a ConsentPurposeRow.IdxName object.
		/// </summary>
		/// <param name="name">Corresponding parameter to the Name property value.</param>
		/// <returns>Returns a ConsentPurposeRow with the values specified in the ConsentPurposeRow.IdxName object.</returns>
		public static async Task<ConsentPurposeRow> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default(CancellationToken))
		{
			// make no changes in this method: changes should be made in the IdxBase query classes
			// e.g. IdxBase.ToConsentPurposeRows(...)
			IdxName query = new IdxName(name);
			return await query.ToConsentPurposeRowAsync(cancellationToken);

		}


		/// <summary>
		/// Returns a ConsentPurposeRow by using a ConsentPurposeRow.IdxKey object.
		/// </summary>
		/// <param name="key">Corresponding parameter to the Key property value.</param>
		/// <returns>Returns a ConsentPurposeRow with the values specified in the ConsentPurposeRow.IdxKey object.</returns>
		public static async Task<ConsentPurposeRow> GetFromIdxKeyAsync(string key, CancellationToken cancellationToken = default(CancellationToken))
		{
			// make no changes in this method: changes should be made in the IdxBase query classes
			// e.g. IdxBase.ToConsentPurposeRows(...)
			IdxKey query = new IdxKey(key);
			return await query.ToConsentPurposeRowAsync(cancellationToken);

		}



		/// <summary>
		/// Returns the meta date info for the table associated with this class 
		/// (<see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo"/>).
		/// </summary>
		/// <value>
		/// <see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo"/>.
		/// </value>
		public override TableInfo TableInfo
		{
			// This has been changed from returning a TablesInfo.GetConsentPurposeTableInfo()
			// to a memeber variable (originally TableInfo was called by the loader --> new NullReferenceException())
			get { return _tableInfo; }
		}


		/// <summary>
		/// Returns the meta date info for the table associated with this class 
		/// (<see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo"/>).
		/// </summary>
		/// <value>
		/// <see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo"/>.
		/// </value>
		public ConsentPurposeTableInfo ConsentPurposeTableInfo
		{
			get { return _tableInfo; }
		}

		public async override Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// <see cref="System.Object.ToString"/>
		/// </summary>
		/// <returns>A <see cref="System.String"/> that represents this instance.</returns>
		public override string ToString()
		{
			// Only non-empty text fields are appended, each followed by ", ", so the result ends
			// in ", " whenever any text field is set. Example: a new row with name "A" gives
			// "ConsentPurpose [New] [Dirty] (0) A, ".
			string buf = "ConsentPurpose ";
			if (this.IsNew)
			{
				buf += "[New] ";
			}
			if (this.IsDirty)
			{
				buf += "[Dirty] ";
			}
			buf += "(" + this.ConsentPurposeId + ") ";
			if (this._currentName != string.Empty) buf = buf + this._currentName + ", ";
			if (this._currentTooltip != string.Empty) buf = buf + this._currentTooltip + ", ";
			if (this._currentKey != string.Empty) buf = buf + this._currentKey + ", ";
			if (this._currentConsentText != string.Empty) buf = buf + this._currentConsentText + ", ";
			if (this._currentFormText != string.Empty) buf = buf + this._currentFormText + ", ";
			if (this._currentPrivacyStatementDesc != string.Empty) buf = buf + this._currentPrivacyStatementDesc + ", ";
			if (this._currentPrivacyStatementUrl != string.Empty) buf = buf + this._currentPrivacyStatementUrl + ", ";
			return buf;
		}

		/// <summary>
		/// Returns the value of the primary key of the table.
		/// </summary>
		/// <value>
		///  Returns the primary key value.
		/// </value>
		protected override Parameter InnerPrimaryKeyValue
		{
			// The key parameter comes from the current id, which SetPrimaryKey sets after an
			// insert.
			get { return S.Parameter(Convert.ToInt32(_currentConsentPurposeId)); }
		}


		/// <summary>
		/// Gets the primary key.
		/// </summary>
		/// <value>Returns the primary key.</value>
		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.ConsentPurposeId; }
		}


		/// <summary>
		/// Gets a value indicating whether this <see cref="ConsentPurposeRow"/> is new.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if new; otherwise, <c>false</c>.
		/// </value>
		public override bool IsNew
		{
			// A row counts as new exactly when no persisted id has been loaded or saved; a loaded
			// row with id 0 would therefore be treated as new and inserted again on save.
			get { return _persistedConsentPurposeId == 0; }
		}


		/// <summary>
		/// Sets this instances' row as new. By doing so the row will not in the database have a corresponding row that matches the primary key.
		/// </summary>
		public override void SetRowAsNew()
		{
			// Clearing the persisted id makes IsNew true, and the current id of -1 differs from
			// the persisted 0, so IsDirty is true and the next save builds an insert even if no
			// other field changed.
			_persistedConsentPurposeId = 0;
			// -1 is the value written into the id column of the insert; SetPrimaryKey later
			// replaces it with the key the database access layer assigns.
			_currentConsentPurposeId = -1;
		}


		/// <summary>
		/// Returns true if the row has changes, otherwise false.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if dirty; otherwise, <c>false</c>.
		/// </value>
		public override bool IsDirty
		{
			get
			{
				// Compares every column pair, including the primary key, so a row marked new with
				// SetRowAsNew is dirty through the id alone. String comparison is by value, so
				// assigning an equal string does not make the row dirty.
				return
					_currentConsentPurposeId != _persistedConsentPurposeId ||
					_currentName != _persistedName ||
					_currentRank != _persistedRank ||
					_currentTooltip != _persistedTooltip ||
					_currentDeleted != _persistedDeleted ||
					_currentKey != _persistedKey ||
					_currentConsentText != _persistedConsentText ||
					_currentFormText != _persistedFormText ||
					_currentPrivacyStatementDesc != _persistedPrivacyStatementDesc ||
					_currentPrivacyStatementUrl != _persistedPrivacyStatementUrl ||
					_currentActive != _persistedActive ||
					_currentRegistered != _persistedRegistered ||
					_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
					_currentUpdated != _persistedUpdated ||
					_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
					_currentUpdatedCount != _persistedUpdatedCount;
			}
		}

		/// <summary>
		/// Creates and returns an instance of ArgumentParameterCollection. This collection is used by the Save method to build a command to be sent to the database.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

				// Check if the row is new and should be added to the database.
				if (this.IsNew)
				{
					// An insert writes every column, including ones never set, so unset strings go
					// in as empty strings and unset dates as DateTime.MinValue. The id written
					// here is whatever the current id holds at the time.
					fieldValuePairs[_tableInfo.ConsentPurposeId] = S.Parameter(_currentConsentPurposeId);
					fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
					// The short columns (rank, deleted, active, updated count) are passed with a
					// second argument of true, unlike the int, string and date columns; keep that
					// argument when adding or moving short columns.
					fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);
					fieldValuePairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					fieldValuePairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
					fieldValuePairs[_tableInfo.Key] = S.Parameter(_currentKey);
					fieldValuePairs[_tableInfo.ConsentText] = S.Parameter(_currentConsentText);
					fieldValuePairs[_tableInfo.FormText] = S.Parameter(_currentFormText);
					fieldValuePairs[_tableInfo.PrivacyStatementDesc] = S.Parameter(_currentPrivacyStatementDesc);
					fieldValuePairs[_tableInfo.PrivacyStatementUrl] = S.Parameter(_currentPrivacyStatementUrl);
					fieldValuePairs[_tableInfo.Active] = S.Parameter(_currentActive, true);
					fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// A row can not update a primary key field for differents reason i.e. 1) is identityfield, 2) is not needed, 3) would break the refrential integrety with other database tables.
					// To update current primary key with a new different key, the row must be deleted and a new one created.
					if (_currentConsentPurposeId != _persistedConsentPurposeId)
						throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. ConsentPurpose.ConsentPurposeId) should be the same for an SQL UPDATE command!", true);

					// Add the columns that are dirty.
					if (_currentName != _persistedName)
						fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
					if (_currentRank != _persistedRank)
						fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);
					if (_currentTooltip != _persistedTooltip)
						fieldValuePairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					if (_currentDeleted != _persistedDeleted)
						fieldValuePairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
					if (_currentKey != _persistedKey)
						fieldValuePairs[_tableInfo.Key] = S.Parameter(_currentKey);
					if (_currentConsentText != _persistedConsentText)
						fieldValuePairs[_tableInfo.ConsentText] = S.Parameter(_currentConsentText);
					if (_currentFormText != _persistedFormText)
						fieldValuePairs[_tableInfo.FormText] = S.Parameter(_currentFormText);
					if (_currentPrivacyStatementDesc != _persistedPrivacyStatementDesc)
						fieldValuePairs[_tableInfo.PrivacyStatementDesc] = S.Parameter(_currentPrivacyStatementDesc);
					if (_currentPrivacyStatementUrl != _persistedPrivacyStatementUrl)
						fieldValuePairs[_tableInfo.PrivacyStatementUrl] = S.Parameter(_currentPrivacyStatementUrl);
					if (_currentActive != _persistedActive)
						fieldValuePairs[_tableInfo.Active] = S.Parameter(_currentActive, true);
					if (_currentRegistered != _persistedRegistered)
						fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);

				}

				return fieldValuePairs;
			}
		}


		//
		// Field properties.
		//

		/// <summary>
		/// Gets the value of the primary key.
		/// </summary>
		/// <value>The value of the primary key.</value>
		public virtual int ConsentPurposeId
		{
			get { return _currentConsentPurposeId; }
		}

		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		/// <value>The name.</value>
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

		/// <summary>
		/// Gets or sets the rank.
		/// </summary>
		/// <value>The rank.</value>
		public virtual short Rank
		{
			get
			{
				return _currentRank;
			}
			set
			{
				if (_currentRank != value)
				{
					_currentRank = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the tooltip.
		/// </summary>
		/// <value>The tooltip.</value>
		public virtual string Tooltip
		{
			get
			{
				return _currentTooltip;
			}
			set
			{
				if (_currentTooltip != value)
				{
					_currentTooltip = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the deleted.
		/// </summary>
		/// <value>The deleted.</value>
		public virtual short Deleted
		{
			get
			{
				return _currentDeleted;
			}
			set
			{
				if (_currentDeleted != value)
				{
					_currentDeleted = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the key.
		/// </summary>
		/// <value>The key.</value>
		public virtual string Key
		{
			get
			{
				return _currentKey;
			}
			set
			{
				if (_currentKey != value)
				{
					_currentKey = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the consent text.
		/// </summary>
		/// <value>The consent text.</value>
		public virtual string ConsentText
		{
			get
			{
				return _currentConsentText;
			}
			set
			{
				if (_currentConsentText != value)
				{
					_currentConsentText = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the form text.
		/// </summary>
		/// <value>The form text.</value>
		public virtual string FormText
		{
			get
			{
				return _currentFormText;
			}
			set
			{
				if (_currentFormText != value)
				{
					_currentFormText = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the privacy statement desc.
		/// </summary>
		/// <value>The privacy statement desc.</value>
		public virtual string PrivacyStatementDesc
		{
			get
			{
				return _currentPrivacyStatementDesc;
			}
			set
			{
				if (_currentPrivacyStatementDesc != value)
				{
					_currentPrivacyStatementDesc = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the privacy statement url.
		/// </summary>
		/// <value>The privacy statement url.</value>
		public virtual string PrivacyStatementUrl
		{
			get
			{
				return _currentPrivacyStatementUrl;
			}
			set
			{
				if (_currentPrivacyStatementUrl != value)
				{
					_currentPrivacyStatementUrl = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the active.
		/// </summary>
		/// <value>The active.</value>
		public virtual short Active
		{
			get
			{
				return _currentActive;
			}
			set
			{
				if (_currentActive != value)
				{
					_currentActive = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the registered.
		/// </summary>
		/// <value>The registered.</value>
		public virtual DateTime Registered
		{
			get
			{
				return _currentRegistered;
			}
			set
			{
				if (_currentRegistered != value)
				{
					_currentRegistered = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the registered associate id.
		/// </summary>
		/// <value>The registered associate id.</value>
		public virtual int RegisteredAssociateId
		{
			get
			{
				return _currentRegisteredAssociateId;
			}
			set
			{
				if (_currentRegisteredAssociateId != value)
				{
					_currentRegisteredAssociateId = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the updated.
		/// </summary>
		/// <value>The updated.</value>
		public virtual DateTime Updated
		{
			get
			{
				return _currentUpdated;
			}
			set
			{
				if (_currentUpdated != value)
				{
					_currentUpdated = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the updated associate id.
		/// </summary>
		/// <value>The updated associate id.</value>
		public virtual int UpdatedAssociateId
		{
			get
			{
				return _currentUpdatedAssociateId;
			}
			set
			{
				if (_currentUpdatedAssociateId != value)
				{
					_currentUpdatedAssociateId = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the updated count.
		/// </summary>
		/// <value>The updated count.</value>
		public virtual short UpdatedCount
		{
			get
			{
				return _currentUpdatedCount;
			}
			set
			{
				if (_currentUpdatedCount != value)
				{
					_currentUpdatedCount = value;
				}
			}
		}
		/// <summary>
		/// Resets all modified fields with persisted values
		/// </summary>
		protected override void Reset()
		{
			// Resetting the id too means a row marked new by SetRowAsNew returns to its loaded id;
			// on a row that was never loaded, all fields return to their defaults and the id
			// returns to 0.
			_currentConsentPurposeId = _persistedConsentPurposeId;
			_currentName = _persistedName;
			_currentRank = _persistedRank;
			_currentTooltip = _persistedTooltip;
			_currentDeleted = _persistedDeleted;
			_currentKey = _persistedKey;
			_currentConsentText = _persistedConsentText;
			_currentFormText = _persistedFormText;
			_currentPrivacyStatementDesc = _persistedPrivacyStatementDesc;
			_currentPrivacyStatementUrl = _persistedPrivacyStatementUrl;
			_currentActive = _persistedActive;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <summary>
		/// Loads the values from the database and set them into the row instance.
		/// </summary>
		/// <param name="reader">The reader.</param>
		/// <param name="tableInfo">The table info.</param>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The table info given by the loader replaces the one chosen in the constructor, so
			// later field-right checks and index lookups use the loader's table info.
			_tableInfo = (ConsentPurposeTableInfo)tableInfo;

			// Note DateTimes are transformed from UTC to Local time in the DB access layer, and therefore there is no need to do any conversion in the row to override this conversion.

			_persistedConsentPurposeId = (System.Int32)reader[_tableInfo.ConsentPurposeId];
			_persistedName = (System.String)reader[_tableInfo.Name];
			_persistedRank = (System.Int16)reader[_tableInfo.Rank];
			_persistedTooltip = (System.String)reader[_tableInfo.Tooltip];
			_persistedDeleted = (System.Int16)reader[_tableInfo.Deleted];
			_persistedKey = (System.String)reader[_tableInfo.Key];
			_persistedConsentText = (System.String)reader[_tableInfo.ConsentText];
			_persistedFormText = (System.String)reader[_tableInfo.FormText];
			_persistedPrivacyStatementDesc = (System.String)reader[_tableInfo.PrivacyStatementDesc];
			_persistedPrivacyStatementUrl = (System.String)reader[_tableInfo.PrivacyStatementUrl];
			_persistedActive = (System.Int16)reader[_tableInfo.Active];
			_persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (System.Int32)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (System.Int32)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (System.Int16)reader[_tableInfo.UpdatedCount];

			// Initialize all values
			this.Reset();
		}


		/// <summary>
		/// Sets the primary key.
		/// </summary>
		/// <param name="primaryKey">The primary key.</param>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Set new value on the field in the row instance.
			_currentConsentPurposeId = primaryKey;

			// When Save() is called the database access layer will make the current and persisted values equal if the save was success full
		}

		/// <summary>
		/// Called by the datatable layer just before the row is saved.
		/// </summary>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}


		/// <summary>
		/// Called by the datatable layer right after the row is saved.
		/// </summary>
		/// <param name="bSucceeded">true if the save was a success otherwise false.</param>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Optimise the save behaviour by synchronising the persisted values with the current. This way we free ressources and no unessesary updates occur.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
					_persistedConsentPurposeId = _currentConsentPurposeId;
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
					_persistedName = _currentName;
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
					_persistedRank = _currentRank;
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
					_persistedTooltip = _currentTooltip;
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
					_persistedDeleted = _currentDeleted;
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
					_persistedKey = _currentKey;
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
					_persistedConsentText = _currentConsentText;
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
					_persistedFormText = _currentFormText;
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
					_persistedPrivacyStatementDesc = _currentPrivacyStatementDesc;
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
					_persistedPrivacyStatementUrl = _currentPrivacyStatementUrl;
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
					_persistedActive = _currentActive;
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
					_persistedRegistered = _currentRegistered;
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
					_persistedUpdated = _currentUpdated;
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
					_persistedUpdatedCount = _currentUpdatedCount;
			} // bSucceeded

			// The base is called last, after the persisted values are synchronised, so anything it
			// does sees the row as saved; it is also called when the save failed.
			await base.OnSavedAsync(bSucceeded);
		}
		#region OnValidate method


		/// <summary>
		/// Validates all fields.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by reference, so the validator may change the current values, and
			// that can make the row dirty.
			rowValidator.ValidateField(ref _currentConsentPurposeId, _tableInfo.ConsentPurposeId);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
			rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
			rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
			rowValidator.ValidateField(ref _currentKey, _tableInfo.Key);
			rowValidator.ValidateField(ref _currentConsentText, _tableInfo.ConsentText);
			rowValidator.ValidateField(ref _currentFormText, _tableInfo.FormText);
			rowValidator.ValidateField(ref _currentPrivacyStatementDesc, _tableInfo.PrivacyStatementDesc);
			rowValidator.ValidateField(ref _currentPrivacyStatementUrl, _tableInfo.PrivacyStatementUrl);
			rowValidator.ValidateField(ref _currentActive, _tableInfo.Active);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}


		#endregion

		///<summary>
		/// Returns a ConsentPurposeRow by using a ConsentPurposeRow.CustomSearch object.
		///</summary>
		///<param name="query">
		/// A ConsentPurposeRow.CustomSearch object encapsulating the query.
		/// </param>
		/// <returns>
		/// Returns a ConsentPurposeRow with the values specified in the ConsentPurposeRow.CustomSearch object.
		/// </returns>
		public static ConsentPurposeRow GetFromCustomSearch(ConsentPurposeRow.CustomSearch query)
		{
			// Synchronous counterpart of GetFromCustomSearchAsync.
			return query.ToConsentPurposeRow();
		}


		/// <summary>
		/// This is a abstract helper class for looking up instances of <see cref="ZenreTix.CRM.Rows.ConsentPurpose"/> that have the same restrictions
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract partial class ConsentPurposeRowIdxBase : IdxBase<ConsentPurposeTableInfo>
		{
			public static implicit operator ConsentPurposeRow(ConsentPurposeRowIdxBase pThis)
			{
			    return pThis.ToConsentPurposeRow();
			}

			public static implicit operator ConsentPurposeRows(ConsentPurposeRowIdxBase pThis)
			{
			    return pThis.ToConsentPurposeRows();
			}

			/// <summary>
			/// Protected constructor to prevent instantiation.
			/// </summary>
			protected ConsentPurposeRowIdxBase()
				: base(TablesInfo.GetConsentPurposeTableInfo())
			{ }

			/// <value>
			/// The meta data of the table
			/// </value>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public new ConsentPurposeTableInfo ConsentPurposeTableInfo
			{
				get { return base.TableInfo; }
			}

			/// <summary>
			/// Transforms an instance of this class into a <see cref="ZenreTix.CRM.Rows.ConsentPurposeRow"/>.
			/// </summary>
			/// <returns>
			/// A <see cref="ZenreTix.CRM.Rows.ConsentPurposeRow"/> based on the instance of this class.
			/// </returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ConsentPurposeRow> ToConsentPurposeRowAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				// Passing a null handler loads the row with the default loading behaviour.
				return await ToConsentPurposeRowAsync(null, cancellationToken);
			}

			/// <summary>
			/// Transforms an instance of this class into a <see cref="ZenreTix.CRM.Rows.ConsentPurposeRow"/>.
			/// </summary>
			/// <param name="handler">
			/// A handler the user can use to specialize the creation of the row to his needs
			/// </param>
			/// <returns>
			/// A <see cref="ZenreTix.CRM.Rows.ConsentPurposeRow"/> based on the instance of this class.
			/// </returns>
			[CreateSyncVersion(OmitNullableDirective=true)]
			public async Task<ConsentPurposeRow> ToConsentPurposeRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The index is passed as the constructor argument, so the row takes its table info
				// from the index; RowLoad then fills it or leaves it new when nothing matches.
				ConsentPurposeRow row = (ConsentPurposeRow)ClassFactory.Create(typeof(ConsentPurposeRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// Transforms an instance of this class into a <see cref="ZenreTix.CRM.Rows.ConsentPurposeRows"/>.
			/// </summary>
			/// <returns>
			/// A <see cref="ZenreTix.CRM.Rows.ConsentPurposeRows"/> based on the instance of this class.
			/// </returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ConsentPurposeRows> ToConsentPurposeRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await ToConsentPurposeRowsAsync(null, cancellationToken);
			}

			/// <summary>
			/// Transforms an instance of this class into a <see cref="ZenreTix.CRM.Rows.ConsentPurposeRows"/> by allowing a user to use a 
			/// handler that can intersept the loading of the query, and is therefore able to specialize the loading to the users needs.
			/// </summary>
			/// <param name="tableRowHandlerFactory">
			/// A handler factory that enables the user to use a custom made row for the table loader.  
			/// </param>
			/// <returns>
			/// A <see cref="ZenreTix.CRM.Rows.ConsentPurposeRows"/> based on the instance of this class.
			/// </returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ConsentPurposeRows> ToConsentPurposeRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The rows collection gets the index itself, so every row loaded through it uses
				// this index's restriction and order.
				ConsentPurposeRows rows = new ConsentPurposeRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			/// <summary>
			/// Transforms an instance of this class into a <see cref="ZenreTix.CRM.Rows.ConsentPurposeRow"/>.
			/// </summary>
			/// <returns>
			/// A <see cref="ZenreTix.CRM.Rows.ConsentPurposeRow"/> based on the instance of this class.
			/// </returns>
			public ConsentPurposeRow ToConsentPurposeRow()
			{
				return ToConsentPurposeRow(null);
			}

			/// <summary>
			/// Transforms an instance of this class into a <see cref="ZenreTix.CRM.Rows.ConsentPurposeRow"/>.
			/// </summary>
			/// <param name="handler">
			/// A handler the user can use to specialize the creation of the row to his needs
			/// </param>
			/// <returns>
			/// A <see cref="ZenreTix.CRM.Rows.ConsentPurposeRow"/> based on the instance of this class.
			/// </returns>
			public ConsentPurposeRow ToConsentPurposeRow(ITableRowLoadHandler handler)
			{
				ConsentPurposeRow row = (ConsentPurposeRow)ClassFactory.Create(typeof(ConsentPurposeRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// Transforms an instance of this class into a <see cref="ZenreTix.CRM.Rows.ConsentPurposeRows"/>.
			/// </summary>
			/// <returns>
			/// A <see cref="ZenreTix.CRM.Rows.ConsentPurposeRows"/> based on the instance of this class.
			/// </returns>
			public ConsentPurposeRows ToConsentPurposeRows()
			{
				return ToConsentPurposeRows(null);
			}

			/// <summary>
			/// Transforms an instance of this class into a <see cref="ZenreTix.CRM.Rows.ConsentPurposeRows"/> by allowing a user to use a 
			/// handler that can intersept the loading of the query, and is therefore able to specialize the loading to the users needs.
			/// </summary>
			/// <param name="tableRowHandlerFactory">
			/// A handler factory that enables the user to use a custom made row for the table loader.  
			/// </param>
			/// <returns>
			/// A <see cref="ZenreTix.CRM.Rows.ConsentPurposeRows"/> based on the instance of this class.
			/// </returns>
			public ConsentPurposeRows ToConsentPurposeRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				ConsentPurposeRows rows = new ConsentPurposeRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		/// <summary>
		/// This is a helper class for looking up instances of <see cref="ZenreTix.CRM.Rows.ConsentPurpose"/>
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class ConsentPurposeRowIdx : ConsentPurposeRowIdxBase
		{
			/// <summary>
			/// Protected constructor to prevent instantiation.
			/// </summary>
			protected ConsentPurposeRowIdx()
			{ }
		}

		/// <summary>
		/// This is a helper class for looking up instances of <see cref="ZenreTix.CRM.Rows.ConsentPurpose"/>
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxConsentPurposeId : ConsentPurposeRowIdx
		{
			private int _consentPurposeId;

			/// <summary>
			/// An index object for the <see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo"/> class.
			/// </summary>
			/// <param name="consentPurposeId">
			/// Corresponding parameter to the ConsentPurposeId property value.
			///	</param>
			public IdxConsentPurposeId(int consentPurposeId)
			{
				_consentPurposeId = consentPurposeId;
			}

			/// <summary>
			/// Updates the row register so the row will be initialized with column values.
			/// </summary>
			/// <param name="baseRow">The row to update.</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (ConsentPurposeRow)baseRow;
				// Only the current id is set, not the persisted one, so a row not found in the
				// database stays new but already carries the id that was searched for.
				row._currentConsentPurposeId = _consentPurposeId;
			}

			/// <summary>
			/// Retrieves the restriction used when looking up the row in the database
			/// </summary>
			protected override Restriction InnerRestriction
			{
				// The id is bound as a parameter rather than put into the SQL text.
				get { return TableInfo.ConsentPurposeId.Equal(S.Parameter(_consentPurposeId)); }
			}
		}

		/// <summary>
		/// This is a helper class for looking up instances of <see cref="ZenreTix.CRM.Rows.ConsentPurpose"/>
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxName : ConsentPurposeRowIdx
		{
			private string _name;

			/// <summary>
			/// An index object for the <see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo"/> class.
			/// </summary>
			/// <param name="name">
			/// Corresponding parameter to the Name property value.
			///	</param>
			public IdxName(string name)
			{
				_name = name;
			}

			/// <summary>
			/// Updates the row register so the row will be initialized with column values.
			/// </summary>
			/// <param name="baseRow">The row to update.</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (ConsentPurposeRow)baseRow;
				// The searched name is put into the current value only, so a row not found in the
				// database starts as a new row with this name already filled in.
				row._currentName = _name;
			}

			/// <summary>
			/// Retrieves the restriction used when looking up the row in the database
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.Name.Equal(S.Parameter(_name)); }
			}
		}

		/// <summary>
		/// This is a helper class for looking up instances of <see cref="ZenreTix.CRM.Rows.ConsentPurpose"/>
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxKey : ConsentPurposeRowIdx
		{
			private string _key;

			/// <summary>
			/// An index object for the <see cref="ZenreTix.CRM.Data.ConsentPurposeTableInfo"/> class.
			/// </summary>
			/// <param name="key">
			/// Corresponding parameter to the Key property value.
			///	</param>
			public IdxKey(string key)
			{
				_key = key;
			}

			/// <summary>
			/// Updates the row register so the row will be initialized with column values.
			/// </summary>
			/// <param name="baseRow">The row to update.</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (ConsentPurposeRow)baseRow;
				// The searched key is put into the current value only, so a row not found in the
				// database starts as a new row with this key already filled in.
				row._currentKey = _key;
			}

			/// <summary>
			/// Retrieves the restriction used when looking up the row in the database
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.Key.Equal(S.Parameter(_key)); }
			}
		}

		/// <summary>
		/// A class used to create and perform custom search queries on the database layer tables.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ConsentPurposeRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// Creates a new CustomSearch object for the ConsentPurpose.
			/// </summary>
			public CustomSearch()
			{
				// The order-by is created once and exposed read-only, so callers add or remove
				// columns on this same instance rather than replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// <see cref="ZenreTix.CRM.Rows.ConsentPurposeRow.IdxBase.UpdateRow"/>.
			/// </summary>
			/// <param name="row"></param>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// <see cref="ZenreTix.CRM.Rows.ConsentPurposeRow.IdxBase.InnerRestriction"/>.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				// Until a restriction is set, this returns null.
				get { return _restriction; }
			}

			/// <summary>
			/// <see cref="ZenreTix.CRM.Rows.ConsentPurposeRow.IdxBase.InnerOrderBy"/>.
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Gets or sets the restriction property. Use this to assign your own restriction (typically 
			/// created with S.Restriction()).
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>
			/// Gets the OrderBy property. Use this to remove or add order by columns.
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}
			/// <summary>
			/// Use this to make a chain of 'and' restrictions. 
			/// </summary>
			/// <example>
			///		CustomSearch query = new CustomSearch();
			///		query.RestrictionAnd(integerField.Between(2,4));
			///		query.RestrictionAnd(characterField.Equal(S.Param('c')));
			/// </example>
			/// <param name="rightHandSide">Restriction to be AND'ed.</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction is taken as it is; later ones are chained to it. AND and
				// OR calls can be mixed, and each wraps the whole expression built so far, so (a
				// AND b) OR c is built by calling AND then OR.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Use this to make a chain of 'or' restrictions
			/// </summary>
			/// <example>
			///     Customsearch query = new CustomSearch();
			///     // will give query the restriction: ((2 == X) || (4 >= X))
			///		query.RestrictionOr(integerField.Between(2,4));
			///		query.RestrictionOr(characterField.Equal(2));
			/// </example>
			/// <param name="rightHandSide">Restriction to be OR'ed.</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// With no restriction yet, the first OR term simply becomes the restriction, so a
				// lone OR behaves like a single condition.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
