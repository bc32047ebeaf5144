using System;
using System.Collections.Generic;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Security;

namespace ZenreTix.Data.SQL
{
    /// <summary>
    /// &lt;CODE&gt;Private save&lt;/CODE&gt; is the superclass of
    /// &lt;CODE&gt;Insert&lt;/CODE&gt;, &lt;CODE&gt;Update&lt;/CODE&gt;
    /// and &lt;CODE&gt;Delete&lt;/CODE&gt;. &lt;CODE&gt;Private save&lt;/CODE&gt; itself may
    /// not be instantiated, and should not be used directly in programming.
    /// &lt;CODE&gt;Private save&lt;/CODE&gt;s are intended to conduct operations on data.
    /// It inherits &lt;CODE&gt;Query&lt;/CODE&gt; which implements &lt;CODE&gt;IQuerible&lt;/CODE&gt;.
    /// </summary>
    public abstract class PrivateSave : SqlCommand, ISoDataLookup, ISentryIgnorable
    {
        #region Inner fields

        private event UpdateField _onUpdateField;
        private bool _doNotWriteTravelTransactionLog;
        private readonly SentryIgnorableHelper _sentryIgnorableHelper = new SentryIgnorableHelper();

        protected abstract ArgumentParameterCollection InnerFieldValuePairs { get; }

        protected abstract FieldInfo InnerPrimaryKey { get; }

        protected abstract Parameter InnerPrimaryKeyValue { get; }

        #endregion
        #region Interna

        public override TableInfo[] GetTableInfos()
        {
            // The command's single table is taken from the primary key's parent.
            return new TableInfo[] { InnerPrimaryKey.Parent };
        }

        internal ArgumentParameterCollection InternalFieldValuePairs
        {
            get { return InnerFieldValuePairs; }
        }

        internal FieldInfo InternalPrimaryKey
        {
            get { return InnerPrimaryKey; }
        }

        internal Parameter InternalPrimaryKeyValue
        {
            get { return InnerPrimaryKeyValue; }
        }

        public bool DoNotWriteTraveltransactionLog
        {
            get { return _doNotWriteTravelTransactionLog; }
            set { _doNotWriteTravelTransactionLog = value; }
        }

        // Calls the UpdateField change
        internal void UpdateField(FieldInfo whichField, Parameter newValue)
        {
            if (_onUpdateField != null)
                _onUpdateField(whichField, newValue);
        }

        /// <summary>
        /// Hendelse for når en felt er oppdatert. Når en kaller SetValue metoden i "PrivateSave"
        /// objektet vil hendelsemetoden bli kalt.
        /// </summary>
        public event UpdateField OnUpdateField
        {
            add { _onUpdateField += value; }
            remove { _onUpdateField -= value; }
        }

        #endregion
        #region Basic query

        /// <summary>
        /// Clones the current updating query to a basic one only generating the
        /// updating query for this case and not the rest of the data parts.
        /// Returns null if this is not an updating query.
        /// </summary>
        /// <returns></returns>
        public PrivateSave CloneToBasicUpdatingQuery()
        {
            PrivateSave retVal = null;
            switch (SqlType)
            {
                case SqlType.IsUpdate:
                    Update retUpdate = new Update();
                    Update thisUpdate = this as Update;
                    // Only the write-related parts are copied: values, key, ignored audit tables
                    // and the log flag. The clone is deep, so changes to the result do not reach
                    // this command.
                    retUpdate.FieldValuePairs = (ArgumentParameterCollection)InternalFieldValuePairs.Clone();
                    retUpdate.SetPrimaryKey((FieldInfo)InternalPrimaryKey.Clone());
                    retUpdate.SetPrimaryKeyValue((Parameter)InternalPrimaryKeyValue.Clone());
                    retUpdate.AddIgnoreAutoSentryTableInfo(this.AutoSentryIgnoredTables);
                    retUpdate.DoNotWriteTraveltransactionLog = DoNotWriteTraveltransactionLog;

                    // Only an Update carries an additional restriction. A null restriction stays
                    // null.
                    retUpdate.AdditionalRestriction = thisUpdate != null && thisUpdate.AdditionalRestriction != null 
                        ? thisUpdate.AdditionalRestriction.Clone() as Restriction
                        : null;

                    retVal = retUpdate;
                    break;

                case SqlType.IsDelete:
                    Delete retDelete = new Delete();
                    retDelete.SetPrimaryKey((FieldInfo)InternalPrimaryKey.Clone());
                    retDelete.SetPrimaryKeyValue((Parameter)InternalPrimaryKeyValue.Clone());
                    retDelete.AddIgnoreAutoSentryTableInfo(this.AutoSentryIgnoredTables);
                    retDelete.DoNotWriteTraveltransactionLog = DoNotWriteTraveltransactionLog;
                    retVal = retDelete;
                    break;

                case SqlType.IsInsert:
                    Insert retInsert = new Insert();
                    retInsert.FieldValuePairs = (ArgumentParameterCollection)InternalFieldValuePairs.Clone();
                    retInsert.AddIgnoreAutoSentryTableInfo(this.AutoSentryIgnoredTables);
                    retInsert.DoNotWriteTraveltransactionLog = DoNotWriteTraveltransactionLog;
                    retVal = retInsert;
                    break;

                // A command with no type gives null instead of throwing. Any other unknown type
                // throws.
                case SqlType.IsNoType:
                    break;

                default:
                    throw new SoIllegalOperationException("You can only CloneToBasic if the SqlType is insert, update or delete; SqlNoType will return null", true);
            }

            return retVal;
        }

        #endregion
        #region ISoDataLockup Members

        /// <summary>
        /// Sets an action and optionally a description to be logged for this update/delete/insert query.
        /// Action and description will be logged into the TicketLog (formerly Travellog).
        /// </summary>
        /// <param name="logAction"></param>
        /// <param name="description"></param>
        public void SetTicketLogAction(TicketLogAction logAction, string description = null)
        {
            AdditionalInfo["TicketLogAction"] = logAction;
            // Passing no description clears an earlier one, so a stale description is never logged
            // with the new action.
            if (description != null)
            {
                AdditionalInfo["TicketLogDescription"] = description;
            }
            else if (AdditionalInfo.ContainsKey("TicketLogDescription"))
            {
                // remove a pre-existing value if you have chosen not to include a description
                AdditionalInfo.Remove("TicketLogDescription");
            }
        }

        public List<FieldInfo> GetKnownFields()
        {
            // The primary key always comes first, followed by the value fields. The list is sized
            // for exactly that count.
            List<FieldInfo> result = new List<FieldInfo>(this.InnerFieldValuePairs.Count + 1);
            result.Add(InnerPrimaryKey);
            foreach (FieldInfo thisField in InnerFieldValuePairs.FieldInfos)
            {
                result.Add(thisField);
            }
            return result;
        }

        public virtual object GetFieldValue(FieldInfo field)
        {

            // Matching by field number also catches a different FieldInfo instance for the key
            // column. For the key, the Parameter object itself is returned, not its Value.
            if (InnerPrimaryKey == field || InnerPrimaryKey.Definition.FieldNumber == field.Definition.FieldNumber)
                return InnerPrimaryKeyValue;

            Argument arg = InnerFieldValuePairs[field];

            // Non-parameter arguments, such as expressions, have no known value here and give
            // null.
            Parameter param = arg as Parameter;
            if (param != null)
            {
                return param.Value;
            }

            return null;
        }

        public virtual object GetPersistedFieldValue(FieldInfo field)
        {
            throw new SoNotImplementedException("PrivateSave does not support persisted values");
        }

        public virtual bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            return false; // PrivateSave never supports persisted values
        }

        public virtual bool IsGhostField(FieldInfo field)
        {
            // A field counts as a ghost field whenever it has a known non-null value in this
            // command.
            return GetFieldValue(field) != null;
        }

        public virtual IgnoreSentryCheck BeginIgnoreSentryCheck()
        {
            return _sentryIgnorableHelper.BeginIgnoreSentryCheck();
        }

        public virtual void EndIgnoreSentryCheck()
        {
            _sentryIgnorableHelper.EndIgnoreSentryCheck();
        }

        public virtual bool IsSentryIgnored
        {
            get { return _sentryIgnorableHelper.IsSentryIgnored; }
        }

        #endregion
    }
}
