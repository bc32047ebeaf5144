/*
 * Describes the quick_reply table as typed column objects used to build SQL. The constructor
 * creates ten field objects and registers them together, and each property returns the stored
 * instance. Three navigators join associate_id, registered_associate_id and updated_associate_id
 * to the Associate table's AssociateId, building a new join object on every read. The dictionary
 * definition is taken from QuadaDor.GetCurrent() at the first read of Definition and cached for
 * later reads.
 */
using System;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Timing;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// ZenreTix.CRM.Data.QuickReplyTableInfo
    /// This class wraps database table quick_reply
    /// </summary>
    [DatabaseTable("quick_reply")]
    [ExcludeFromCodeCoverage]
    public class QuickReplyTableInfo : ZenreTix.Data.SQL.TableInfo
    {
        #region Constructor
        
        /// <summary>
        /// The table name passed to the base matches the DatabaseTable attribute and
        /// DictionaryTableName; all three are the same literal.
        /// </summary>
        internal QuickReplyTableInfo() : base("quick_reply")
        {
            _quickReplyId = new Int32FieldInfo(this, FieldDataType.Int, "quick_reply_id");
            _associateId = new Int32FieldInfo(this, FieldDataType.Int, "associate_id");
            _name = new StringFieldInfo(this, FieldDataType.Text, "name");
            // html_body is declared as MemoCompressed rather than Text, yet it is still exposed
            // through a StringFieldInfo like the other text columns.
            _htmlBody = new StringFieldInfo(this, FieldDataType.MemoCompressed, "html_body");
            // rank is an unsigned 16-bit column, so it holds values from 0 to 65535, as does
            // updatedCount below.
            _rank = new UInt16FieldInfo(this, FieldDataType.UShort, "rank");
            _registered = new DateTimeFieldInfo(this, FieldDataType.Date, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.Date, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UShort, "updatedCount");
            // Registration receives the already-built field objects. Every field above must
            // therefore be assigned before this call, and it must be listed here to be registered.
            RegisterFields(
                 _quickReplyId,
                 _associateId,
                 _name,
                 _htmlBody,
                 _rank,
                 _registered,
                 _registeredAssociateId,
                 _updated,
                 _updatedAssociateId,
                 _updatedCount
            );
        }
        #endregion

        #region Fields
        /// <summary>
        /// In these readonly backing fields, the DatabaseField names repeat the column names passed
        /// in the constructor and must stay identical to them.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("quick_reply_id")]
        private readonly Int32FieldInfo _quickReplyId;

        [ZenreTix.Data.SQL.DatabaseField("associate_id")]
        private readonly Int32FieldInfo _associateId;

        [ZenreTix.Data.SQL.DatabaseField("name")]
        private readonly StringFieldInfo _name;

        [ZenreTix.Data.SQL.DatabaseField("html_body")]
        private readonly StringFieldInfo _htmlBody;

        [ZenreTix.Data.SQL.DatabaseField("rank")]
        private readonly UInt16FieldInfo _rank;

        [ZenreTix.Data.SQL.DatabaseField("registered")]
        private readonly DateTimeFieldInfo _registered;

        [ZenreTix.Data.SQL.DatabaseField("registered_associate_id")]
        private readonly Int32FieldInfo _registeredAssociateId;

        [ZenreTix.Data.SQL.DatabaseField("updated")]
        private readonly DateTimeFieldInfo _updated;

        [ZenreTix.Data.SQL.DatabaseField("updated_associate_id")]
        private readonly Int32FieldInfo _updatedAssociateId;

        [ZenreTix.Data.SQL.DatabaseField("updatedCount")]
        private readonly UInt16FieldInfo _updatedCount;

        #endregion

        #region Properties

        /// <summary>
        /// The getters return the stored instances, so expressions built from them point at the
        /// registered field objects.
        /// </summary>
        public Int32FieldInfo QuickReplyId { get { return _quickReplyId;}}
        public Int32FieldInfo AssociateId { get { return _associateId;}}
        public StringFieldInfo Name { get { return _name;}}
        public StringFieldInfo HtmlBody { get { return _htmlBody;}}
        public UInt16FieldInfo Rank { get { return _rank;}}
        public DateTimeFieldInfo Registered { get { return _registered;}}
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId;}}
        public DateTimeFieldInfo Updated { get { return _updated;}}
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId;}}
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount;}}

        #endregion

        #region Navigators

        /// <summary>
        /// This builds a new inner join on every read, comparing associate_id with the Associate
        /// table's AssociateId fetched through TablesInfo.GetAssociateTableInfo.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo>  AssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo targetTable = TablesInfo.GetAssociateTableInfo() ;
                Equal onExpression = AssociateId.Equal( targetTable.AssociateId );
                return new TargetedInnerJoin<AssociateTableInfo>( onExpression );
            }
        }

        public TargetedInnerJoin<AssociateTableInfo>  RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo targetTable = TablesInfo.GetAssociateTableInfo() ;
                Equal onExpression = RegisteredAssociateId.Equal( targetTable.AssociateId );
                return new TargetedInnerJoin<AssociateTableInfo>( onExpression );
            }
        }

        /// <summary>
        /// This has the same shape as the other two navigators; only updated_associate_id is
        /// compared.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo>  UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo targetTable = TablesInfo.GetAssociateTableInfo() ;
                Equal onExpression = UpdatedAssociateId.Equal( targetTable.AssociateId );
                return new TargetedInnerJoin<AssociateTableInfo>( onExpression );
            }
        }
        #endregion

        #region Dictionary

        private object _defLock = new object();

        public const string DictionaryTableName = "quick_reply";

        private SoTable _definition;

        /// <summary>
        /// Reading this forces the Definition lookup on first use and then reads TableNumber from
        /// the cached definition.
        /// </summary>
        public int DictionaryTableNumber => Definition.TableNumber;

        /// <summary>
        /// This is obsolete with error set, so any reference fails to compile. It would bypass the
        /// cache and look up the dictionary each time.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

        public override SoTable Definition
        {
            get
            {
                // The lock is taken only while _definition is null; afterwards the stored
                // definition is returned directly.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }
        #endregion Dictionary
         
    }//class
}//namespace
