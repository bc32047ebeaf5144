/*
 * Records, per shipment id, when mailing statistics were last updated and decides whether another
 * update is due, using a 60-second window. SetUpdated stores a UTC time and ShouldUpdate prunes
 * before it answers. Id 0 is the entry for all shipments.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Timers;

using ZenreTix.Factory;

namespace ZenreTix.CRM.Entities
{
    [SoInject("Database")]
    class MailingStatisticsThrottler
    {
        const int GraceSeconds = 60;

        internal void SetUpdated( int shipmentId )
        {
            // Updating id 0 wipes every per-shipment entry, so the all entry alone governs each id
            // until it expires.
            if( shipmentId == 0 )
            {
                _mru.Clear( );
                _mru.Add( shipmentId, DateTime.UtcNow ); // all
            }

            else
                _mru[shipmentId] = DateTime.UtcNow;
        }

        internal bool ShouldUpdate( int shipmentId )
        {
            Prune( );
            DateTime updated;
            bool found = _mru.TryGetValue( shipmentId, out updated );
            // An id without its own entry falls back to the all entry, and with neither the answer
            // is true.
            if( ! found )
            {
                DateTime allsent = new DateTime( );
                if( ! _mru.TryGetValue( 0, out allsent ) )
                    return true;
                else
                    return allsent < DateTime.UtcNow.AddSeconds( -GraceSeconds ); // have all sent been reset?
            }

            else
                return updated < DateTime.UtcNow.AddSeconds( -GraceSeconds );
        }

        void Prune()
        {
            var utcNow = DateTime.UtcNow;
            // ToList copies the keys first, so removing them does not change the dictionary while
            // it is enumerated.
            foreach( var key in _mru.Where( m => ( utcNow - m.Value ).TotalSeconds > GraceSeconds ).Select( m => m.Key ).ToList( ) )
                _mru.Remove( key );
        }

        Dictionary<int, DateTime> _mru = new Dictionary<int, DateTime>();
    }
}
