/*
 * Wraps another archive provider, created by name through ArchiveProviderFactory, and can rename
 * its entity (row type) names in both directions. Most IArchiveProvider calls are forwarded
 * unchanged to the wrapped provider. Subclasses register renames with AddEntityOverride. Once at
 * least one override exists, three calls translate names: GetRows rewrites the RowType of each
 * row, GetAvailableEntities reports outer names with their override display names, and
 * SetDesiredEntities turns outer names back into inner names before passing them down. With no
 * overrides these calls pass straight through.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    public abstract class AliasProviderBase<AliasedType> : IArchiveProvider
            where AliasedType : IArchiveProvider
    {
        private AliasedType _aliasedProvider;
        /// <summary>
        /// Left side holds inner-provider entity names and right side holds outer names, so
        /// LeftTryGetValue translates outward and RightTryGetValue translates inward.
        /// </summary>
        private ZenreTix.Util.TwoWayDictionary<string, string> _entityOverrides;
        /// <summary>
        /// Keyed by outer (override) name, so it is looked up only after an inner name has been
        /// translated.
        /// </summary>
        private Dictionary<string, string> _entityOverrideDisplayNames;

        protected AliasedType AliasedProvider
        {
            get { return _aliasedProvider; }
        }

        protected AliasProviderBase (string aliasedProviderName)
        {
            // The factory result is cast to AliasedType, so a named provider of another type fails
            // here in the constructor rather than on a later call.
            _aliasedProvider = (AliasedType) ArchiveProviderFactory.Create (aliasedProviderName, null, true);
            _entityOverrides = new ZenreTix.Util.TwoWayDictionary<string, string> (1, StringComparer.OrdinalIgnoreCase, StringComparer.OrdinalIgnoreCase);
            _entityOverrideDisplayNames = new Dictionary<string,string> (1, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Both sides compare ignoring case. Dictionary.Add throws ArgumentException when an
        /// overrideName repeats, even with different casing.
        /// </summary>
        protected void AddEntityOverride (string innerProviderEntity, string overrideName, string overrideDisplayName)
        {
            _entityOverrides.Add (innerProviderEntity, overrideName);
            _entityOverrideDisplayNames.Add (overrideName, overrideDisplayName);
        }

        #region IArchiveProvider Members

        public virtual IDataReader GetReader (string options)
        {
            // This will certainly work, but may be slow in some cases.  Consider
            // overriding this method if performance is a concern.
            return new ProviderToReaderWrapper (this, options);
        }

        public virtual IEnumerable<ArchiveRow> GetRows (string options)
        {
            // With no overrides, the inner enumeration is returned as is, skipping the renaming
            // iterator.
            if (_entityOverrides.Count == 0)
                return _aliasedProvider.GetRows (options);

            return OverrideEntityRows (options);
        }
        
        public ArchiveResultInformation GetResultInformation()
        {
            return _aliasedProvider.GetResultInformation();
        }

        /// <summary>
        /// Lazy iterator, so nothing is read from the inner provider until the caller enumerates.
        /// The new RowType is set on the row object the inner provider yielded.
        /// </summary>
        private IEnumerable<ArchiveRow> OverrideEntityRows (string options)
        {
            foreach (ArchiveRow outerRow in _aliasedProvider.GetRows (options))
            {
                string alterEntity;
                // For example, with override ("person", "employee"), a row of type "Person" leaves
                // as "employee". Rows whose type has no override keep their type.
                if (_entityOverrides.LeftTryGetValue (outerRow.RowType, out alterEntity))
                    outerRow.RowType = alterEntity;

                yield return outerRow;
            }
        }

        public virtual void Close()
        {
            _aliasedProvider.Close();
        }

        public virtual void SetPagingInfo(int pageSize, int pageNumber)
        {
            _aliasedProvider.SetPagingInfo(pageSize, pageNumber);
        }

        public virtual List<ArchiveColumnInfo> GetAvailableColumns()
        {
            return _aliasedProvider.GetAvailableColumns();
        }

        public virtual void SetDesiredColumns(params string[] columnIds)
        {
            _aliasedProvider.SetDesiredColumns(columnIds);
        }

        public virtual void SetOrderBy(params ArchiveOrderByInfo[] orderBy)
        {
            _aliasedProvider.SetOrderBy(orderBy);
        }

        public virtual bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            return _aliasedProvider.SetRestriction(restrictions);
        }

        public virtual List<ArchiveRowTypeInfo> GetAvailableEntities()
        {
            if (_entityOverrides.Count == 0)
                return _aliasedProvider.GetAvailableEntities();

            List<ArchiveRowTypeInfo> innerProviderEntities = _aliasedProvider.GetAvailableEntities();
            List<ArchiveRowTypeInfo> outerEntities = new List<ArchiveRowTypeInfo> (innerProviderEntities.Count);
            foreach (ArchiveRowTypeInfo innerEntity in innerProviderEntities)
            {
                string outerEntityName;

                // A renamed entity gets its display name from the override table but keeps
                // IsOptional from the inner entity. Unmapped entities are passed on as the same
                // objects.
                if (_entityOverrides.LeftTryGetValue(innerEntity.Name, out outerEntityName))
                    outerEntities.Add (new ArchiveRowTypeInfo (outerEntityName, _entityOverrideDisplayNames[outerEntityName], innerEntity.IsOptional));
                else
                    outerEntities.Add (innerEntity);
            }
            return outerEntities;
        }

        public virtual void SetDesiredEntities(params string[] entities)
        {
            // Null or empty entity lists go through untouched, so the inner provider decides what
            // they mean.
            if (_entityOverrides.Count == 0 || Util.CollectionOps.IsNullOrEmpty (entities))
            {
                _aliasedProvider.SetDesiredEntities (entities);
                return;
            }

            string [] translatedEntities = new string [entities.Length];
            for (int i = 0; i < entities.Length; ++i)
            {
                // Translates outer to inner, for example "employee" back to "person". TryGetValue
                // writes a default on a miss, so the original name is put back; names without an
                // override, including inner names given directly, pass unchanged.
                if (!_entityOverrides.RightTryGetValue (entities[i], out translatedEntities[i]))
                    translatedEntities[i] = entities [i];
            }

            _aliasedProvider.SetDesiredEntities (translatedEntities);
        }
        #endregion

    }
}
