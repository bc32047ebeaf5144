/*
 * Describes the quick_filter_info table as typed column objects. The constructor creates eight
 * field objects and registers them all, and the properties return those same instances for query
 * building. Navigators build inner joins from dashboard_id to the Dashboard table and from the two
 * associate id columns to the Associate table. The table's dictionary definition is looked up
 * through QuadaDor.GetCurrent() on the first read of Definition and cached afterwards.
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
    /// ZenreTix.CRM.Data.QuickFilterInfoTableInfo
    /// This class wraps database table quick_filter_info
    /// </summary>
    [DatabaseTable("quick_filter_info")]
    [ExcludeFromCodeCoverage]
    public class QuickFilterInfoTableInfo : ZenreTix.Data.SQL.TableInfo
    {
        #region Constructor
        
        /// <summary>
        /// The constructor is internal, and the base receives quick_filter_info, the same literal
        /// used by the DatabaseTable attribute and DictionaryTableName.
        /// </summary>
        internal QuickFilterInfoTableInfo() : base("quick_filter_info")
        {
            // The column names given here match the DatabaseField attributes on the backing
            // fields, since both describe the same column.
            _quickFilterInfoId = new Int32FieldInfo(this, FieldDataType.Int, "quick_filter_info_id");
            _dashboardId = new Int32FieldInfo(this, FieldDataType.Int, "dashboard_id");
            _providerName = new StringFieldInfo(this, FieldDataType.Text, "provider_name");
            _registered = new DateTimeFieldInfo(this, FieldDataType.Date, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.Date, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "updated_associate_id");
            // updatedCount is unsigned 16-bit, holding values from 0 to 65535.
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UShort, "updatedCount");
            // All eight fields are passed after they are constructed. A field built but not listed
            // here is not registered with the base class.
            RegisterFields(
                 _quickFilterInfoId,
                 _dashboardId,
                 _providerName,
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
        /// These readonly backing fields are each set once by the constructor and then returned
        /// unchanged by their properties.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("quick_filter_info_id")]
        private readonly Int32FieldInfo _quickFilterInfoId;

        [ZenreTix.Data.SQL.DatabaseField("dashboard_id")]
        private readonly Int32FieldInfo _dashboardId;

        [ZenreTix.Data.SQL.DatabaseField("provider_name")]
        private readonly StringFieldInfo _providerName;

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

        public Int32FieldInfo QuickFilterInfoId { get { return _quickFilterInfoId;}}
        public Int32FieldInfo DashboardId { get { return _dashboardId;}}
        public StringFieldInfo ProviderName { get { return _providerName;}}
        public DateTimeFieldInfo Registered { get { return _registered;}}
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId;}}
        public DateTimeFieldInfo Updated { get { return _updated;}}
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId;}}
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount;}}

        #endregion

        #region Navigators

        /// <summary>
        /// Each read builds a new join with the condition dashboard_id equal to the Dashboard
        /// table's DashboardId, which is obtained through TablesInfo.GetDashboardTableInfo.
        /// </summary>
        public TargetedInnerJoin<DashboardTableInfo>  DashboardId_InnerJoin_Dashboard
        {
            get
            {
                DashboardTableInfo targetTable = TablesInfo.GetDashboardTableInfo() ;
                Equal onExpression = DashboardId.Equal( targetTable.DashboardId );
                return new TargetedInnerJoin<DashboardTableInfo>( onExpression );
            }
        }

        /// <summary>
        /// This navigator joins registered_associate_id to the Associate table's AssociateId. The
        /// updated navigator below differs only in the local column it compares.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo>  RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo targetTable = TablesInfo.GetAssociateTableInfo() ;
                Equal onExpression = RegisteredAssociateId.Equal( targetTable.AssociateId );
                return new TargetedInnerJoin<AssociateTableInfo>( onExpression );
            }
        }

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

        /// <summary>
        /// This per-instance lock is used only while assigning _definition.
        /// </summary>
        private object _defLock = new object();

        public const string DictionaryTableName = "quick_filter_info";

        private SoTable _definition;

        public int DictionaryTableNumber => Definition.TableNumber;

        /// <summary>
        /// This is obsolete with error set, so references to it do not compile. Unlike Definition,
        /// it would look up the dictionary on every call.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

        public override SoTable Definition
        {
            get
            {
                // Once _definition is set, later reads skip the lock and return the stored value.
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
