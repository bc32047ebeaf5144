/*
 * Lets code outside this assembly obtain the dictionary table descriptions, whose constructors are
 * internal. Each getter returns a new instance on every call.
 */
using ZenreTix.Data.Dictionary.Meta;

namespace ZenreTix.Data.Dictionary
{
	public sealed class DictionaryTablesInfo
	{
		/// <summary>
		/// The private constructor keeps the class from being instantiated; it only holds static
		/// getters.
		/// </summary>
		private DictionaryTablesInfo()
		{
		}

		/// <summary>
		/// Nothing is cached here, so two calls give two table objects, and their lazily created
		/// FieldInfo instances are distinct too.
		/// </summary>
		public static ConceptualDatabaseTableInfo GetConceptualDatabaseTableInfo()
		{
			return new ConceptualDatabaseTableInfo();
		}

		public static ConceptualTableTableInfo GetConceptualTableTableInfo()
		{
			return new ConceptualTableTableInfo();
		}

		public static ConceptualFieldTableInfo GetConceptualFieldTableInfo()
		{
			return new ConceptualFieldTableInfo();
		}

		public static PhysicalSchemaTableInfo GetPhysicalSchemaTableInfo()
		{
			return new PhysicalSchemaTableInfo();
		}
		public static PhysicalDatabaseTableInfo GetPhysicalDatabaseTableInfo()
		{
			return new PhysicalDatabaseTableInfo();
		}

		public static PhysicalTableTableInfo GetPhysicalTableTableInfo()
		{
			return new PhysicalTableTableInfo();
		}

		public static PhysicalFieldTableInfo GetPhysicalFieldTableInfo()
		{
			return new PhysicalFieldTableInfo();
		}

		public static IndexTableInfo GetIndexTableInfo()
		{
			return new IndexTableInfo();
		}

		public static IndexFieldTableInfo GetIndexFieldTableInfo()
		{
			return new IndexFieldTableInfo();
		}

		public static RelationshipTableInfo GetRelationshipTableInfo()
		{
			return new RelationshipTableInfo();
		}
	}
}
