/*
 * Describes the "help" table for query building. The constructor creates one field descriptor per
 * column, binds each to this instance and registers them all with the base TableInfo, and
 * read-only properties hand those descriptors out. The table definition is fetched from the
 * dictionary of QuadaDor.GetCurrent() on the first read of Definition and cached in the instance,
 * and DictionaryTableNumber reads through it. ParentId_InnerJoin_Help builds a self join that
 * matches a row's parent_id against the id column of the help table info returned by TablesInfo,
 * which links an entry to its parent entry.
 */
using System;
using System.Collections.Generic;
using ZenreTix;
using ZenreTix.Data.SQL;
using ZenreTix.CRM;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Internal;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data;
namespace ZenreTix.CRM.Data
{
    /// <summary>
    ///   <para>Class that provides runtime access to the database table "help".
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [DatabaseTable("help")]
    public class HelpTableInfo : TableInfo
    {
        /// <summary>
        ///   <para>Name in the database of the table "help", through the constant field DictionaryTableName.
        /// </summary>
        public const string DictionaryTableName = "help";
        /// <summary>
        ///   <para>Database table number of "help".</para>
        /// </summary>
        public int DictionaryTableNumber
        {
            // Each read goes through Definition, so the first read of the table number triggers
            // the dictionary lookup if it has not happened yet.
            get
            {
                return this.Definition.TableNumber;
            }
        }
        /// <summary>
        ///   <para>The runtime definition of the table.</para>
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            // Marked obsolete with error set to true, so any code that references this property
            // fails to compile; it also bypasses the cache and looks the table up again on every
            // read.
            get
            {
                return QuadaDor.GetCurrent().Dictionary["help"];
            }
        }
        /// <summary>
        ///   <para>The dictionary definition of the table.</para>
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // A lookup happens only while the cache is null; nothing in this class sets it
                // back to null, so later reads return the first definition fetched even if
                // QuadaDor.GetCurrent() would now yield a different dictionary.
                if (_definition == null)
                {
                    // _defLock belongs to this instance, so the lock only orders lookups made
                    // through the same HelpTableInfo.
                    lock (_defLock)
                    {
                        _definition = QuadaDor.GetCurrent().Dictionary["help"];
                    }
                }
                // If the dictionary lookup itself returned null, the cache stays null and the next
                // read looks the table up again.
                return _definition;
            }
        }
        /// <summary>
        /// Created together with each table info and used only as the lock target in Definition.
        /// </summary>
        object _defLock = new object();
        /// <summary>
        /// Null until Definition is first read; after that it holds the dictionary entry for
        /// "help".
        /// </summary>
        SoTable _definition = null;
        /// <summary>
        /// The DatabaseField attribute names the column each descriptor stands for; the column "id"
        /// is exposed as HelpId, not Id.
        /// </summary>
        [DatabaseField("id")]
        readonly Int32FieldInfo _helpId;
        [DatabaseField("name")]
        readonly StringFieldInfo _name;
        [DatabaseField("title")]
        readonly StringFieldInfo _title;
        [DatabaseField("parent_id")]
        readonly Int32FieldInfo _parentId;
        [DatabaseField("language")]
        readonly StringFieldInfo _language;
        [DatabaseField("sort_order")]
        readonly Int32FieldInfo _sortOrder;
        [DatabaseField("module_id")]
        readonly Int32FieldInfo _moduleId;
        [DatabaseField("application_area_id")]
        readonly Int32FieldInfo _applicationAreaId;
        [DatabaseField("screen_id")]
        readonly Int32FieldInfo _screenId;
        [DatabaseField("body")]
        readonly StringFieldInfo _body;
        /// <summary>
        /// Internal, so only code in this assembly can create instances; the descriptor fields are
        /// readonly, so every one of them must be created in this constructor.
        /// </summary>
        internal HelpTableInfo()
            : base("help")
        {
            // Each descriptor receives this instance as its owner, a FieldDataType and the column
            // name, which matches the name in the DatabaseField attribute above its field.
            this._helpId = new Int32FieldInfo(this, FieldDataType.Integer, "id");
            this._name = new StringFieldInfo(this, FieldDataType.Text, "name");
            this._title = new StringFieldInfo(this, FieldDataType.Text, "title");
            this._parentId = new Int32FieldInfo(this, FieldDataType.Integer, "parent_id");
            this._language = new StringFieldInfo(this, FieldDataType.Text, "language");
            // sort_order and the id columns after it use FieldDataType.StandardInteger, while id
            // and parent_id use Integer, although all of them are Int32FieldInfo.
            this._sortOrder = new Int32FieldInfo(this, FieldDataType.StandardInteger, "sort_order");
            this._moduleId = new Int32FieldInfo(this, FieldDataType.StandardInteger, "module_id");
            this._applicationAreaId = new Int32FieldInfo(this, FieldDataType.StandardInteger, "application_area_id");
            this._screenId = new Int32FieldInfo(this, FieldDataType.StandardInteger, "screen_id");
            // body is the only LongText column here; name, title and language are Text.
            this._body = new StringFieldInfo(this, FieldDataType.LongText, "body");
            // Registration has to come after every descriptor is built, because the array reads
            // the fields and would otherwise hold nulls; the ten fields are listed in declaration
            // order.
            this.RegisterFields(new FieldInfo[] {
                    this._helpId,
                    this._name,
                    this._title,
                    this._parentId,
                    this._language,
                    this._sortOrder,
                    this._moduleId,
                    this._applicationAreaId,
                    this._screenId,
                    this._body});
        }
        /// <summary>
        ///   <para>Access to the database field "id" in the database table "help" through the property HelpId.</para>
        /// </summary>
        public Int32FieldInfo HelpId { get { return _helpId; } }
        /// <summary>
        ///   <para>Access to the database field "name" in the database table "help" through the property Name.</para>
        /// </summary>
        public StringFieldInfo Name { get { return _name; } }
        /// <summary>
        ///   <para>Access to the database field "title" in the database table "help" through the property Title.</para>
        /// </summary>
        public StringFieldInfo Title { get { return _title; } }
        /// <summary>
        ///   <para>Access to the database field "parent_id" in the database table "help" through the property ParentId.</para>
        /// </summary>
        public Int32FieldInfo ParentId { get { return _parentId; } }
        /// <summary>
        ///   <para>Access to the database field "language" in the database table "help" through the property Language.</para>
        /// </summary>
        public StringFieldInfo Language { get { return _language; } }
        /// <summary>
        ///   <para>Access to the database field "sort_order" in the database table "help" through the property SortOrder.</para>
        /// </summary>
        public Int32FieldInfo SortOrder { get { return _sortOrder; } }
        /// <summary>
        ///   <para>Access to the database field "module_id" in the database table "help" through the property ModuleId.</para>
        /// </summary>
        public Int32FieldInfo ModuleId { get { return _moduleId; } }
        /// <summary>
        ///   <para>Access to the database field "application_area_id" in the database table "help" through the property ApplicationAreaId.</para>
        /// </summary>
        public Int32FieldInfo ApplicationAreaId { get { return _applicationAreaId; } }
        /// <summary>
        ///   <para>Access to the database field "screen_id" in the database table "help" through the property ScreenId.</para>
        /// </summary>
        public Int32FieldInfo ScreenId { get { return _screenId; } }
        /// <summary>
        ///   <para>Access to the database field "body" in the database table "help" through the property Body.</para>
        /// </summary>
        public StringFieldInfo Body { get { return _body; } }
        /// <summary>
        ///   <para>Predefined join (JOIN with explicit cross product conditions). Use this when you want to join with table "help" through the column "parent_id" field "id".</para>
        /// </summary>
        public TargetedInnerJoin<HelpTableInfo> ParentId_InnerJoin_Help { get { HelpTableInfo tbl = TablesInfo.GetHelpTableInfo(); return new TargetedInnerJoin<HelpTableInfo>(this.ParentId.Equal(tbl.HelpId)); } }
    }
}
