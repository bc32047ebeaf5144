/*
 * Gives UDSaleSmallRow its row-state logic: per-field read checks, construction and lookup entry
 * points, a text summary, primary key access and change tracking. Every field is held twice, as a
 * persisted value and a current value. IsDirty compares the two sets, while IsNew and SetRowAsNew
 * look only at the id pair. All access to the table definition goes through _tableInfo, which the
 * constructor fills either from the index or from the global lookup, and which the rights checks,
 * key accessors and both TableInfo properties then read. Outside code gets rows from CreateNew or
 * the static lookups, which go through the class factory or a query object, since the constructor
 * is not public.
 */
namespace ZenreTix.CRM.Rows
{
	using ZenreTix.Models;
	using ZenreTix.Misc;
	using ZenreTix.Util;
	using System.Diagnostics.CodeAnalysis;

	public partial class UDSaleSmallRow : TableRowBase
	{
		#region IsPersistedFieldValueKnown override
		/// <summary>
		/// Answers whether the caller may see this field's saved value, so a field the user lacks
		/// read rights on never exposes its persisted value. Any field outside the switch, or from
		/// another table, gets false.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
		{
			// Don't allow field values you can't see
			if ((field.Parent == this.TableInfo && ! IsNew) || 
				 (field.Parent.IsSameTable(this.TableInfo) && IsNew))
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					// Each case reads the right for this row's own field object from _tableInfo,
					// not from the field passed in. The rights check always runs against this
					// row's table definition.
					case "udsalesmallid": return _sentries.FieldRight(_tableInfo.UdsalesmallId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						// The sixty long slots, Long01 to Long60, each map to the field object of
						// the same name in _tableInfo. For a field named Long_01 the normalised
						// key is long01, so this case is hit and the answer is the Read right on
						// _tableInfo.Long01. The cases must stay in step with those members and
						// with the terms in IsDirty. A slot whose case is missing falls through to
						// the final false and is reported as not known.
						case "long01": return _sentries.FieldRight(_tableInfo.Long01).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long02": return _sentries.FieldRight(_tableInfo.Long02).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long03": return _sentries.FieldRight(_tableInfo.Long03).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long04": return _sentries.FieldRight(_tableInfo.Long04).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long05": return _sentries.FieldRight(_tableInfo.Long05).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long06": return _sentries.FieldRight(_tableInfo.Long06).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long07": return _sentries.FieldRight(_tableInfo.Long07).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long08": return _sentries.FieldRight(_tableInfo.Long08).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long09": return _sentries.FieldRight(_tableInfo.Long09).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long10": return _sentries.FieldRight(_tableInfo.Long10).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long11": return _sentries.FieldRight(_tableInfo.Long11).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long12": return _sentries.FieldRight(_tableInfo.Long12).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long13": return _sentries.FieldRight(_tableInfo.Long13).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long14": return _sentries.FieldRight(_tableInfo.Long14).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long15": return _sentries.FieldRight(_tableInfo.Long15).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long16": return _sentries.FieldRight(_tableInfo.Long16).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long17": return _sentries.FieldRight(_tableInfo.Long17).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long18": return _sentries.FieldRight(_tableInfo.Long18).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long19": return _sentries.FieldRight(_tableInfo.Long19).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long20": return _sentries.FieldRight(_tableInfo.Long20).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long21": return _sentries.FieldRight(_tableInfo.Long21).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long22": return _sentries.FieldRight(_tableInfo.Long22).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long23": return _sentries.FieldRight(_tableInfo.Long23).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long24": return _sentries.FieldRight(_tableInfo.Long24).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long25": return _sentries.FieldRight(_tableInfo.Long25).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long26": return _sentries.FieldRight(_tableInfo.Long26).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long27": return _sentries.FieldRight(_tableInfo.Long27).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long28": return _sentries.FieldRight(_tableInfo.Long28).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long29": return _sentries.FieldRight(_tableInfo.Long29).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long30": return _sentries.FieldRight(_tableInfo.Long30).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long31": return _sentries.FieldRight(_tableInfo.Long31).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long32": return _sentries.FieldRight(_tableInfo.Long32).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						// Every case returns straight away, so only one rights lookup runs per
						// call, and no case ever falls through to the next one.
						case "long33": return _sentries.FieldRight(_tableInfo.Long33).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long34": return _sentries.FieldRight(_tableInfo.Long34).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long35": return _sentries.FieldRight(_tableInfo.Long35).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long36": return _sentries.FieldRight(_tableInfo.Long36).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long37": return _sentries.FieldRight(_tableInfo.Long37).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long38": return _sentries.FieldRight(_tableInfo.Long38).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long39": return _sentries.FieldRight(_tableInfo.Long39).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long40": return _sentries.FieldRight(_tableInfo.Long40).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long41": return _sentries.FieldRight(_tableInfo.Long41).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long42": return _sentries.FieldRight(_tableInfo.Long42).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long43": return _sentries.FieldRight(_tableInfo.Long43).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long44": return _sentries.FieldRight(_tableInfo.Long44).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long45": return _sentries.FieldRight(_tableInfo.Long45).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long46": return _sentries.FieldRight(_tableInfo.Long46).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long47": return _sentries.FieldRight(_tableInfo.Long47).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long48": return _sentries.FieldRight(_tableInfo.Long48).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long49": return _sentries.FieldRight(_tableInfo.Long49).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long50": return _sentries.FieldRight(_tableInfo.Long50).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long51": return _sentries.FieldRight(_tableInfo.Long51).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long52": return _sentries.FieldRight(_tableInfo.Long52).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long53": return _sentries.FieldRight(_tableInfo.Long53).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long54": return _sentries.FieldRight(_tableInfo.Long54).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long55": return _sentries.FieldRight(_tableInfo.Long55).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long56": return _sentries.FieldRight(_tableInfo.Long56).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long57": return _sentries.FieldRight(_tableInfo.Long57).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long58": return _sentries.FieldRight(_tableInfo.Long58).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long59": return _sentries.FieldRight(_tableInfo.Long59).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "long60": return _sentries.FieldRight(_tableInfo.Long60).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						// The forty string slots follow the same pattern. A name such as STRING_07
						// becomes string07 after lower-casing and underscore removal, so callers
						// may use any casing and put underscores anywhere in the name.
						case "string01": return _sentries.FieldRight(_tableInfo.String01).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "string02": return _sentries.FieldRight(_tableInfo.String02).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "string03": return _sentries.FieldRight(_tableInfo.String03).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "string04": return _sentries.FieldRight(_tableInfo.String04).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "string05": return _sentries.FieldRight(_tableInfo.String05).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "string06": return _sentries.FieldRight(_tableInfo.String06).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "string07": return _sentries.FieldRight(_tableInfo.String07).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "string08": return _sentries.FieldRight(_tableInfo.String08).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "string09": return _sentries.FieldRight(_tableInfo.String09).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "string10": return _sentries.FieldRight(_tableInfo.String10).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "string11": return _sentries.FieldRight(_tableInfo.String11).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "string12": return _sentries.FieldRight(_tableInfo.String12).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "string13": return _sentries.FieldRight(_tableInfo.String13).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "string14": return _sentries.FieldRight(_tableInfo.String14).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "string15": return _sentries.FieldRight(_tableInfo.String15).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "string16": return _sentries.FieldRight(_tableInfo.String16).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "string17": return _sentries.FieldRight(_tableInfo.String17).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "string18": return _sentries.FieldRight(_tableInfo.String18).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "string19": return _sentries.FieldRight(_tableInfo.String19).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "string20": return _sentries.FieldRight(_tableInfo.String20).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						// As with the long cases, the string number in the case label must match
						// the _tableInfo member it reads. A mismatched pair would silently check
						// the rights of a different column.
						case "string21": return _sentries.FieldRight(_tableInfo.String21).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "string22": return _sentries.FieldRight(_tableInfo.String22).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "string23": return _sentries.FieldRight(_tableInfo.String23).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "string24": return _sentries.FieldRight(_tableInfo.String24).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "string25": return _sentries.FieldRight(_tableInfo.String25).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "string26": return _sentries.FieldRight(_tableInfo.String26).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "string27": return _sentries.FieldRight(_tableInfo.String27).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "string28": return _sentries.FieldRight(_tableInfo.String28).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "string29": return _sentries.FieldRight(_tableInfo.String29).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "string30": return _sentries.FieldRight(_tableInfo.String30).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "string31": return _sentries.FieldRight(_tableInfo.String31).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "string32": return _sentries.FieldRight(_tableInfo.String32).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "string33": return _sentries.FieldRight(_tableInfo.String33).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "string34": return _sentries.FieldRight(_tableInfo.String34).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "string35": return _sentries.FieldRight(_tableInfo.String35).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "string36": return _sentries.FieldRight(_tableInfo.String36).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "string37": return _sentries.FieldRight(_tableInfo.String37).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "string38": return _sentries.FieldRight(_tableInfo.String38).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "string39": return _sentries.FieldRight(_tableInfo.String39).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "string40": return _sentries.FieldRight(_tableInfo.String40).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						// Ten double slots close the list. A name such as double11, which has no
						// case, reaches the false at the end rather than throwing.
						case "double01": return _sentries.FieldRight(_tableInfo.Double01).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "double02": return _sentries.FieldRight(_tableInfo.Double02).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "double03": return _sentries.FieldRight(_tableInfo.Double03).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "double04": return _sentries.FieldRight(_tableInfo.Double04).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "double05": return _sentries.FieldRight(_tableInfo.Double05).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "double06": return _sentries.FieldRight(_tableInfo.Double06).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "double07": return _sentries.FieldRight(_tableInfo.Double07).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "double08": return _sentries.FieldRight(_tableInfo.Double08).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "double09": return _sentries.FieldRight(_tableInfo.Double09).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						case "double10": return _sentries.FieldRight(_tableInfo.Double10).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				}
			
			// Reached for fields of other tables, for an existing row whose field belongs to a
			// different TableInfo instance, and for unknown names. All of these report the value
			// as not known.
			return false;
		}
		#endregion IsPersistedFieldValueKnown override

		#region Private/protected members
		/// <summary>
		/// Persisted values hold what was last loaded or saved, and current values hold the edits.
		/// Both start as string.Empty rather than null, so the == comparisons in IsDirty and the
		/// empty checks in ToString never meet a null on a fresh row.
		/// </summary>
		protected string _persistedString01 = string.Empty;
		/// <summary>
		/// String02 to String40 follow the same rule. Each has a current twin, a case in
		/// IsPersistedFieldValueKnown, a term in IsDirty and a line in ToString, so adding or
		/// removing a slot means touching all of these places together.
		/// </summary>
		protected string _persistedString02 = string.Empty;
		protected string _persistedString03 = string.Empty;
		protected string _persistedString04 = string.Empty;
		protected string _persistedString05 = string.Empty;
		protected string _persistedString06 = string.Empty;
		protected string _persistedString07 = string.Empty;
		protected string _persistedString08 = string.Empty;
		protected string _persistedString09 = string.Empty;
		protected string _persistedString10 = string.Empty;
		protected string _persistedString11 = string.Empty;
		protected string _persistedString12 = string.Empty;
		protected string _persistedString13 = string.Empty;
		protected string _persistedString14 = string.Empty;
		protected string _persistedString15 = string.Empty;
		protected string _persistedString16 = string.Empty;
		protected string _persistedString17 = string.Empty;
		protected string _persistedString18 = string.Empty;
		protected string _persistedString19 = string.Empty;
		/// <summary>
		/// Because the persisted and current values start out equal, a freshly built row is not
		/// dirty on account of its string fields until a current value is changed.
		/// </summary>
		protected string _persistedString20 = string.Empty;
		protected string _persistedString21 = string.Empty;
		protected string _persistedString22 = string.Empty;
		protected string _persistedString23 = string.Empty;
		protected string _persistedString24 = string.Empty;
		protected string _persistedString25 = string.Empty;
		protected string _persistedString26 = string.Empty;
		protected string _persistedString27 = string.Empty;
		protected string _persistedString28 = string.Empty;
		protected string _persistedString29 = string.Empty;
		protected string _persistedString30 = string.Empty;
		protected string _persistedString31 = string.Empty;
		protected string _persistedString32 = string.Empty;
		protected string _persistedString33 = string.Empty;
		protected string _persistedString34 = string.Empty;
		protected string _persistedString35 = string.Empty;
		protected string _persistedString36 = string.Empty;
		protected string _persistedString37 = string.Empty;
		protected string _persistedString38 = string.Empty;
		protected string _persistedString39 = string.Empty;
		/// <summary>
		/// String40 is the last string slot. Nothing here caps the length of a value, so any limit
		/// on stored text has to be enforced by the code that writes these fields.
		/// </summary>
		protected string _persistedString40 = string.Empty;
		/// <summary>
		/// Current string values are compared against the persisted set in IsDirty. They are also
		/// the only fields ToString prints.
		/// </summary>
		protected string _currentString01 = string.Empty;
		/// <summary>
		/// A field counts as changed only while its current value differs from its persisted twin.
		/// Setting a current value back to the persisted text makes that field clean again without
		/// any other reset.
		/// </summary>
		protected string _currentString02 = string.Empty;
		protected string _currentString03 = string.Empty;
		protected string _currentString04 = string.Empty;
		protected string _currentString05 = string.Empty;
		protected string _currentString06 = string.Empty;
		protected string _currentString07 = string.Empty;
		protected string _currentString08 = string.Empty;
		protected string _currentString09 = string.Empty;
		protected string _currentString10 = string.Empty;
		protected string _currentString11 = string.Empty;
		protected string _currentString12 = string.Empty;
		protected string _currentString13 = string.Empty;
		protected string _currentString14 = string.Empty;
		protected string _currentString15 = string.Empty;
		protected string _currentString16 = string.Empty;
		protected string _currentString17 = string.Empty;
		protected string _currentString18 = string.Empty;
		protected string _currentString19 = string.Empty;
		/// <summary>
		/// Values here are compared as whole strings, so changing only the case of a value, such as
		/// abc to ABC, still counts as an edit in IsDirty.
		/// </summary>
		protected string _currentString20 = string.Empty;
		protected string _currentString21 = string.Empty;
		protected string _currentString22 = string.Empty;
		protected string _currentString23 = string.Empty;
		protected string _currentString24 = string.Empty;
		protected string _currentString25 = string.Empty;
		protected string _currentString26 = string.Empty;
		protected string _currentString27 = string.Empty;
		protected string _currentString28 = string.Empty;
		protected string _currentString29 = string.Empty;
		protected string _currentString30 = string.Empty;
		protected string _currentString31 = string.Empty;
		protected string _currentString32 = string.Empty;
		protected string _currentString33 = string.Empty;
		protected string _currentString34 = string.Empty;
		protected string _currentString35 = string.Empty;
		protected string _currentString36 = string.Empty;
		protected string _currentString37 = string.Empty;
		protected string _currentString38 = string.Empty;
		protected string _currentString39 = string.Empty;
		/// <summary>
		/// String40 is the last current slot, and its check is the last one in both ToString and
		/// the IsDirty expression.
		/// </summary>
		protected string _currentString40 = string.Empty;

		/// <summary>
		/// With a null idx the table definition comes from the global TablesInfo lookup instead of
		/// the index. That way _tableInfo is set whichever way the row was built.
		/// </summary>
		protected internal UDSaleSmallRow(UDSaleSmallRowIdxBase idx) : base(idx)
		{
			// base(idx) runs before this body, so _tableInfo is assigned only after the base
			// constructor has finished. When idx is given, its TableInfo is used even if it is a
			// different instance from the global one. The reference test in
			// IsPersistedFieldValueKnown then accepts, for a loaded row, only fields whose Parent
			// is that same instance.
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = ZenreTix.Data.TablesInfo.GetUDSaleSmallTableInfo();
		}

		/// <summary>
		/// This is the single creation path used by GetFromReader, so any substitution registered
		/// with the factory also applies to rows read from a data reader.
		/// </summary>
		public static UDSaleSmallRow CreateNew()
		{
			// Goes through the class factory rather than the constructor, so a registered subclass
			// can be returned in place of this type. The cast fails if the factory hands back
			// something else.
			return (UDSaleSmallRow)ZenreTix.Factory.ClassFactory.Create(typeof(UDSaleSmallRow));
		}

		/// <summary>
		/// Always returns a row, even when the reader holds no match. In that case the row is left
		/// unloaded, so its persisted id stays at its default.
		/// </summary>
		public static UDSaleSmallRow GetFromReader(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.UDSaleSmallTableInfo tableInfo)
		{
			// The row is created before the id check, so even a reader whose id column is null
			// costs one factory call and yields an object.
			var row = CreateNew();
			// Only load if the row exists
			if (reader[tableInfo.UdsalesmallId] != null)
				row.Load(reader, tableInfo);
			// Only the id column decides whether Load runs. Other columns are not examined first,
			// and when the id column is null the row keeps whatever values CreateNew gave it.
			return row;
		}					

		/// <summary>
		/// The attribute has the generator emit a synchronous GetFromCustomSearch alongside this
		/// method. Keep both signatures in step when editing.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async System.Threading.Tasks.Task<UDSaleSmallRow> GetFromCustomSearchAsync(UDSaleSmallRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			// The query object does all of the work. This method only awaits it and passes the
			// token through, so results, errors and cancellation from ToUDSaleSmallRowAsync reach
			// the caller unchanged.
			return await query.ToUDSaleSmallRowAsync(cancellationToken);
		}

		/// <summary>
		/// Builds a lookup on the primary key index and runs it. How a missing id is reported
		/// depends on ToUDSaleSmallRowAsync.
		/// </summary>
		public static async System.Threading.Tasks.Task<UDSaleSmallRow> GetFromIdxUdsalesmallIdAsync(int udsalesmallId, System.Threading.CancellationToken cancellationToken = default)
		{
			// The given id is wrapped without any check, so 0 or a negative value such as -1 goes
			// straight into the index lookup.
			var query = new UDSaleSmallRow.IdxUdsalesmallId(udsalesmallId);
			// Unlike GetFromCustomSearchAsync, this method has no CreateSyncVersion attribute, so
			// that generator emits no synchronous twin for it.
			return await query.ToUDSaleSmallRowAsync(cancellationToken);
		}
	#endregion Private/protected members

	#region Table accessor properties

	/// <summary>
	/// Callers that hold only the base row type see the table definition here.
	/// IsPersistedFieldValueKnown compares field.Parent against this same value by reference for
	/// rows that are not new.
	/// </summary>
	public override ZenreTix.Data.SQL.TableInfo TableInfo
		{
			// The returned object is the one set in the constructor, and it does not change for
			// the life of the row.
			get { return _tableInfo; }
		}

		/// <summary>
		/// Returns the same _tableInfo as TableInfo, but with the concrete type, so callers can
		/// reach the per-field members such as Long01 without casting.
		/// </summary>
		public ZenreTix.CRM.Data.UDSaleSmallTableInfo UDSaleSmallTableInfo
		{
			// Both properties hand back the same object reference, so comparing them with
			// reference equality is always true.
			get { return _tableInfo; }
		}

		/// <summary>
		/// Defaulting is handed to RowDefaulter, and the strategy picks which defaults are applied.
		/// </summary>
		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
		{
			// The row itself is passed in, so the defaulter changes this instance in place and the
			// method returns no value.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Builds a summary such as "UDSaleSmall [New] [Dirty] (-1) abc, def, ". Only non-empty
		/// current strings are added, each with a trailing ", ". No number fields appear in the
		/// text.
		/// </summary>
		public override string ToString()
		{
			// The text is built with repeated +=, so each non-empty slot allocates a new string.
			// With all forty slots filled, that means over forty intermediate strings per call.
			string str = "UDSaleSmall ";
			// IsNew reads only the persisted id, so a loaded row whose current id was edited is
			// still not labelled [New].
			if (this.IsNew) str += "[New] ";
			// Evaluating IsDirty here runs the full comparison chain whenever the row is clean. In
			// a hot loop, ToString therefore costs more than its output suggests.
			if (this.IsDirty) str += "[Dirty] ";
			// Shows the current id, not the persisted one. A row reset by SetRowAsNew therefore
			// prints (-1).
			str += "(" + this.UdsalesmallId.ToString() + ") ";
			// Slots are printed in number order and empty ones are skipped without a marker, so
			// the position of a value in the text does not show which slot it came from.
			if (_currentString01 != string.Empty) str += _currentString01 + ", ";
			if (_currentString02 != string.Empty) str += _currentString02 + ", ";
			if (_currentString03 != string.Empty) str += _currentString03 + ", ";
			if (_currentString04 != string.Empty) str += _currentString04 + ", ";
			if (_currentString05 != string.Empty) str += _currentString05 + ", ";
			if (_currentString06 != string.Empty) str += _currentString06 + ", ";
			if (_currentString07 != string.Empty) str += _currentString07 + ", ";
			if (_currentString08 != string.Empty) str += _currentString08 + ", ";
			if (_currentString09 != string.Empty) str += _currentString09 + ", ";
			if (_currentString10 != string.Empty) str += _currentString10 + ", ";
			if (_currentString11 != string.Empty) str += _currentString11 + ", ";
			if (_currentString12 != string.Empty) str += _currentString12 + ", ";
			if (_currentString13 != string.Empty) str += _currentString13 + ", ";
			if (_currentString14 != string.Empty) str += _currentString14 + ", ";
			if (_currentString15 != string.Empty) str += _currentString15 + ", ";
			if (_currentString16 != string.Empty) str += _currentString16 + ", ";
			if (_currentString17 != string.Empty) str += _currentString17 + ", ";
			if (_currentString18 != string.Empty) str += _currentString18 + ", ";
			if (_currentString19 != string.Empty) str += _currentString19 + ", ";
			if (_currentString20 != string.Empty) str += _currentString20 + ", ";
			// A value made only of spaces is not equal to string.Empty, so it is printed and shows
			// up as blank text between commas.
			if (_currentString21 != string.Empty) str += _currentString21 + ", ";
			if (_currentString22 != string.Empty) str += _currentString22 + ", ";
			if (_currentString23 != string.Empty) str += _currentString23 + ", ";
			if (_currentString24 != string.Empty) str += _currentString24 + ", ";
			if (_currentString25 != string.Empty) str += _currentString25 + ", ";
			if (_currentString26 != string.Empty) str += _currentString26 + ", ";
			if (_currentString27 != string.Empty) str += _currentString27 + ", ";
			if (_currentString28 != string.Empty) str += _currentString28 + ", ";
			if (_currentString29 != string.Empty) str += _currentString29 + ", ";
			if (_currentString30 != string.Empty) str += _currentString30 + ", ";
			if (_currentString31 != string.Empty) str += _currentString31 + ", ";
			if (_currentString32 != string.Empty) str += _currentString32 + ", ";
			if (_currentString33 != string.Empty) str += _currentString33 + ", ";
			if (_currentString34 != string.Empty) str += _currentString34 + ", ";
			if (_currentString35 != string.Empty) str += _currentString35 + ", ";
			if (_currentString36 != string.Empty) str += _currentString36 + ", ";
			if (_currentString37 != string.Empty) str += _currentString37 + ", ";
			if (_currentString38 != string.Empty) str += _currentString38 + ", ";
			if (_currentString39 != string.Empty) str += _currentString39 + ", ";
			if (_currentString40 != string.Empty) str += _currentString40 + ", ";
			// The result keeps the trailing ", " after the last value. When every string slot is
			// empty, it ends with ") ", as in "UDSaleSmall (42) ".
			return str;
		}
		#endregion Table accessor properties


		#region PrimaryKey get/set

		/// <summary>
		/// Converts the current id to an int parameter for queries keyed on this row. A new row
		/// yields the -1 placeholder set by SetRowAsNew.
		/// </summary>
		protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
		{
			// The value always goes through Convert.ToInt32, so the query parameter is int-typed
			// whatever type the id field itself has. For a row that was reset as new, this gives
			// the parameter -1.
			get { return ZenreTix.Data.S.Parameter(System.Convert.ToInt32(_currentUdsalesmallId)); }
		}

		/// <summary>
		/// Pairs with InnerPrimaryKeyValue: this property names the key column and that one
		/// supplies its value, both taken from this row's own _tableInfo.
		/// </summary>
		protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
		{
			// The field comes from the same _tableInfo instance used for the rights checks, so key
			// lookups and those checks always refer to one table definition.
			get { return _tableInfo.UdsalesmallId; }
		}

		/// <summary>
		/// A row counts as new exactly when its persisted id is 0. Any code that loads or saves
		/// must set a non-zero persisted id, or the row keeps being treated as new.
		/// </summary>
		public override bool IsNew
		{
			// Only the persisted id counts. Changing the current id leaves IsNew as it was, and a
			// persisted id of any non-zero value, even a negative one, makes the row count as
			// existing.
			get { return this._persistedUdsalesmallId == 0; }
		}

		/// <summary>
		/// The persisted id becomes 0, which makes IsNew true. The current id becomes -1, so the
		/// two ids differ and IsDirty turns true even if no other field changed.
		/// </summary>
		public override void SetRowAsNew()
		{
			// Only the id pair is reset. All other current and persisted values stay as they were,
			// so the row keeps its field data while losing its identity.
			this._persistedUdsalesmallId = 0;
			// Because -1 differs from the persisted 0, the first term of IsDirty is false and the
			// row reads as dirty. InnerPrimaryKeyValue also gives -1 until a real id is assigned.
			_currentUdsalesmallId = -1;
			
		}
		#endregion PrimaryKey get/set

		#region Is Dirty

		/// <summary>
		/// True if any current field differs from its persisted value. That includes the id, so a
		/// row reset by SetRowAsNew always reads as dirty.
		/// </summary>
		public override bool IsDirty
		{
			// The && chain stops at the first differing pair, and the id pair is checked first.
			// For example, with current Long05 = 7 and persisted Long05 = 0, that term is false,
			// the whole conjunction is false and the negation returns true. A clean row has to
			// pass all 111 comparisons.
			get
			{
// Strings are compared by value with ==, not by reference. Doubles use exact ==, so a value that
// only differs by rounding still counts as a change.
return !((_currentUdsalesmallId == _persistedUdsalesmallId &&
_currentLong01 == _persistedLong01 &&
_currentLong02 == _persistedLong02 &&
_currentLong03 == _persistedLong03 &&
_currentLong04 == _persistedLong04 &&
_currentLong05 == _persistedLong05 &&
_currentLong06 == _persistedLong06 &&
_currentLong07 == _persistedLong07 &&
_currentLong08 == _persistedLong08 &&
_currentLong09 == _persistedLong09 &&
_currentLong10 == _persistedLong10 &&
_currentLong11 == _persistedLong11 &&
_currentLong12 == _persistedLong12 &&
_currentLong13 == _persistedLong13 &&
_currentLong14 == _persistedLong14 &&
_currentLong15 == _persistedLong15 &&
_currentLong16 == _persistedLong16 &&
_currentLong17 == _persistedLong17 &&
_currentLong18 == _persistedLong18 &&
_currentLong19 == _persistedLong19 &&
_currentLong20 == _persistedLong20 &&
_currentLong21 == _persistedLong21 &&
_currentLong22 == _persistedLong22 &&
_currentLong23 == _persistedLong23 &&
_currentLong24 == _persistedLong24 &&
_currentLong25 == _persistedLong25 &&
_currentLong26 == _persistedLong26 &&
_currentLong27 == _persistedLong27 &&
_currentLong28 == _persistedLong28 &&
_currentLong29 == _persistedLong29 &&
_currentLong30 == _persistedLong30 &&
_currentLong31 == _persistedLong31 &&
_currentLong32 == _persistedLong32 &&
_currentLong33 == _persistedLong33 &&
_currentLong34 == _persistedLong34 &&
_currentLong35 == _persistedLong35 &&
_currentLong36 == _persistedLong36 &&
_currentLong37 == _persistedLong37 &&
_currentLong38 == _persistedLong38 &&
_currentLong39 == _persistedLong39 &&
_currentLong40 == _persistedLong40 &&
_currentLong41 == _persistedLong41 &&
_currentLong42 == _persistedLong42 &&
_currentLong43 == _persistedLong43 &&
_currentLong44 == _persistedLong44 &&
_currentLong45 == _persistedLong45 &&
_currentLong46 == _persistedLong46 &&
_currentLong47 == _persistedLong47 &&
_currentLong48 == _persistedLong48 &&
_currentLong49 == _persistedLong49 &&
_currentLong50 == _persistedLong50 &&
_currentLong51 == _persistedLong51 &&
_currentLong52 == _persistedLong52 &&
_currentLong53 == _persistedLong53 &&
_currentLong54 == _persistedLong54 &&
_currentLong55 == _persistedLong55 &&
_currentLong56 == _persistedLong56 &&
_currentLong57 == _persistedLong57 &&
_currentLong58 == _persistedLong58 &&
_currentLong59 == _persistedLong59 &&
_currentLong60 == _persistedLong60 &&
_currentString01 == _persistedString01 &&
_currentString02 == _persistedString02 &&
_currentString03 == _persistedString03 &&
_currentString04 == _persistedString04 &&
_currentString05 == _persistedString05 &&
_currentString06 == _persistedString06 &&
_currentString07 == _persistedString07 &&
_currentString08 == _persistedString08 &&
_currentString09 == _persistedString09 &&
_currentString10 == _persistedString10 &&
_currentString11 == _persistedString11 &&
_currentString12 == _persistedString12 &&
_currentString13 == _persistedString13 &&
_currentString14 == _persistedString14 &&
_currentString15 == _persistedString15 &&
_currentString16 == _persistedString16 &&
_currentString17 == _persistedString17 &&
_currentString18 == _persistedString18 &&
_currentString19 == _persistedString19 &&
_currentString20 == _persistedString20 &&
_currentString21 == _persistedString21 &&
_currentString22 == _persistedString22 &&
_currentString23 == _persistedString23 &&
_currentString24 == _persistedString24 &&
_currentString25 == _persistedString25 &&
_currentString26 == _persistedString26 &&
_currentString27 == _persistedString27 &&
_currentString28 == _persistedString28 &&
_currentString29 == _persistedString29 &&
_currentString30 == _persistedString30 &&
_currentString31 == _persistedString31 &&
_currentString32 == _persistedString32 &&
_currentString33 == _persistedString33 &&
_currentString34 == _persistedString34 &&
_currentString35 == _persistedString35 &&
_currentString36 == _persistedString36 &&
_currentString37 == _persistedString37 &&
_currentString38 == _persistedString38 &&
_currentString39 == _persistedString39 &&
_currentString40 == _persistedString40 &&
_currentDouble01 == _persistedDouble01 &&
_currentDouble02 == _persistedDouble02 &&
_currentDouble03 == _persistedDouble03 &&
_currentDouble04 == _persistedDouble04 &&
_currentDouble05 == _persistedDouble05 &&
_currentDouble06 == _persistedDouble06 &&
_currentDouble07 == _persistedDouble07 &&
_currentDouble08 == _persistedDouble08 &&
_currentDouble09 == _persistedDouble09 &&
_currentDouble10 == _persistedDouble10));			

			}
		}
		#endregion Is Dirty
	}
}
