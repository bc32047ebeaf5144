/*
 * Combines an ordered list of field lookups into one. For values, the first lookup that returns
 * non-null wins, so list order sets priority and AddFront puts a lookup ahead of all others. When
 * sentry checks are ignored on the collection, each query also opens an ignore scope on the inner
 * lookup it asks, and that scope closes as soon as the lookup answers.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System;
using System.Collections.Generic;

namespace ZenreTix.CRM.Security
{
    public class LookupCollection : List<ISoDataLookup>, ISoDataLookup, ISentryIgnorable
    {
        private readonly SentryIgnorableHelper _sentryIgnorableHelper = new SentryIgnorableHelper();

        public void AddFront(ISoDataLookup obj)
        {
            // Index 0 is asked first by GetFieldValue and GetPersistedFieldValue.
            Insert(0, obj);
        }

        public object GetFieldValue(FieldInfo field)
        {
            // Null comes back both when the collection is empty and when every lookup returns
            // null.
            object ret = null;
            foreach (var lookup in this)
            {
                if (IsSentryIgnored)
                {
                    using (lookup.BeginIgnoreSentryCheck())
                    {
                        ret = lookup.GetFieldValue(field);
                    }
                }
                else
                {
                    ret = lookup.GetFieldValue(field);
                }

                if (ret != null)
                    return ret;
            }
            return null;
        }

        public virtual object GetPersistedFieldValue(FieldInfo field)
        {
            object ret = null;
            foreach (var lookup in this)
            {
                // This checks the whole collection, not only the current lookup. So once any
                // lookup knows the persisted value, every lookup is asked in order until one
                // returns non-null.
                if (this.IsPersistedFieldValueKnown(field))
                {
                    if (IsSentryIgnored)
                    {
                        using (lookup.BeginIgnoreSentryCheck())
                        {
                            ret = lookup.GetPersistedFieldValue(field);
                        }
                    }
                    else
                    {
                        ret = lookup.GetPersistedFieldValue(field);
                    }
                }
                if (ret != null)
                    return ret;
            }
            return null;
        }

        public virtual bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            foreach (var lookup in this)
            {
                if (IsSentryIgnored)
                {
                    using (lookup.BeginIgnoreSentryCheck())
                    {
                        if (lookup.IsPersistedFieldValueKnown(field))
                            return true;
                    }
                }
                else
                {
                    if (lookup.IsPersistedFieldValueKnown(field))
                        return true;
                }
            }
            return false;
        }

        public bool IsGhostField(FieldInfo field)
        {
            // True only if there is at least one lookup and all of them report the field as ghost;
            // the loop stops at the first false. For example, an empty collection gives false
            // because seen stays false, and answers of true then false mean a third lookup is
            // never asked.
            bool ret = true;
            var seen = false;
            foreach (var lookup in this)
            {
                seen = true;
                if (IsSentryIgnored)
                {
                    using (lookup.BeginIgnoreSentryCheck())
                    {
                        ret &= lookup.IsGhostField(field);
                    }
                }
                else
                {
                    ret &= lookup.IsGhostField(field);
                }

                if (ret == false)
                    break;
            }

            return ret && seen;
        }

        public List<FieldInfo> GetKnownFields()
        {
            // A field known to several lookups appears once, and the HashSet does not keep the
            // lookups' order.
            var hash = new HashSet<FieldInfo>();
            foreach (ISoDataLookup lookup in this)
            {
                foreach (FieldInfo field in lookup.GetKnownFields())
                    hash.Add(field);
            }

            var ret = new List<FieldInfo>(hash.Count);
            foreach (FieldInfo item in hash)
                ret.Add(item);

            return ret;
        }

        public IgnoreSentryCheck BeginIgnoreSentryCheck()
        {
            return this._sentryIgnorableHelper.BeginIgnoreSentryCheck();
        }

        public void EndIgnoreSentryCheck()
        {
            this._sentryIgnorableHelper.EndIgnoreSentryCheck();
        }

        /// <summary>
        /// Reflects only this collection's own helper. Inner lookups are ignored only during the
        /// calls above.
        /// </summary>
        public bool IsSentryIgnored => this._sentryIgnorableHelper.IsSentryIgnored;
    }
}
