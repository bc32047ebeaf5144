/*
 * Describes the "hierarchy" table for query building. The constructor builds one field descriptor
 * per column, binds it to this instance and registers all ten with the base TableInfo, and
 * properties expose them. Definition fetches the table from the dictionary of
 * QuadaDor.GetCurrent() on first read and caches it per instance. Rows point to a parent row
 * through parent_id, so ParentId_InnerJoin_Hierarchy joins the table to itself, and two more inner
 * joins tie registered_associate_id and updated_associate_id to the associate table. Left outer
 * joins run from this table's id to usergroup in ejuser, user_group in roles and hierarchy_id in
 * ext_tables, screendefinition, ejscript, ejselection, external_document and email_flow, so a
 * hierarchy row is kept even when nothing matches it. Every join property asks TablesInfo for the
 * other table's info and builds a new join object on each read.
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
    ///   <para>Class that provides runtime access to the database table "hierarchy".
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [DatabaseTable("hierarchy")]
    public class HierarchyTableInfo : TableInfo
    {
        /// <summary>
        ///   <para>Name in the database of the table "hierarchy", through the constant field DictionaryTableName.
        /// </summary>
        public const string DictionaryTableName = "hierarchy";
        /// <summary>
        ///   <para>Database table number of "hierarchy".</para>
        /// </summary>
        public int DictionaryTableNumber
        {
            // Reads go through Definition, so the first read of the table number triggers the
            // dictionary lookup.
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
            // Obsolete with error set to true, so any reference fails to compile; it bypasses the
            // cache in _definition and queries the dictionary on every read.
            get
            {
                return QuadaDor.GetCurrent().Dictionary["hierarchy"];
            }
        }
        /// <summary>
        ///   <para>The dictionary definition of the table.</para>
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // The cache is filled once and nothing in this class sets it back to null, so
                // later reads keep returning the first definition fetched even if
                // QuadaDor.GetCurrent() changes.
                if (_definition == null)
                {
                    // The lock object is per instance, so it only orders lookups made through this
                    // HierarchyTableInfo.
                    lock (_defLock)
                    {
                        // The key is the literal "hierarchy", the same text as DictionaryTableName
                        // and the name passed to the base constructor; changing one without the
                        // others would make the lookup and the table name disagree.
                        _definition = QuadaDor.GetCurrent().Dictionary["hierarchy"];
                    }
                }
                // Returns whatever the cache holds; if the dictionary lookup returned null, the
                // cache stays null and the next read tries again.
                return _definition;
            }
        }
        /// <summary>
        /// Lock target for Definition only.
        /// </summary>
        object _defLock = new object();
        /// <summary>
        /// Cached dictionary entry, null until Definition is first read.
        /// </summary>
        SoTable _definition = null;
        /// <summary>
        /// The column "id" is exposed as HierarchyId, and every join below that starts from this
        /// table's key uses that property.
        /// </summary>
        [DatabaseField("id")]
        readonly Int32FieldInfo _hierarchyId;
        /// <summary>
        /// domain uses FieldDataType.StandardInteger, while the id columns use Integer.
        /// </summary>
        [DatabaseField("domain")]
        readonly Int32FieldInfo _domain;
        /// <summary>
        /// parent_id refers back to id in this same table, and ParentId_InnerJoin_Hierarchy
        /// compares exactly these two; for a row with parent_id 3, the join matches the row whose
        /// id is 3.
        /// </summary>
        [DatabaseField("parent_id")]
        readonly Int32FieldInfo _parentId;
        [DatabaseField("name")]
        readonly StringFieldInfo _name;
        [DatabaseField("fullname")]
        readonly StringFieldInfo _fullname;
        /// <summary>
        /// registered and updated are the two DateTimeFieldInfo columns; each is paired with an
        /// associate id column that an inner join property links to the associate table.
        /// </summary>
        [DatabaseField("registered")]
        readonly DateTimeFieldInfo _registered;
        /// <summary>
        /// registered_associate_id and updated_associate_id are each matched against AssociateId of
        /// the associate table info, one join per column.
        /// </summary>
        [DatabaseField("registered_associate_id")]
        readonly Int32FieldInfo _registeredAssociateId;
        [DatabaseField("updated")]
        readonly DateTimeFieldInfo _updated;
        [DatabaseField("updated_associate_id")]
        readonly Int32FieldInfo _updatedAssociateId;
        /// <summary>
        /// updatedCount keeps its mixed-case column name and is the only UInt16FieldInfo here,
        /// typed as FieldDataType.SmallInteger.
        /// </summary>
        [DatabaseField("updatedCount")]
        readonly UInt16FieldInfo _updatedCount;
        /// <summary>
        /// Internal, so only this assembly can create instances; all descriptors are readonly and
        /// must be built here before they are registered.
        /// </summary>
        internal HierarchyTableInfo()
            : base("hierarchy")
        {
            // Each descriptor gets this instance as owner, its FieldDataType and the column name
            // that matches its DatabaseField attribute.
            this._hierarchyId = new Int32FieldInfo(this, FieldDataType.Integer, "id");
            this._domain = new Int32FieldInfo(this, FieldDataType.StandardInteger, "domain");
            this._parentId = new Int32FieldInfo(this, FieldDataType.Integer, "parent_id");
            this._name = new StringFieldInfo(this, FieldDataType.Text, "name");
            // fullname is LongText while name is Text, so the two string columns carry different
            // field types.
            this._fullname = new StringFieldInfo(this, FieldDataType.LongText, "fullname");
            this._registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            this._registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "registered_associate_id");
            this._updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            this._updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "updated_associate_id");
            this._updatedCount = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "updatedCount");
            // This runs last because the array reads the fields, and placed earlier it would
            // register nulls; the ten fields go in declaration order.
            this.RegisterFields(new FieldInfo[] {
                    this._hierarchyId,
                    this._domain,
                    this._parentId,
                    this._name,
                    this._fullname,
                    this._registered,
                    this._registeredAssociateId,
                    this._updated,
                    this._updatedAssociateId,
                    this._updatedCount});
        }
        /// <summary>
        ///   <para>Access to the database field "id" in the database table "hierarchy" through the property HierarchyId.</para>
        /// </summary>
        public Int32FieldInfo HierarchyId { get { return _hierarchyId; } }
        /// <summary>
        ///   <para>Access to the database field "domain" in the database table "hierarchy" through the property Domain.</para>
        /// </summary>
        public Int32FieldInfo Domain { get { return _domain; } }
        /// <summary>
        ///   <para>Access to the database field "parent_id" in the database table "hierarchy" through the property ParentId.</para>
        /// </summary>
        public Int32FieldInfo ParentId { get { return _parentId; } }
        /// <summary>
        ///   <para>Access to the database field "name" in the database table "hierarchy" through the property Name.</para>
        /// </summary>
        public StringFieldInfo Name { get { return _name; } }
        /// <summary>
        ///   <para>Access to the database field "fullname" in the database table "hierarchy" through the property Fullname.</para>
        /// </summary>
        public StringFieldInfo Fullname { get { return _fullname; } }
        /// <summary>
        ///   <para>Access to the database field "registered" in the database table "hierarchy" through the property Registered.</para>
        /// </summary>
        public DateTimeFieldInfo Registered { get { return _registered; } }
        /// <summary>
        ///   <para>Access to the database field "registered_associate_id" in the database table "hierarchy" through the property RegisteredAssociateId.</para>
        /// </summary>
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
        /// <summary>
        ///   <para>Access to the database field "updated" in the database table "hierarchy" through the property Updated.</para>
        /// </summary>
        public DateTimeFieldInfo Updated { get { return _updated; } }
        /// <summary>
        ///   <para>Access to the database field "updated_associate_id" in the database table "hierarchy" through the property UpdatedAssociateId.</para>
        /// </summary>
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
        /// <summary>
        ///   <para>Access to the database field "updatedCount" in the database table "hierarchy" through the property UpdatedCount.</para>
        /// </summary>
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
        /// <summary>
        ///   <para>Predefined join (JOIN with explicit cross product conditions). Use this when you want to join with table "hierarchy" through the column "parent_id" field "id".</para>
        /// </summary>
        public TargetedInnerJoin<HierarchyTableInfo> ParentId_InnerJoin_Hierarchy { get { HierarchyTableInfo tbl = TablesInfo.GetHierarchyTableInfo(); return new TargetedInnerJoin<HierarchyTableInfo>(this.ParentId.Equal(tbl.HierarchyId)); } }
        /// <summary>
        ///   <para>Predefined join (JOIN with explicit cross product conditions). Use this when you want to join with table "associate" through the column "registered_associate_id" field "associate_id".</para>
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate { get { AssociateTableInfo tbl = TablesInfo.GetAssociateTableInfo(); return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(tbl.AssociateId)); } }
        /// <summary>
        ///   <para>Predefined join (JOIN with explicit cross product conditions). Use this when you want to join with table "associate" through the column "updated_associate_id" field "associate_id".</para>
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate { get { AssociateTableInfo tbl = TablesInfo.GetAssociateTableInfo(); return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(tbl.AssociateId)); } }
        /// <summary>
        ///   <para>Predefined join (LEFT OUTER JOIN). Use this when you want to left outer join with table "ejuser" through the column "id" field "usergroup".</para>
        /// </summary>
        public TargetedLeftOuterJoin<EjuserTableInfo> LeftOuterJoin_Ejuser_Usergroup { get { EjuserTableInfo tbl = TablesInfo.GetEjuserTableInfo(); return new TargetedLeftOuterJoin<EjuserTableInfo>(this.HierarchyId.Equal(tbl.Usergroup)); } }
        /// <summary>
        ///   <para>Predefined join (LEFT OUTER JOIN). Use this when you want to left outer join with table "ext_tables" through the column "id" field "hierarchy_id".</para>
        /// </summary>
        public TargetedLeftOuterJoin<ExtraTablesTableInfo> LeftOuterJoin_ExtraTables_HierarchyId { get { ExtraTablesTableInfo tbl = TablesInfo.GetExtraTablesTableInfo(); return new TargetedLeftOuterJoin<ExtraTablesTableInfo>(this.HierarchyId.Equal(tbl.HierarchyId)); } }
        /// <summary>
        ///   <para>Predefined join (LEFT OUTER JOIN). Use this when you want to left outer join with table "roles" through the column "id" field "user_group".</para>
        /// </summary>
        public TargetedLeftOuterJoin<EjRoleTableInfo> LeftOuterJoin_EjRole_UserGroup { get { EjRoleTableInfo tbl = TablesInfo.GetEjRoleTableInfo(); return new TargetedLeftOuterJoin<EjRoleTableInfo>(this.HierarchyId.Equal(tbl.UserGroup)); } }
        /// <summary>
        ///   <para>Predefined join (LEFT OUTER JOIN). Use this when you want to left outer join with table "screendefinition" through the column "id" field "hierarchy_id".</para>
        /// </summary>
        public TargetedLeftOuterJoin<ScreenDefinitionTableInfo> LeftOuterJoin_ScreenDefinition_HierarchyId { get { ScreenDefinitionTableInfo tbl = TablesInfo.GetScreenDefinitionTableInfo(); return new TargetedLeftOuterJoin<ScreenDefinitionTableInfo>(this.HierarchyId.Equal(tbl.HierarchyId)); } }
        /// <summary>
        ///   <para>Predefined join (LEFT OUTER JOIN). Use this when you want to left outer join with table "ejscript" through the column "id" field "hierarchy_id".</para>
        /// </summary>
        public TargetedLeftOuterJoin<EjscriptTableInfo> LeftOuterJoin_Ejscript_HierarchyId { get { EjscriptTableInfo tbl = TablesInfo.GetEjscriptTableInfo(); return new TargetedLeftOuterJoin<EjscriptTableInfo>(this.HierarchyId.Equal(tbl.HierarchyId)); } }
        /// <summary>
        ///   <para>Predefined join (LEFT OUTER JOIN). Use this when you want to left outer join with table "ejselection" through the column "id" field "hierarchy_id".</para>
        /// </summary>
        public TargetedLeftOuterJoin<EjselectionTableInfo> LeftOuterJoin_Ejselection_HierarchyId { get { EjselectionTableInfo tbl = TablesInfo.GetEjselectionTableInfo(); return new TargetedLeftOuterJoin<EjselectionTableInfo>(this.HierarchyId.Equal(tbl.HierarchyId)); } }
        /// <summary>
        ///   <para>Predefined join (LEFT OUTER JOIN). Use this when you want to left outer join with table "external_document" through the column "id" field "hierarchy_id".</para>
        /// </summary>
        public TargetedLeftOuterJoin<ExternalDocumentTableInfo> LeftOuterJoin_ExternalDocument_HierarchyId { get { ExternalDocumentTableInfo tbl = TablesInfo.GetExternalDocumentTableInfo(); return new TargetedLeftOuterJoin<ExternalDocumentTableInfo>(this.HierarchyId.Equal(tbl.HierarchyId)); } }
        /// <summary>
        ///   <para>Predefined join (LEFT OUTER JOIN). Use this when you want to left outer join with table "email_flow" through the column "id" field "hierarchy_id".</para>
        /// </summary>
        public TargetedLeftOuterJoin<EmailFlowTableInfo> LeftOuterJoin_EmailFlow_HierarchyId { get { EmailFlowTableInfo tbl = TablesInfo.GetEmailFlowTableInfo(); return new TargetedLeftOuterJoin<EmailFlowTableInfo>(this.HierarchyId.Equal(tbl.HierarchyId)); } }
    }
}
