/*
 * Holds two fixed constants, a conceptual database name and a schema version number, in a class
 * excluded from code coverage.
 */
using System.Diagnostics.CodeAnalysis;

using ZenreTix.CD.DSL;

#pragma warning disable 1522
#pragma warning disable 162

namespace ZenreTix.Data.Dictionary
{
    [ExcludeFromCodeCoverage]
	public sealed class DictionaryVersion
	{
		public const string ConceptualDatabase = "SoCdd";
		public const int SchemaVersion = 888;
	}
}
