using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Globalization
{
	/// <summary>
	/// Provides methods for formatting contact names
	/// </summary>
	public static class ContactNameFormatter
	{
		/// <summary>
		/// Formats the source contacts full name. This method uses Name and Department. 
		/// </summary>
		/// <param name="entity">The contact to format the name for.</param>
		public static string GetFullName(this Contact entity)
		{
			return GetFullName(entity.Row);
		}

		/// <summary>
		/// Formats the source contact's full name. This method uses Name and Department.
		/// </summary>
		/// <param name="row">The contact to format the name for.</param>
		public static string GetFullName(this ContactRow row)
		{
			return GetFullName(row.Name, row.Department);
		}

		/// <summary>
		/// Creates a station formatted fullname based on the supplied name and department
		/// </summary>
		/// <param name="name">The name of the contact</param>
		/// <param name="department">The department to use</param>
		/// <returns>A combined, station formatted name of the provided parameters</returns>
		public static string GetFullName(string name, string department)
		{
			// A department of only whitespace is ignored; a null or empty name returns the name as
			// is, even with a department. For example "Acme" and "Sales" give "Acme, Sales".
			if (!name.IsNullOrEmpty() && department != null && department.Trim() != string.Empty)
			{
				return (name + ", " + department).Trim();
			}
			// Returns null for a null name.
			return name?.Trim();
		}
	}
}
