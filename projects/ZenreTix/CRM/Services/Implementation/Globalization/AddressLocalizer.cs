/*
 * Copies values between a FormattedAddress (rows of named fields) and jagged LocalizedField
 * arrays, and converts address rows to and from StructuredAddress. UpdateFormattedAddress first
 * matches fields by name. It falls back to matching by row and column position only when no name
 * matched at all. The To... methods flatten a FormattedAddress into LocalizedField arrays row by
 * row.
 */
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Exceptions;
using System;
using System.Collections;

namespace ZenreTix.CRM.Services.Implementation.Globalization
{
	public class AddressLocalizer
	{
		public AddressLocalizer()
		{
		}

		public static void UpdateFormattedAddress(FormattedAddress formattedAddress, LocalizedField[][] localizedArray)
		{
			// Either argument being null makes the update a no-op rather than an error.
			if (localizedArray == null || formattedAddress == null)
			{
				return;
			}
			try
			{
				if (!AddressLocalizer.CopyMatchingFields(formattedAddress, localizedArray))
				{
					AddressLocalizer.CopyMatchingPositions(formattedAddress, localizedArray);
				}
			}
			catch (Exception exception)
			{
				// Any failure during copying, such as a missing index or a null row, is rethrown
				// wrapped with the original as inner exception.
				throw new SoException("Formatted address had wrong format", exception);
			}
		}

		/// <summary>
		/// Builds a name-to-field map across all rows; when names repeat, the last field wins.
		/// Returns true if at least one localized field's value was copied, which is what
		/// suppresses the positional fallback.
		/// </summary>
		private static bool CopyMatchingFields(FormattedAddress formattedAddress, LocalizedField[][] localizedArray)
		{
			bool flag = false;
			IFormattedField value;
			System.Collections.Generic.Dictionary<string, IFormattedField> strs = new System.Collections.Generic.Dictionary<string, IFormattedField>();
			for (int i = 0; i < formattedAddress.Count; i++)
			{
				for (int j = 0; j < formattedAddress[i].Count; j++)
				{
					IFormattedField formattedField = formattedAddress[i][j];
					strs[formattedField.Name] = formattedField;
				}
			}
			for (int k = 0; k < (int)localizedArray.Length; k++)
			{
				if (localizedArray[k] != null)
				{
					for (int l = 0; l < (int)localizedArray[k].Length; l++)
					{
						LocalizedField localizedField = localizedArray[k][l];
						if (localizedField != null && !string.IsNullOrEmpty(localizedField.Name) && strs.TryGetValue(localizedField.Name, out value))
						{
							value.Value = localizedField.Value;
							flag = true;
						}
					}
				}
			}
			return flag;
		}

		private static void CopyMatchingPositions(FormattedAddress formattedAddress, LocalizedField[][] localizedArray)
		{
			// Both loops stop at the shorter side. For example, with 3 address rows and 2
			// localized rows, only rows 0 and 1 are copied, and extra fields in a row are likewise
			// ignored.
			for (int i = 0; i < Math.Min(formattedAddress.Count, (int)localizedArray.Length); i++)
			{
				if (localizedArray[i] != null)
				{
					for (int j = 0; j < Math.Min(formattedAddress[i].Count, (int)localizedArray[i].Length); j++)
					{
						if (localizedArray[i][j] != null)
						{
							formattedAddress[i][j].Value = localizedArray[i][j].Value;
						}
					}
				}
			}
		}

		public static LocalizedField[][] ToLocalizedFieldArray(FormattedAddress formattedAddress)
		{
			ArrayList arrayLists = new ArrayList();
			foreach (FormattedFields formattedAddress1 in formattedAddress)
			{
				arrayLists.Add(AddressLocalizer.ToLocalizedFieldList(formattedAddress1));
			}
			// ArrayList.ToArray(Type) builds a real LocalizedField[][], so the cast succeeds.
			return (LocalizedField[][])arrayLists.ToArray(typeof(LocalizedField[]));
		}

		public static LocalizedField[] ToLocalizedFieldList(FormattedFields formattedFields)
		{
			ArrayList arrayLists = new ArrayList();
			foreach (IFormattedField formattedField in formattedFields)
			{
				arrayLists.Add(AddressLocalizer.ToLocalizedField(formattedField));
			}
			return (LocalizedField[])arrayLists.ToArray(typeof(LocalizedField));
		}

		public static LocalizedField ToLocalizedField(IFormattedField formattedField)
		{
			LocalizedField localizedField = new LocalizedField()
			{
				Label = formattedField.Label,
				Name = formattedField.Name,
				Tooltip = formattedField.Tooltip,
				Value = formattedField.Value,
				ValueLength = formattedField.ValueLength,
				AddressType = formattedField.AddressType.ToString()
			};
			return localizedField;
		}

		public static StructuredAddress ToStructuredCarrier(AddressRow address)
		{
			if (address == null)
			{
				return null;
			}
			StructuredAddress structuredAddress = new StructuredAddress()
			{
				Address1 = address.Address1,
				Address2 = address.Address2,
				Address3 = address.Address3,
				City = address.City,
				County = address.County,
				Zipcode = address.Zipcode,
				State = address.State,
				AtypeIdx = address.AtypeIdx
			};
			return structuredAddress;
		}

        /// <summary>
        /// Copies the address fields onto the given row and returns that same row. A null address
        /// leaves the row unchanged. AtypeIdx is not written back, so the row keeps its existing
        /// address type.
        /// </summary>
        public static AddressRow FromStructuredCarrier(StructuredAddress address, AddressRow row) {
			if (address != null)
			{
				row.Address1 = address.Address1;
				row.Address2 = address.Address2;
				row.Address3 = address.Address3;
				row.City = address.City;
				row.County = address.County;
				row.Zipcode = address.Zipcode;
				row.State = address.State;
			}
            return row;
		}
	}
}
