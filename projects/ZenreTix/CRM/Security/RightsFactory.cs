/*
 * Hands out TableRight and FieldRight objects from static caches keyed by the XOR of the mask's
 * and the reason's hash codes, so a repeated mask and reason pair gets the same instance. Each
 * cache is accessed under its own lock.
 */
using System.Collections.Generic;
using ZenreTix.Data;

namespace ZenreTix.CRM.Security
{
    public class RightsFactory {
        private static Dictionary<int,TableRight> _TableCache = new Dictionary<int,ZenreTix.CRM.Security.TableRight>();

        public static TableRight Get(ETableRight mask, string reason) {
            // A null reason throws a NullReferenceException here.
            int hashcode = mask.GetHashCode() ^ reason.GetHashCode();

            TableRight tr;
            lock (_TableCache) {
                if (!_TableCache.ContainsKey(hashcode)) {
                    tr = new TableRight(mask,reason);
                    _TableCache.Add(hashcode, tr);
                } else {
                    tr = _TableCache[hashcode];
                    // Two pairs can share a hash; on a mismatch, a new instance replaces the
                    // cached one, so only the most recently requested of the colliding pairs stays
                    // cached.
                    if (tr.Mask!=mask || tr.Reason!=reason) {
                        tr = new TableRight(mask,reason);
                        _TableCache[hashcode] = tr;
                    }
                }
            }
            return tr;
        }

        private static Dictionary<int,FieldRight> _FieldCache = new Dictionary<int,ZenreTix.CRM.Security.FieldRight>();

        /// <summary>
        /// Works like the TableRight overload, with its own cache and lock.
        /// </summary>
        public static FieldRight Get(EFieldRight mask, string reason) {
            int hashcode = mask.GetHashCode() ^ reason.GetHashCode();

            FieldRight tr;
            lock (_FieldCache) {
                if (!_FieldCache.ContainsKey(hashcode)) {
                    tr = new FieldRight(mask, reason);
                    _FieldCache.Add(hashcode, tr);
                } else {
                    tr = _FieldCache[hashcode];
                    if (tr.Mask != mask || tr.Reason != reason) {
                        tr = new FieldRight(mask, reason);
                        _FieldCache[hashcode] = tr;
                    }
                }
            }
            return tr;
        }
    }
}
