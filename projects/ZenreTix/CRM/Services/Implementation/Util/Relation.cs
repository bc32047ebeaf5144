/*
 * Creates relation rows between persons and contacts, with one method for each source/destination
 * pairing, using table id 5 for contacts and 6 for persons. Each method first searches for a
 * relation with the same source table, destination table, source record, destination record and
 * relation definition id. It writes a new row only when none exists, so repeated calls with the
 * same arguments save at most once.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Services.Implementation.Util;

public class Relation
{
	/// <summary>
	/// Same value as the literal 5 the methods below use for the contact end of a relation.
	/// </summary>
	private const short _contactTableId = 5;

	/// <summary>
	/// Same value as the literal 6 the methods below use for the person end of a relation.
	/// </summary>
	private const short _personTableId = 6;

	/// <summary>
	/// Direction matters: a relation from person 10 to person 20 does not match a search for 20 to
	/// 10, so calling with swapped ids saves a second row.
	/// </summary>
	public void AddPersonRelation(int sourcePersonId, int targetPersonId, int relDefId, string relComment)
	{
		RelationsRow.CustomSearch customSearch = new RelationsRow.CustomSearch();
		customSearch.Restriction = customSearch.TableInfo.SourceTable.Equal(S.Parameter(6)).And(customSearch.TableInfo.DestinationTable.Equal(S.Parameter(6))).And(customSearch.TableInfo.SourceRecord.Equal(S.Parameter(sourcePersonId)))
			.And(customSearch.TableInfo.DestinationRecord.Equal(S.Parameter(targetPersonId)))
			.And(customSearch.TableInfo.ReldefId.Equal(S.Parameter(relDefId)));
		// The conversion yields a row for the search. IsNew being set means no stored relation
		// matched all five conditions.
		RelationsRow relationsRow = (RelationsRow)customSearch;
		// An existing match is left as it is, so a different relComment on a repeat call is never
		// written.
		if (relationsRow.IsNew)
		{
			relationsRow.SourceTable = 6;
			relationsRow.DestinationTable = 6;
			relationsRow.SourceRecord = sourcePersonId;
			relationsRow.DestinationRecord = targetPersonId;
			relationsRow.ReldefId = relDefId;
			relationsRow.Relcomment = relComment;
			relationsRow.Save();
		}
	}

	/// <summary>
	/// Same find-or-create steps as AddPersonRelation, with both ends in the contact table (5).
	/// </summary>
	public void AddContactRelation(int sourceContactId, int targetContactId, int relDefId, string relComment)
	{
		RelationsRow.CustomSearch customSearch = new RelationsRow.CustomSearch();
		customSearch.Restriction = customSearch.TableInfo.SourceTable.Equal(S.Parameter(5)).And(customSearch.TableInfo.DestinationTable.Equal(S.Parameter(5))).And(customSearch.TableInfo.SourceRecord.Equal(S.Parameter(sourceContactId)))
			.And(customSearch.TableInfo.DestinationRecord.Equal(S.Parameter(targetContactId)))
			.And(customSearch.TableInfo.ReldefId.Equal(S.Parameter(relDefId)));
		RelationsRow relationsRow = (RelationsRow)customSearch;
		if (relationsRow.IsNew)
		{
			relationsRow.SourceTable = 5;
			relationsRow.DestinationTable = 5;
			relationsRow.SourceRecord = sourceContactId;
			relationsRow.DestinationRecord = targetContactId;
			relationsRow.ReldefId = relDefId;
			relationsRow.Relcomment = relComment;
			relationsRow.Save();
		}
	}

	/// <summary>
	/// The source is a contact (5) and the destination a person (6). AddPersonToContactRelation is
	/// the mirror case and writes a separate row.
	/// </summary>
	public void AddContactToPersonRelation(int sourceContactId, int targetPersonId, int relDefId, string relComment)
	{
		RelationsRow.CustomSearch customSearch = new RelationsRow.CustomSearch();
		customSearch.Restriction = customSearch.TableInfo.SourceTable.Equal(S.Parameter(5)).And(customSearch.TableInfo.DestinationTable.Equal(S.Parameter(6))).And(customSearch.TableInfo.SourceRecord.Equal(S.Parameter(sourceContactId)))
			.And(customSearch.TableInfo.DestinationRecord.Equal(S.Parameter(targetPersonId)))
			.And(customSearch.TableInfo.ReldefId.Equal(S.Parameter(relDefId)));
		RelationsRow relationsRow = (RelationsRow)customSearch;
		if (relationsRow.IsNew)
		{
			relationsRow.SourceTable = 5;
			relationsRow.DestinationTable = 6;
			relationsRow.SourceRecord = sourceContactId;
			relationsRow.DestinationRecord = targetPersonId;
			relationsRow.ReldefId = relDefId;
			relationsRow.Relcomment = relComment;
			relationsRow.Save();
		}
	}

	/// <summary>
	/// The source is a person (6) and the destination a contact (5). It does not match rows written
	/// by AddContactToPersonRelation for the same two ids.
	/// </summary>
	public void AddPersonToContactRelation(int sourcePersonId, int targetContactId, int relDefId, string relComment)
	{
		RelationsRow.CustomSearch customSearch = new RelationsRow.CustomSearch();
		customSearch.Restriction = customSearch.TableInfo.SourceTable.Equal(S.Parameter(6)).And(customSearch.TableInfo.DestinationTable.Equal(S.Parameter(5))).And(customSearch.TableInfo.SourceRecord.Equal(S.Parameter(sourcePersonId)))
			.And(customSearch.TableInfo.DestinationRecord.Equal(S.Parameter(targetContactId)))
			.And(customSearch.TableInfo.ReldefId.Equal(S.Parameter(relDefId)));
		RelationsRow relationsRow = (RelationsRow)customSearch;
		if (relationsRow.IsNew)
		{
			relationsRow.SourceTable = 6;
			relationsRow.DestinationTable = 5;
			relationsRow.SourceRecord = sourcePersonId;
			relationsRow.DestinationRecord = targetContactId;
			relationsRow.ReldefId = relDefId;
			relationsRow.Relcomment = relComment;
			relationsRow.Save();
		}
	}
}
