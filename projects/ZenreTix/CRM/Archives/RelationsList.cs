/*
 * Loads the relations that touch one contact into an in-memory list, one item per result row. A
 * query object builds eight SELECTs over the relation table and combines them as one union. The
 * eight cover each pairing of contact or person at the two ends, each matched once on the source
 * side and once on the destination side. Every branch fills the same seventeen columns, and typed
 * null parameters stand in where a branch has no person at an end. ToRelationsListAsync runs the
 * union, hands the open reader to the list's loader, and then closes the reader and the
 * connection. The contact id must be set before the selects are built, because each branch copies
 * it into a parameter at build time.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Lists;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Archives;

public sealed class RelationsList : ListBase<RelationsList.RelationsListQuery, RelationsListItem>
{
    /// <summary>
    /// The constructor is internal, so lists are created inside this assembly, as
    /// ToRelationsListAsync does.
    /// </summary>
    internal RelationsList() { }
    /// <summary>
    /// Consumes the reader to its end and adds one item per row. Each item is built from the
    /// current row together with the query that produced it.
    /// </summary>
    protected override async Task OnLoadAsync(RelationsListQuery query, SoDataReader reader, CancellationToken cancellationToken)
    {
        while (await reader.ReadAsync(cancellationToken))
        {
            ListCollection.Add(new RelationsListItem(query, reader));
        }
    }

    /// <summary>
    /// Gets the Relation List Item identified by relationId
    /// </summary>
    public RelationsListItem GetRelationListItem(int relationId)
    {
        // A linear scan that returns the first item whose RelationId matches. It returns null when
        // nothing matches or the list is empty, and a later item with the same id is never
        // returned.
        for (int i = 0; i < ListCollection.Count; i++)
        {
            if (ListCollection[i].RelationId == relationId)
            {
                return ListCollection[i];
            }
        }

        return null;
    }

    /// <summary>
    /// An abstract base for relation queries. FromContact is the concrete subclass that supplies
    /// the contact id and triggers building the union.
    /// </summary>
    public abstract class RelationsListQuery : TableExpression
    {
        protected RelationsTableInfo _r;
        /// <summary>
        /// Two contact and two person table infos are obtained separately. This lets one select
        /// join the contact view, or the person table, to both ends of a relation, or to a person
        /// and that person's own contact.
        /// </summary>
        protected ContactTableInfo _c1;
        protected ContactTableInfo _c2;
        protected RelationDefinitionTableInfo _rd;
        protected AssociateTableInfo _a;
        protected PersonTableInfo _p1;
        protected PersonTableInfo _p2;
        /// <summary>
        /// This is the contact whose relations are listed. It is copied into SQL parameters when
        /// the selects are built, so changing it afterwards does not alter branches already built.
        /// </summary>
        protected int _contactid;
        // Alias parameters
        protected Parameter _param_p1Id;
        protected Parameter _param_p1first;
        protected Parameter _param_p1last;
        protected Parameter _param_p2Id;
        protected Parameter _param_p2first;
        protected Parameter _param_p2last;

        internal RelationsListQuery()
        {
            // Prepares the table infos, null parameters and aliases, but builds no selects. A
            // derived constructor must call ParseQueryStructure after it sets _contactid.
            InitializeClassMembers();
        }

        /// <summary>
        /// Also resets _contactid to 0. The base constructor runs before a derived constructor
        /// body, so FromContact's assignment happens after this reset.
        /// </summary>
        internal void InitializeClassMembers()
        {
            _r = TablesInfo.GetRelationsTableInfo();
            _c1 = TablesInfo.GetContactTableInfo();
            _c2 = TablesInfo.GetContactTableInfo();
            _rd = TablesInfo.GetRelationDefinitionTableInfo();
            _a = TablesInfo.GetAssociateTableInfo();
            _p1 = TablesInfo.GetPersonTableInfo();
            _p2 = TablesInfo.GetPersonTableInfo();
            _contactid = 0;

            // These are typed DBNull parameters that occupy the person columns in branches with no
            // person at that end. Matching the data types here, and the aliases in
            // CreateAliasOnFields, keeps each union column consistent across all eight branches.
            _param_p1Id = S.Parameter((object)DBNull.Value);
            _param_p1Id.DataType = FieldDataType.Integer;
            _param_p1first = S.Parameter(DBNull.Value);
            _param_p1first.DataType = FieldDataType.String;
            _param_p1last = S.Parameter(DBNull.Value);
            _param_p1last.DataType = FieldDataType.String;
            _param_p2Id = S.Parameter(DBNull.Value);
            _param_p2Id.DataType = FieldDataType.Integer;
            _param_p2first = S.Parameter(DBNull.Value);
            _param_p2first.DataType = FieldDataType.String;
            _param_p2last = S.Parameter(DBNull.Value);
            _param_p2last.DataType = FieldDataType.String;

            // This must come after the table infos and parameters are created, because it writes
            // aliases onto those objects.
            CreateAliasOnFields();
        }
        /// <summary>
        /// Gives each end its own column names, for example c1name and c2name, so the paired table
        /// infos do not yield duplicate names in one select. Each parameter takes the alias of the
        /// person field it replaces.
        /// </summary>
        internal void CreateAliasOnFields()
        {
            _c1.ContactId.Alias.Name = "c1Id";
            _c1.Name.Alias.Name = "c1name";
            _c1.Department.Alias.Name = "c1dept";
            _c2.ContactId.Alias.Name = "c2Id";
            _c2.Name.Alias.Name = "c2name";
            _c2.Department.Alias.Name = "c2dept";
            _p1.PersonId.Alias.Name = "p1Id";
            _p1.Firstname.Alias.Name = "p1first";
            _p1.Lastname.Alias.Name = "p1last";
            _p2.PersonId.Alias.Name = "p2Id";
            _p2.Firstname.Alias.Name = "p2first";
            _p2.Lastname.Alias.Name = "p2last";
            _param_p1Id.Alias.Name = "p1Id";
            _param_p1first.Alias.Name = "p1first";
            _param_p1last.Alias.Name = "p1last";
            _param_p2Id.Alias.Name = "p2Id";
            _param_p2first.Alias.Name = "p2first";
            _param_p2last.Alias.Name = "p2last";
        }

        /// <summary>
        /// Runs the union and returns a fully loaded list. Any exception from connecting, executing
        /// or loading, including cancellation, is rethrown as SoException with the original as its
        /// inner exception.
        /// </summary>
        public async Task<RelationsList> ToRelationsListAsync(CancellationToken cancellationToken = default)
        {
            try
            {
                RelationsList theList = new RelationsList();
                // The connection is obtained outside the inner try, so there is nothing to close
                // if GetConnection throws. Once it succeeds, the finally block closes it on every
                // path.
                SoConnection theCon = ConnectionFactory.GetConnection();
                SoDataReader reader = null;
                try
                {
                    SoCommand theCmd = theCon.CreateCommand();
                    theCmd.SqlCommand = this;
                    theCon.Open();
                    reader = await theCmd.ExecuteReaderAsync(cancellationToken);
                    // The list reads every row before the connection is closed. The close calls
                    // also run if loading throws.
                    await theList.OnLoadAsync(this, reader, cancellationToken);
                }
                finally
                {
                    // The reader stays null if command creation, Open or execution fails, hence
                    // the null-conditional close. The reader is closed before its connection.
                    reader?.Close();
                    theCon.Close();
                }
                return theList;
            }
            catch (Exception ex)
            {
                throw new SoException("Failed to create relation list", ex);
            }
        }

        public override ZenreTix.Data.SQL.SqlType SqlType
        {
            get
            {
                // Marks this expression as a union of the selects added in ParseQueryStructure.
                return ZenreTix.Data.SQL.SqlType.IsUnion;
            }
        }

        internal void ParseQueryStructure()
        {
            // Builds all eight branches from the current _contactid. Each branch returns relation
            // id, first person (id, first, last), first contact (id, name, department), definition
            // name, comment, second person, second contact, and associate id and name, in that
            // order.
            Add(Select_1(), Select_2(), Select_3(), Select_4(), Select_5(), Select_6(), Select_7(), Select_8());
        }

        /// <summary>
        /// Contact-to-contact relations whose source is the contact. Both person slots are typed
        /// nulls.
        /// </summary>
        internal Select Select_1()
        {
            Select theSelect_1 = S.NewSelect();
            theSelect_1.ReturnFields.Add(_r.RelationId, _param_p1Id, _param_p1first, _param_p1last, _c1.ContactId, _c1.Name, _c1.Department, _rd.Name, _r.Relcomment, _param_p2Id, _param_p2first, _param_p2last, _c2.ContactId, _c2.Name, _c2.Department, _a.AssociateId, _a.Name);
            // Source and destination tables are both compared with the contact table number, so
            // only contact-to-contact relations match. _contactid is applied to the source record.
            theSelect_1.Restriction = (_r.SourceTable.Equal(S.Parameter(_c1.Definition.TableNumber))).And(_r.DestinationTable.Equal(S.Parameter(_c1.Definition.TableNumber))).And(_r.SourceRecord.Equal(S.Parameter((int)_contactid)));
            theSelect_1.JoinRestriction.LeftOuterJoin(_r.SourceRecord.Equal(_c1.ContactId));
            theSelect_1.JoinRestriction.LeftOuterJoin(_r.DestinationRecord.Equal(_c2.ContactId));
            // In this and every other branch, these inner joins drop relations without a matching
            // definition or registering associate. The contact joins are left outer joins.
            theSelect_1.JoinRestriction.InnerJoin(_r.ReldefId.Equal(_rd.ReldefId));
            theSelect_1.JoinRestriction.InnerJoin(_r.RegisteredAssociateId.Equal(_a.AssociateId));
            return theSelect_1;
        }

        /// <summary>
        /// Contact-to-person relations whose source is the contact. The destination person fills
        /// the first person slot, and c2 is that person's own contact.
        /// </summary>
        internal Select Select_2()
        {
            Select theSelect_2 = S.NewSelect();
            theSelect_2.ReturnFields.Add(_r.RelationId, _p1.PersonId, _p1.Firstname, _p1.Lastname, _c1.ContactId, _c1.Name, _c1.Department, _rd.Name, _r.Relcomment, _param_p2Id, _param_p2first, _param_p2last, _c2.ContactId, _c2.Name, _c2.Department, _a.AssociateId, _a.Name);
            theSelect_2.Restriction = (_r.SourceTable.Equal(S.Parameter(_c1.Definition.TableNumber))).And(_r.DestinationTable.Equal(S.Parameter(_p1.Definition.TableNumber))).And(_r.SourceRecord.Equal(S.Parameter((int)_contactid)));
            theSelect_2.JoinRestriction.LeftOuterJoin(_r.SourceRecord.Equal(_c1.ContactId));
            theSelect_2.JoinRestriction.LeftOuterJoin(_r.DestinationRecord.Equal(_p1.PersonId));
            // This is an inner join, so a destination person with no matching contact row is
            // excluded.
            theSelect_2.JoinRestriction.InnerJoin(_p1.ContactId.Equal(_c2.ContactId));
            theSelect_2.JoinRestriction.InnerJoin(_r.ReldefId.Equal(_rd.ReldefId));
            theSelect_2.JoinRestriction.InnerJoin(_r.RegisteredAssociateId.Equal(_a.AssociateId));
            return theSelect_2;
        }

        /// <summary>
        /// Person-to-contact relations where the source person belongs to the contact. Here c1 is
        /// that person's contact and c2 is the destination contact.
        /// </summary>
        internal Select Select_3()
        {
            Select theSelect_3 = S.NewSelect();
            theSelect_3.ReturnFields.Add(_r.RelationId, _p1.PersonId, _p1.Firstname, _p1.Lastname, _c1.ContactId, _c1.Name, _c1.Department, _rd.Name, _r.Relcomment, _param_p2Id, _param_p2first, _param_p2last, _c2.ContactId, _c2.Name, _c2.Department, _a.AssociateId, _a.Name);
            theSelect_3.Restriction = (_r.SourceTable.Equal(S.Parameter(_p1.Definition.TableNumber))).And(_r.DestinationTable.Equal(S.Parameter(_c1.Definition.TableNumber)));

            // The filter is added only for a non-negative id. FromContact(-1) therefore lets this
            // branch return such relations for every contact, while branches 1, 2, 5 and 7 still
            // compare against -1.
            if (_contactid >= 0)
                theSelect_3.Restriction = theSelect_3.Restriction.And(_p1.ContactId.Equal(S.Parameter((int)_contactid)));

            theSelect_3.JoinRestriction.LeftOuterJoin(_r.SourceRecord.Equal(_p1.PersonId));
            theSelect_3.JoinRestriction.InnerJoin(_p1.ContactId.Equal(_c1.ContactId));
            theSelect_3.JoinRestriction.LeftOuterJoin(_r.DestinationRecord.Equal(_c2.ContactId));
            theSelect_3.JoinRestriction.InnerJoin(_r.ReldefId.Equal(_rd.ReldefId));
            theSelect_3.JoinRestriction.InnerJoin(_r.RegisteredAssociateId.Equal(_a.AssociateId));
            return theSelect_3;
        }
        /// <summary>
        /// Person-to-person relations where the source person belongs to the contact. Each person
        /// is inner joined to its own contact, c1 and c2.
        /// </summary>
        internal Select Select_4()
        {
            Select theSelect_4 = S.NewSelect();
            theSelect_4.ReturnFields.Add(_r.RelationId, _p1.PersonId, _p1.Firstname, _p1.Lastname, _c1.ContactId, _c1.Name, _c1.Department, _rd.Name, _r.Relcomment, _p2.PersonId, _p2.Firstname, _p2.Lastname, _c2.ContactId, _c2.Name, _c2.Department, _a.AssociateId, _a.Name);
            theSelect_4.Restriction = (_r.SourceTable.Equal(S.Parameter(_p1.Definition.TableNumber)).And(_r.DestinationTable.Equal(S.Parameter(_p1.Definition.TableNumber))));

            if (_contactid >= 0)
                theSelect_4.Restriction = theSelect_4.Restriction.And(_p1.ContactId.Equal(S.Parameter((int)_contactid)));

            theSelect_4.JoinRestriction.LeftOuterJoin(_r.SourceRecord.Equal(_p1.PersonId));
            theSelect_4.JoinRestriction.InnerJoin(_p1.ContactId.Equal(_c1.ContactId));
            theSelect_4.JoinRestriction.LeftOuterJoin(_r.DestinationRecord.Equal(_p2.PersonId));
            theSelect_4.JoinRestriction.InnerJoin(_p2.ContactId.Equal(_c2.ContactId));
            theSelect_4.JoinRestriction.InnerJoin(_r.ReldefId.Equal(_rd.ReldefId));
            theSelect_4.JoinRestriction.InnerJoin(_r.RegisteredAssociateId.Equal(_a.AssociateId));
            return theSelect_4;
        }

        /// <summary>
        /// The destination-side mirror of Select_1: contact-to-contact relations that point at the
        /// contact.
        /// </summary>
        internal Select Select_5()
        {
            Select theSelect_5 = S.NewSelect();
            theSelect_5.ReturnFields.Add(_r.RelationId, _param_p1Id, _param_p1first, _param_p1last, _c1.ContactId, _c1.Name, _c1.Department, _rd.Name, _r.Relcomment, _param_p2Id, _param_p2first, _param_p2last, _c2.ContactId, _c2.Name, _c2.Department, _a.AssociateId, _a.Name);
            // This is the same as Select_1, except that _contactid is matched against
            // DestinationRecord.
            theSelect_5.Restriction = (_r.SourceTable.Equal(S.Parameter(_c1.Definition.TableNumber))).And(_r.DestinationTable.Equal(S.Parameter(_c1.Definition.TableNumber))).And(_r.DestinationRecord.Equal(S.Parameter((int)_contactid)));
            theSelect_5.JoinRestriction.LeftOuterJoin(_r.SourceRecord.Equal(_c1.ContactId));
            theSelect_5.JoinRestriction.LeftOuterJoin(_r.DestinationRecord.Equal(_c2.ContactId));
            theSelect_5.JoinRestriction.InnerJoin(_r.ReldefId.Equal(_rd.ReldefId));
            theSelect_5.JoinRestriction.InnerJoin(_r.RegisteredAssociateId.Equal(_a.AssociateId));
            return theSelect_5;
        }

        /// <summary>
        /// Contact-to-person relations whose destination person belongs to the contact. The columns
        /// and joins are those of Select_2, but the filter is on the person's contact rather than
        /// the source record.
        /// </summary>
        internal Select Select_6()
        {
            Select theSelect_6 = S.NewSelect();
            theSelect_6.ReturnFields.Add(_r.RelationId, _p1.PersonId, _p1.Firstname, _p1.Lastname, _c1.ContactId, _c1.Name, _c1.Department, _rd.Name, _r.Relcomment, _param_p2Id, _param_p2first, _param_p2last, _c2.ContactId, _c2.Name, _c2.Department, _a.AssociateId, _a.Name);
            theSelect_6.Restriction = (_r.SourceTable.Equal(S.Parameter(_c1.Definition.TableNumber))).And(_r.DestinationTable.Equal(S.Parameter(_p1.Definition.TableNumber)));

            if (_contactid >= 0)
                theSelect_6.Restriction = theSelect_6.Restriction.And(_p1.ContactId.Equal(S.Parameter((int)_contactid)));

            theSelect_6.JoinRestriction.LeftOuterJoin(_r.SourceRecord.Equal(_c1.ContactId));
            theSelect_6.JoinRestriction.LeftOuterJoin(_r.DestinationRecord.Equal(_p1.PersonId));
            theSelect_6.JoinRestriction.InnerJoin(_p1.ContactId.Equal(_c2.ContactId));
            theSelect_6.JoinRestriction.InnerJoin(_r.ReldefId.Equal(_rd.ReldefId));
            theSelect_6.JoinRestriction.InnerJoin(_r.RegisteredAssociateId.Equal(_a.AssociateId));
            return theSelect_6;
        }

        /// <summary>
        /// Person-to-contact relations whose destination is the contact. Unlike Select_3, the
        /// filter is on DestinationRecord and applies even to a negative id.
        /// </summary>
        internal Select Select_7()
        {
            Select theSelect_7 = S.NewSelect();
            theSelect_7.ReturnFields.Add(_r.RelationId, _p1.PersonId, _p1.Firstname, _p1.Lastname, _c1.ContactId, _c1.Name, _c1.Department, _rd.Name, _r.Relcomment, _param_p2Id, _param_p2first, _param_p2last, _c2.ContactId, _c2.Name, _c2.Department, _a.AssociateId, _a.Name);
            theSelect_7.Restriction = (_r.SourceTable.Equal(S.Parameter(_p1.Definition.TableNumber)).And(_r.DestinationTable.Equal(S.Parameter(_c1.Definition.TableNumber))).And(_r.DestinationRecord.Equal(S.Parameter((int)_contactid))));
            theSelect_7.JoinRestriction.LeftOuterJoin(_r.SourceRecord.Equal(_p1.PersonId));
            theSelect_7.JoinRestriction.InnerJoin(_p1.ContactId.Equal(_c1.ContactId));
            theSelect_7.JoinRestriction.LeftOuterJoin(_r.DestinationRecord.Equal(_c2.ContactId));
            theSelect_7.JoinRestriction.InnerJoin(_r.ReldefId.Equal(_rd.ReldefId));
            theSelect_7.JoinRestriction.InnerJoin(_r.RegisteredAssociateId.Equal(_a.AssociateId));
            return theSelect_7;
        }

        /// <summary>
        /// Person-to-person relations where the destination person belongs to the contact. The
        /// joins are those of Select_4, but the filter goes through _p2's contact.
        /// </summary>
        internal Select Select_8()
        {
            Select theSelect_8 = S.NewSelect();
            theSelect_8.ReturnFields.Add(_r.RelationId, _p1.PersonId, _p1.Firstname, _p1.Lastname, _c1.ContactId, _c1.Name, _c1.Department, _rd.Name, _r.Relcomment, _p2.PersonId, _p2.Firstname, _p2.Lastname, _c2.ContactId, _c2.Name, _c2.Department, _a.AssociateId, _a.Name);
            theSelect_8.Restriction = (_r.SourceTable.Equal(S.Parameter(_p1.Definition.TableNumber)).And(_r.DestinationTable.Equal(S.Parameter(_p1.Definition.TableNumber))));
            if (_contactid >= 0)
                theSelect_8.Restriction = theSelect_8.Restriction.And(_p2.ContactId.Equal(S.Parameter((int)_contactid)));

            theSelect_8.JoinRestriction.LeftOuterJoin(_r.SourceRecord.Equal(_p1.PersonId));
            theSelect_8.JoinRestriction.InnerJoin(_p1.ContactId.Equal(_c1.ContactId));
            theSelect_8.JoinRestriction.LeftOuterJoin(_r.DestinationRecord.Equal(_p2.PersonId));
            theSelect_8.JoinRestriction.InnerJoin(_p2.ContactId.Equal(_c2.ContactId));
            theSelect_8.JoinRestriction.InnerJoin(_r.ReldefId.Equal(_rd.ReldefId));
            theSelect_8.JoinRestriction.InnerJoin(_r.RegisteredAssociateId.Equal(_a.AssociateId));
            return theSelect_8;
        }
    }

    public sealed class FromContact : RelationsListQuery
    {
        public FromContact(int contactid)
        {
            // This assignment comes after the base constructor has reset the field to 0 and before
            // the selects are built. Swapping these two lines would build every branch for contact
            // 0.
            _contactid = contactid;
            ParseQueryStructure();
        }
    }
}
