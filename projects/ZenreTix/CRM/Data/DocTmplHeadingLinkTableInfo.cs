using System;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
      /// <summary>
      /// Represents the DocTmplHeadingLink table
      /// </summary>
      [ZenreTix.Data.SQL.DatabaseTable("DocTmplHeadingLink")]
      [ExcludeFromCodeCoverage]
      public class DocTmplHeadingLinkTableInfo : TableInfo
      {
            /// <summary>
            /// Guards only the assignment of _definition in the Definition getter. The null check
            /// runs outside the lock, so a caller can look up the dictionary more than once.
            /// </summary>
            private object _defLock = new object();

            /// <summary>
            /// The name of the DocTmplHeadingLink table
            /// </summary>
            public const string DictionaryTableName = "DocTmplHeadingLink";

            /// <summary>
            /// The DatabaseField attribute names and the names passed in the constructor are
            /// separate string literals. Any rename must change both, or the attribute and the
            /// registered field will name different columns.
            /// </summary>
            [DatabaseField("doctmplheadinglink_id")]
            private readonly Int32FieldInfo _doctmplheadinglinkId;

            [DatabaseField("doctmpl_id")]
            private readonly Int32FieldInfo _docTmplId;

            [DatabaseField("heading_id")]
            private readonly Int32FieldInfo _headingId;

            [DatabaseField("registered")]
            private readonly DateTimeFieldInfo _registered;

            [DatabaseField("registered_associate_id")]
            private readonly Int32FieldInfo _registeredAssociateId;

            [DatabaseField("updated")]
            private readonly DateTimeFieldInfo _updated;

            [DatabaseField("updated_associate_id")]
            private readonly Int32FieldInfo _updatedAssociateId;

            /// <summary>
            /// The column name keeps its mixed case, "updatedCount", unlike the snake_case names
            /// around it. Keep it exactly as written, because fields are matched by this string.
            /// </summary>
            [DatabaseField("updatedCount")]
            private readonly UInt16FieldInfo _updatedCount;

            /// <summary>
            /// Stays null until Definition is first read, so constructing this object never touches
            /// the dictionary.
            /// </summary>
            private SoTable _definition = null;

            internal DocTmplHeadingLinkTableInfo()
                  : base(DictionaryTableName)
            {
                  // The field data type is passed explicitly for each column and is not derived
                  // from the FieldInfo class. A change to a column's type must update both the
                  // class and the FieldDataType.
                  this._doctmplheadinglinkId = new Int32FieldInfo(this, FieldDataType.Int, "doctmplheadinglink_id");
                  this._docTmplId = new Int32FieldInfo(this, FieldDataType.Int, "doctmpl_id");
                  this._headingId = new Int32FieldInfo(this, FieldDataType.Int, "heading_id");
                  this._registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
                  this._registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "registered_associate_id");
                  this._updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
                  this._updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "updated_associate_id");
                  this._updatedCount = new UInt16FieldInfo(this, FieldDataType.UnsignedShort, "updatedCount");
                  // Registers every declared field with the base TableInfo. A field created above
                  // but left out of this array is not registered.
                  RegisterFields(new FieldInfo[]
                  {
          _doctmplheadinglinkId,
          _docTmplId,
          _headingId,
          _registered,
          _registeredAssociateId,
          _updated,
          _updatedAssociateId,
          _updatedCount,
                  });
            }

            /// <summary>
            /// The ZenreTix table number for DocTmplHeadingLink.
            /// </summary>
            public int DictionaryTableNumber
            {
                  get
                  {
                        // Goes through Definition, so the first read needs QuadaDor.GetCurrent()
                        // to have a dictionary that contains "DocTmplHeadingLink".
                        return this.Definition.TableNumber;
                  }
            }

            /// <summary>
            /// The ZenreTix dictionary table definition for DocTmplHeadingLink. Suitable for passing to GetField().
            /// </summary>
            [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
            public static SoTable RuntimeDefinition
            {
                  get
                  {
                        // The Obsolete attribute has its error flag set to true, so any code that
                        // uses this member fails to compile. It looks the table up on every call
                        // and caches nothing.
                        return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                  }
            }

            /// <summary>
            /// The ZenreTix dictionary table definition for DocTmplHeadingLink. Suitable for passing to GetField().
            /// </summary>
            public override SoTable Definition
            {
                  get
                  {
                        // Lazy lookup: the dictionary is queried on the first read, and later
                        // reads return the cached table. A null result is not cached, so a missing
                        // table causes a new lookup on every read.
                        if (this._definition == null)
                        {
                              lock (this._defLock)
                              {
                                    // Looks the table up by its name string, not by number, so
                                    // DictionaryTableName must match the dictionary entry exactly.
                                    this._definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                              }
                        }
                        return this._definition;
                  }
            }

            /// <summary>
            /// doctmplheadinglink_id
            /// </summary>
            public Int32FieldInfo DoctmplheadinglinkId
            {
                  get { return _doctmplheadinglinkId; }
            }

            /// <summary>
            /// doctmpl_id
            /// </summary>
            public Int32FieldInfo DocTmplId
            {
                  get { return _docTmplId; }
            }

            /// <summary>
            /// heading_id
            /// </summary>
            public Int32FieldInfo HeadingId
            {
                  get { return _headingId; }
            }

            /// <summary>
            /// registered
            /// </summary>
            public DateTimeFieldInfo Registered
            {
                  get { return _registered; }
            }

            /// <summary>
            /// registered_associate_id
            /// </summary>
            public Int32FieldInfo RegisteredAssociateId
            {
                  get { return _registeredAssociateId; }
            }

            /// <summary>
            /// updated
            /// </summary>
            public DateTimeFieldInfo Updated
            {
                  get { return _updated; }
            }

            /// <summary>
            /// updated_associate_id
            /// </summary>
            public Int32FieldInfo UpdatedAssociateId
            {
                  get { return _updatedAssociateId; }
            }

            /// <summary>
            /// updatedCount
            /// </summary>
            public UInt16FieldInfo UpdatedCount
            {
                  get { return _updatedCount; }
            }

            /// <summary>
            /// The inner join of the DocTmplId field to the DocTmplId field in the DocTmpl table.
            /// </summary>
            public TargetedInnerJoin<DocTmplTableInfo> DocTmplId_InnerJoin_DocTmpl
            {
                  get
                  {
                        // Every read builds a new join object against the shared DocTmpl table
                        // info. Callers that need one join should keep it rather than read the
                        // property twice.
                        DocTmplTableInfo joinTarget = TablesInfo.GetDocTmplTableInfo();
                        // This is an inner join, so link rows whose doctmpl_id has no matching
                        // DocTmpl row are dropped from the result.
                        return new TargetedInnerJoin<DocTmplTableInfo>(this.DocTmplId.Equal(joinTarget.DocTmplId));
                  }
            }

            /// <summary>
            /// The inner join of the HeadingId field to the HeadingId field in the Heading table.
            /// </summary>
            public TargetedInnerJoin<HeadingTableInfo> HeadingId_InnerJoin_Heading
            {
                  get
                  {
                        HeadingTableInfo joinTarget = TablesInfo.GetHeadingTableInfo();
                        // This is an inner join on heading_id, so link rows that point to a
                        // missing heading are excluded.
                        return new TargetedInnerJoin<HeadingTableInfo>(this.HeadingId.Equal(joinTarget.HeadingId));
                  }
            }

            /// <summary>
            /// The inner join of the RegisteredAssociateId field to the AssociateId field in the Associate table.
            /// </summary>
            public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
            {
                  get
                  {
                        AssociateTableInfo joinTarget = TablesInfo.GetAssociateTableInfo();
                        // Joins on the associate who registered the row. In the same query, only
                        // one of these two Associate joins can use the table's default alias, so
                        // combining both may need separate aliases.
                        return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(joinTarget.AssociateId));
                  }
            }

            /// <summary>
            /// The inner join of the UpdatedAssociateId field to the AssociateId field in the Associate table.
            /// </summary>
            public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
            {
                  get
                  {
                        AssociateTableInfo joinTarget = TablesInfo.GetAssociateTableInfo();
                        // Same target table as RegisteredAssociateId_InnerJoin_Associate, but
                        // keyed on updated_associate_id. Rows whose updating associate has no
                        // Associate row are dropped.
                        return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(joinTarget.AssociateId));
                  }
            }

      }
}
