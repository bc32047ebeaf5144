/*
 * Describes the soap_access table's four columns as field descriptors. The constructor creates
 * them against this table and registers them with the base class, and properties hand them out.
 * Definition caches the table's dictionary entry after the first lookup through the current
 * QuadaDor.
 */
#pragma warning disable 1591, 1572, 1573
namespace ZenreTix.CRM.Data {
using System.Diagnostics.CodeAnalysis;
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

/// <summary>
/// Provides generated meta data for the soap_access table in the ZenreTix.CRM database
/// </summary>
[DatabaseTable("soap_access")]
[ExcludeFromCodeCoverage]
public class SoapAccessTableInfo: TableInfo {

	public const string DictionaryTableName = "soap_access";
	public int DictionaryTableNumber { get { return Definition.TableNumber; } }

	[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
	public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

	private SoTable _definition;
	private object _defLock = new object();

	public override SoTable Definition {
		get {
			// No locking happens once the definition is cached; the lock is entered only while the
			// field is still null.
			if (_definition == null)
				lock (_defLock)
					_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
			return _definition;
		}
	}

	[DatabaseField("id")]
	readonly Int32FieldInfo _soapAccessId;
	[DatabaseField("address_from")]
	readonly StringFieldInfo _addressFrom;
	[DatabaseField("address_to")]
	readonly StringFieldInfo _addressTo;
	[DatabaseField("type")]
	readonly Int32FieldInfo _type;

	internal SoapAccessTableInfo() : base(DictionaryTableName) {
		_soapAccessId = new Int32FieldInfo(this, FieldDataType.Integer, "id");
		_addressFrom = new StringFieldInfo(this, FieldDataType.FixedLengthText, "address_from");
		_addressTo = new StringFieldInfo(this, FieldDataType.FixedLengthText, "address_to");
		// type is held in an Int32FieldInfo but built with the PickList data type, so the
		// descriptor's class and its dictionary data type differ.
		_type = new Int32FieldInfo(this, FieldDataType.PickList, "type");

		RegisterFields(_soapAccessId, _addressFrom, _addressTo, _type);
	}

	public Int32FieldInfo SoapAccessId { get { return _soapAccessId; } }

	public StringFieldInfo AddressFrom { get { return _addressFrom; } }

	public StringFieldInfo AddressTo { get { return _addressTo; } }

	public Int32FieldInfo Type { get { return _type; } }


}
}
#pragma warning restore 1591, 1572, 1573
