using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Globalization;
using ZenreTix.Util;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Base class for a custom rows index. To make a index class you need two classes, one xxRow class and one xxRows.xxRow class
    /// can insert/update/delte one row in a table. xxRows class can do a custom search in database and load results in an xxRows class.
    /// </summary>
    public abstract class IdxBase: PrivateSelect, ISentryIgnorable
    {
        /// <summary>
        /// Invoked by OnIndexChanged. It stays null until a handler is attached, and in that case
        /// raising the event does nothing.
        /// </summary>
        internal OnIndexChangedEvent OnIndexChangedEvent;
        
        /// <summary>
        /// Constructor for IdxBase
        /// Customized index classes shouid call base(TableInfo.Instance) in the constructor
        /// </summary>
        /// <param name="tableInfo">a instance of a TableInfo class</param>
        protected IdxBase(TableInfo tableInfo)
        {
            // Every index starts out returning all fields of its table. Callers may add to
            // ReturnFields, but this entry is always present.
            _tableInfo = tableInfo;
            _returnFields.Add(tableInfo.All);
            // Origin records the concrete subclass name rather than IdxBase.
            Origin = GetType().FullName;
        }

        /// <summary>
        /// Raise the <see cref="OnIndexChanged"/> event and call all handlers that previously
        /// has been attached to it.
        /// </summary>
        protected virtual void OnIndexChanged()
        {
            OnIndexChangedEvent?.Invoke(this);
        }
        /// <summary>
        /// The base index has no ordering or grouping of its own.
        /// </summary>
        protected override OrderBy InnerOrderBy => null;
        protected override GroupBy InnerGroupBy => null;

        protected override JoinRestriction InnerJoinRestriction => _joinRestriction;
        protected override ReturnFieldsCollection InnerReturnFields => _returnFields;

        /// <summary>
        /// Gets the <see cref="JoinRestriction"/> instance.
        /// </summary>
        public JoinRestriction JoinRestriction => _joinRestriction;

        /// <summary>
        /// Represents the fields of the table info that should be returned in the select.
        /// </summary>
        public ReturnFieldsCollection ReturnFields => _returnFields;

        /// <summary>
        /// The generic subclass hides this property with a typed one, so code that holds only an
        /// IdxBase reference reaches this untyped version.
        /// </summary>
        public virtual TableInfo TableInfo => _tableInfo;

        /// <summary>
        /// Gives internal callers the virtual TableInfo even when a derived class hides it with
        /// new.
        /// </summary>
        internal TableInfo InternalTableInfo => TableInfo;
        /// <summary>
        /// Update the values of the row object in the index object.
        /// 
        /// </summary>
        /// <param name="row">a row object that is inserted, ude or deleted using this index</param>
        public abstract void UpdateRow(TableRowBase row);

        private readonly JoinRestriction _joinRestriction = new JoinRestriction();
        private readonly ReturnFieldsCollection _returnFields = new ReturnFieldsCollection();
        private readonly TableInfo _tableInfo;
        /// <summary>
        /// All access-check bypass state is delegated to this helper, one per index instance.
        /// </summary>
        private readonly SentryIgnorableHelper _sentryIgnorableHelper = new SentryIgnorableHelper();

        /// <summary>
        /// Starts skipping access checks for this index. Each call should be paired with
        /// EndIgnoreSentryCheck, or with disposal of the returned scope.
        /// </summary>
        public IgnoreSentryCheck BeginIgnoreSentryCheck() => _sentryIgnorableHelper.BeginIgnoreSentryCheck();
        public void EndIgnoreSentryCheck() => _sentryIgnorableHelper.EndIgnoreSentryCheck();
        public bool IsSentryIgnored => _sentryIgnorableHelper.IsSentryIgnored;
    }

    /// <summary>
    /// Base class for a custom rows index. To make a index class you need two classes, one xxRow class and one xxRows.xxRow class
    /// can insert/update/delte one row in a table. xxRows class can do a custom search in database and load results in an xxRows class.
    /// </summary>
    public abstract class IdxBase<TTableInfo> : IdxBase
        where TTableInfo : TableInfo
    {
        private readonly TTableInfo _tableInfo;

        /// <summary>
        /// Constructor for IdxBase
        /// Customized index classes shouid call base(TableInfo.Instance) in the constructor
        /// </summary>
        /// <param name="tableInfo">a instance of a TableInfo class</param>
        protected IdxBase(TTableInfo tableInfo) : base(tableInfo)
        {
            // The same instance is kept here as TTableInfo so that the typed property needs no
            // cast.
            _tableInfo = tableInfo;
        }

        /// <summary>
        /// This hides the base property rather than overriding it. Code that sees only IdxBase gets
        /// the base value, which here is the same object.
        /// </summary>
        public new TTableInfo TableInfo => _tableInfo;
    }

    [Obsolete("No longer in user...", true)]
    public class ModifyRules
    {

        [Obsolete("No longer in user...", true)]
        public static DateTime NowInsert()
        {
            return DateTime.Now;
        }

        [Obsolete("No longer in user...", true)]
        public static DateTime NowUpdate()
        {
            return DateTime.Now;
        }

        [Obsolete("No longer in user...", true)]
        public static int CreatedAssociate()
        {
            return SoContext.CurrentPrincipal.GetAssociateId();
        }

        [Obsolete("No longer in user...", true)]
        public static int UpdatedAssociate()
        {
            return SoContext.CurrentPrincipal.GetAssociateId();
        }
        /// <summary>
        /// Zero means "not given" and is replaced by the current principal's associate id. Any
        /// non-zero value passes through unchanged.
        /// </summary>
        public static int DefaultAssociate(int associateId)
        {
            if (associateId == 0)
                associateId = SoContext.CurrentPrincipal.GetAssociateId();

            return associateId;
        }
    }
}
