/*
 * Turns contact and person rows, or a person reader, into dictionaries keyed by field name,
 * leaving out fields whose definition is marked IsEjournalExtraField. It also builds minimal
 * contact and person dictionaries for import. Related tables are stored under the table name as
 * arrays of dictionaries, and the get and set helpers only touch the first element of that array.
 */
namespace ZenreTix.CRM.Import
{
	using System.Collections.Generic;
	using System.Linq;
	using ZenreTix.CRM.Rows;
	using ZenreTix.Data;
	using ZenreTix.CRM.Data;
	using System.Data;

	/// <summary>
	/// Plain holder pairing a contact id with a person id, with no logic of its own.
	/// </summary>
	public class ContactPersonIdItem
	{
		private int _ContactId;
		private int _PersonId;

		public int PersonId
		{
			get { return _PersonId; }
			set { _PersonId = value; }
		}

		public int ContactId
		{
			get { return _ContactId; }
			set { _ContactId = value; }
		}
	}

	public static class ContactToDictionaryConverter
	{

		public static Dictionary<string, object> ContactToDictionary(ContactRow contact)
		{
			// ToDictionary throws if two included fields share a name; each value comes from
			// calling GetFieldValue with the field info.
			return contact.TableInfo.All
				.Where(fi => !fi.Definition.IsEjournalExtraField)
				.ToDictionary(fi => fi.Name, contact.GetFieldValue);
		}

		public static Dictionary<string, object> PersonToDictionary(PersonRow person)
		{
			return person.TableInfo.All
				.Where(fi => !fi.Definition.IsEjournalExtraField)
				.ToDictionary(fi => fi.Name, person.GetFieldValue);
		}

		public static Dictionary<string, object> PersonReaderToDictionary(SoDataReader reader, PersonTableInfo pt)
		{
			// Same filter as PersonToDictionary, but values are read through the reader instead of
			// a row.
			return pt.All
				.Where(fi => !fi.Definition.IsEjournalExtraField)
				.ToDictionary(fi => fi.Name, reader.GetFieldValue);
		}

		public static object GetRelatedFieldValue(string relatedTableName, string relatedFieldName, Dictionary<string, object> entity)
		{
			if (!entity.ContainsKey(relatedTableName))
			{
				// Even a read leaves this side effect: a missing related table is added to the
				// entity as an empty array.
				entity[relatedTableName] = new Dictionary<string, object>[0];
			}
			Dictionary<string, object>[] array = entity[relatedTableName] as Dictionary<string, object>[];
			// An empty string, not null, is returned when there is no related row or the first row
			// lacks the field.
			if (!array.Any() || !array[0].ContainsKey(relatedFieldName))
			{
				return "";
			}
			return array[0][relatedFieldName];
		}

		/// <summary>
		/// Returns false when no related row existed and one had to be created, and true when the
		/// existing first row was updated in place.
		/// </summary>
		public static bool SetRelatedFieldValue(object value, string relatedTableName, string relatedFieldName, Dictionary<string, object> entity)
		{
			if (!entity.ContainsKey(relatedTableName))
			{
				entity[relatedTableName] = new Dictionary<string, object>[0];
			}
			var hasValue = true;

			Dictionary<string, object>[] array = entity[relatedTableName] as Dictionary<string, object>[];
			if (!array.Any())
			{
				array = new[] { new Dictionary<string, object>() };
				hasValue = false;
			}
			array[0][relatedFieldName] = value;
			// Stored back because the array may have been replaced by the new one-element array.
			entity[relatedTableName] = array;
			return hasValue;
		}

		/// <summary>
		/// Creates an empty contact dictionary with only a name. Which can then be imported into ZenreTix.
		/// </summary>
		public static Dictionary<string,object> ContactDictionary(string name, string departement, string erpKey, ErpActorType actorType, int erpConnectionId)
		{
			var res = new Dictionary<string, object>();
			res["name"] = name;
			res["department"] = departement;
			if (!string.IsNullOrEmpty(erpKey))
			{
				var internalKey = new Dictionary<string, object>();
				// Both keys are one-element arrays, the same related-table layout that
				// GetRelatedFieldValue reads.
				internalKey["tableId"] = QuadaDor.GetCurrent().Dictionary["contact"].TableNumber;
				res["internalkey"] = new[] { internalKey };

				var externalKey = new Dictionary<string, object>();
				externalKey["ActorType"] = actorType;
				externalKey["ErpKey"] = erpKey;
				externalKey["ErpConnectionId"] = erpConnectionId;
				res["externalkey"] = new[] { externalKey };
			}
			return res;
		}

		/// <summary>
		/// Creates an empty person dictionary with only a rank and keys. Which can then be imported into ZenreTix.
		/// </summary>
		public static Dictionary<string, object> PersonDictionary(int rank, string erpKey, string parentErpKey, ErpActorType actorType, int erpConnectionId)
		{
			var res = new Dictionary<string, object>();
			// Any rank below zero leaves the "rank" key out; the overload without a rank passes -1
			// for this.
			if (rank > -1)
			{
				res["rank"] = rank;
			}
			if (!string.IsNullOrEmpty(erpKey))
			{
				var internalKey = new Dictionary<string, object>();
				internalKey["tableId"] = QuadaDor.GetCurrent().Dictionary["person"].TableNumber;
				res["internalkey"] = new[] { internalKey };

				var externalKey = new Dictionary<string, object>();
				externalKey["ActorType"] = actorType;
				externalKey["ErpKey"] = erpKey;
				externalKey["ErpConnectionId"] = erpConnectionId;
				res["externalkey"] = new[] { externalKey };

				// ToInt32 parses the parent key, so "42" gives 42, a null key gives 0, and
				// non-numeric text throws FormatException.
				res["contact_id"] = System.Convert.ToInt32(parentErpKey);
			}
			return res;
		}

		/// <summary>
		/// Creates an empty person dictionary with only keys. Which can then be imported into ZenreTix.
		/// </summary>
		public static Dictionary<string, object> PersonDictionary(string erpKey, string parentErpKey, ErpActorType actorType, int erpConnectionId)
		{
			return PersonDictionary(-1, erpKey, parentErpKey, actorType, erpConnectionId);
		}
	}
}
