/*
 * Caches, for each UDefType value, whether its publish and publish-start system events exist at
 * database scope, plus one freetext-rebuild event, as a name-to-flag map. A load builds the full
 * list of event names, asks which of them have a database-scope SystemEvent row, and marks each
 * name true when a row was found. The query methods then read flags from that map.
 */
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data.Cache;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.SupportForNetstandard2_0;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Cache
{
    [CacheV2]
    public class SystemEventCache : CacheBaseV2
    {
        /// <summary>
        /// Null until a load assigns it, so every accessor needs a completed load first.
        /// </summary>
        private IReadOnlyDictionary<string, bool> _publishEvents;

        public bool IsFreetextRebuildEventActive ()
        {
            return _publishEvents[SystemEventHelper.FreetextRebuildEventName];
        }

        public bool IsAnyPublishEventActive ()
        {
            return _publishEvents.Any(e => e.Value);
        }

        public bool IsAnyPublishEventActiveExcept(UDefType except)
        {
            // Seeds the result with the excepted type's own publish flag, but not its
            // publish-start flag; every other type contributes both of its flags.
            var result = IsPublishEventActive(except);
            var values = Enum.GetValues(typeof(UDefType));
            foreach(UDefType value in values)
            {
                if (value == except)
                    continue;
                result |= (IsPublishEventActive(value) || IsPublishStartEventActive(value));
            }
            return result;
        }

        public bool IsPublishEventActive (UDefType type)
        {
            return _publishEvents[SystemEventHelper.GetPublishSystemEventName(type)];
        }

        public bool IsPublishStartEventActive (UDefType type)
        {
            return _publishEvents[SystemEventHelper.GetPublishStartSystemEventName(type)];
        }

        protected internal override IEnumerable<string> TableNames => new List<string>() { "SystemEvent" };

        [CreateSyncVersion(OmitNullableDirective = true)]
        protected override async Task OnLoadAsync(CancellationToken cancellationToken)
        {
            var values = Enum.GetValues(typeof(UDefType)).Cast<UDefType>();
            // With three enum values this gives three publish names, three publish-start names and
            // the freetext name, seven in all; ToDictionary below throws if the helper ever yields
            // the same name twice.
            var publishSystemEventNames = values.Select(u => SystemEventHelper.GetPublishSystemEventName(u)).Concat(values.Select(u => SystemEventHelper.GetPublishStartSystemEventName(u))).Append(SystemEventHelper.FreetextRebuildEventName).ToList();
            var newPublishEvents = await S.NewSelect<SystemEventTableInfo>(t => t.Scope.Equal(SystemEventScope.Database).And(t.Eventkey.In(publishSystemEventNames)))
                .RecordsAsync(r => r.Eventkey, cancellationToken)
                .Select(r => r.Table.Eventkey[r]).ToHashSetAsync(cancellationToken: cancellationToken);

            // Names with no matching row map to false, so every name built here is a key and the
            // indexer lookups by these same helper names do not miss.
            _publishEvents = publishSystemEventNames.ToDictionary(n => n, n => newPublishEvents.Contains(n));
        }

        protected override void OnLoad()
        {
            var values = Enum.GetValues(typeof(UDefType)).Cast<UDefType>();
            var publishSystemEventNames = values.Select(u => SystemEventHelper.GetPublishSystemEventName(u)).Concat(values.Select(u => SystemEventHelper.GetPublishStartSystemEventName(u))).Append(SystemEventHelper.FreetextRebuildEventName).ToList();
            // Must select the same rows as OnLoadAsync so both load paths produce the same map.
            var newPublishEvents = S.NewSelect<SystemEventTableInfo>(t => t.Scope.Equal(SystemEventScope.Database).And(t.Eventkey.In(publishSystemEventNames)))
                .Records(r => r.Eventkey)
                .Select(r => r.Table.Eventkey[r]).ToHashSet();

            _publishEvents = publishSystemEventNames.ToDictionary(n => n, n => newPublishEvents.Contains(n));
        }
    }
}
