/*
 * Adapts an address row to the formatter's abstract address contract, reading every property
 * straight from the row. The text setters compare the incoming value with the row's persisted
 * value and write only when they differ, while AtypeIdx and OwnerId are written unconditionally.
 */
using System;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;

namespace ZenreTix.CRM.Globalization
{
	/// <summary>
	/// Represents an address
	/// </summary>
	public class AddressData : AddressFormatter.AddressData
	{
		/// <summary>
		/// Every property reads from and writes to this row; nothing is cached in the wrapper.
		/// </summary>
		private readonly AddressRow _addressRow;


		/// <summary>
		/// The row is not checked for null here, so a null row fails only at the first property
		/// access.
		/// </summary>
		internal AddressData(AddressRow addressRow)
		{
			_addressRow = addressRow;
		}


		/// <summary>
		/// Returns true when the value differs from the persisted one, using an ordinal,
		/// case-sensitive comparison: persisted "Main St" and value "Main St" gives false, so the
		/// setter skips the write, while "main st" gives true. A persisted value that is not a
		/// string becomes null through the as cast.
		/// </summary>
		private bool IsChanging(ZenreTix.Data.SQL.FieldInfo field, String value)
		{
			// PersistedFieldValue is altered BEFORE Entity.IsDirty is altered. 
			// So we need to check the PersistedFieldValue here, as the Entity IsDirty system 
			// fails when changing the same value multiple times 

			return _addressRow.GetPersistedFieldValue(field) as string != value;
		}

		override public string Address1 {
			get { return _addressRow.Address1; }
			set {
				if(IsChanging(_addressRow.AddressTableInfo.Address1, value))
					_addressRow.Address1 = value;
			}
		}

		override public string Address2 {
			get { return _addressRow.Address2; }
			set {
				if(IsChanging(_addressRow.AddressTableInfo.Address2, value))
					_addressRow.Address2 = value;
			}
		}

		override public string Address3 {
			get { return _addressRow.Address3; }
			set {
				if(IsChanging(_addressRow.AddressTableInfo.Address3, value))
					_addressRow.Address3 = value;
			}
		}

		override public AddressType AtypeIdx {
			get { return _addressRow.AtypeIdx; }
			// Unlike the text properties, this setter has no IsChanging check.
			set { _addressRow.AtypeIdx = value; }
		}

		override public String City {
			get { return _addressRow.City; }
			set {
				if(IsChanging(_addressRow.AddressTableInfo.City, value))
					_addressRow.City = value;
			}
		}

		override public String County {
			get { return _addressRow.County; }
			set {
				if(IsChanging(_addressRow.AddressTableInfo.County, value))
					_addressRow.County = value;
			}
		}

		override public int OwnerId {
			get { return _addressRow.OwnerId; }
			set { _addressRow.OwnerId = value; }
		}

		override public String State {
			get { return _addressRow.State; }
			set {
				if(IsChanging(_addressRow.AddressTableInfo.State, value))
					_addressRow.State = value;
			}
		}

		override public String Zipcode {
			get { return _addressRow.Zipcode; }
			set {
				if(IsChanging(_addressRow.AddressTableInfo.Zipcode, value))
					_addressRow.Zipcode = value;
			}
		}
	}
}
