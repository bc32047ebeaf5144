/*
 * Computes what percentage of one day's configured all-day window is covered by registered
 * activities. The window's start and end, in seconds after midnight, are read once from an
 * IAllDayTimeProvider in the constructor. Activities accumulate through RegisterActivity.
 * GetBusyPercentageFor keeps those that collide with that date's window and clips them to it. It
 * then merges overlapping spans with BusySpot.Combine, sums the merged durations and divides by
 * the window length.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.Services.Implementation.Util
{
    /// <summary>
    /// The purpose of this calculator is to take in activity times and the times that constrain activies to give back a percentage for most of the day was busy.
    /// </summary>
    public class DayListBusyCalculator
    {
        /// <summary>
        /// Every registered activity, kept across calls and never cleared here, so one instance can
        /// answer for several dates.
        /// </summary>
        private readonly List<BusySpot> _items;

        private readonly IAllDayTimeProvider _allDayTimeProvider;
        private readonly int _allDayStartTime, _allDayEndTime;

        public DayListBusyCalculator() : this(new NetServerPreferenceAllDayTimeProvider()) { }

        public DayListBusyCalculator(IAllDayTimeProvider allDayTimeProvider)
        {
            _items = new List<BusySpot>();
            _allDayTimeProvider = allDayTimeProvider;
            // Cached at construction, so this instance does not see later preference changes.
            _allDayStartTime = _allDayTimeProvider.GetAllDayStartTime();
            _allDayEndTime = _allDayTimeProvider.GetAllDayEndTime();
        }

        public void RegisterActivity(DateTime startTime, DateTime endTime)
        {
            var item = new BusySpot
            {
                Start = startTime,
                End = endTime
            };  
            _items.Add(item);
        }



        public int GetBusyPercentageFor(DateTime date)
        {
            // An empty window would make the division below divide by zero.
            if (_allDayStartTime == _allDayEndTime)
                return 0;

            var validFrom = date.Date.AddSeconds(_allDayStartTime);
            var validTo = date.Date.AddSeconds(_allDayEndTime);
            var validTime = new BusySpot()
            {
                Start = validFrom,
                End = validTo
            };

            // Example with a window of 08:00-16:00: an activity from 07:00 to 09:00 is kept and
            // clipped to 08:00-09:00, while one from 16:00 to 17:00 only touches the end and is
            // dropped.
            var constrainedItemList = _items
                .Where(validTime.CollidesWith)
                .ToList()
                .Select(i => ConstrainWith(i, validTime))
                .ToList();

            // Merging first keeps overlapping activities from being counted twice.
            var overlapFreeItemList = EliminateOverlap(constrainedItemList);

            var busyTimeInSeconds = CalculateBusyTime(overlapFreeItemList);
            var totalTimeInSeconds = (validTo - validFrom).TotalSeconds;
            // Example: 09:00-11:00 and 10:00-12:00 merge to 09:00-12:00, which is 10800 s of a
            // 28800 s window and gives 37.5.
            var busyPercentage = (100 * busyTimeInSeconds) / totalTimeInSeconds;

            if (double.IsNaN(busyPercentage)) return 0;

            if (busyPercentage < 0) return 0;
            // Convert.ToInt32 rounds half to even, so 37.5 becomes 38 and 36.5 becomes 36.
            if (busyPercentage < 100) return Convert.ToInt32(busyPercentage);

            return 100;
        }

        private List<BusySpot> EliminateOverlap(List<BusySpot> busySchedule)
        {
            var resultList = new List<BusySpot>();

            foreach (var item in busySchedule)
            {
                // Combine may add to the list it receives or return a new one, so its return value
                // must be kept.
                resultList = BusySpot.Combine(item, resultList);
            }

            return resultList;
        }

        private double CalculateBusyTime(List<BusySpot> items)
        {
            double busyTimeInSeconds = 0;
            foreach (var item in items)
            {
                double duration = (item.End - item.Start).TotalSeconds;
                busyTimeInSeconds += duration;
            }

            return busyTimeInSeconds;
        }

        /// <summary>
        /// Clips the item to the constraint by taking the later start and the earlier end; callers
        /// pass only items that collide with the constraint.
        /// </summary>
        private BusySpot ConstrainWith(BusySpot item, BusySpot constraint)
        {
            var start = Max(item.Start, constraint.Start);
            var end = Min(item.End, constraint.End);

            return new BusySpot()
            {
                Start = start,
                End = end
            };
        }


        private class BusySpot
        {
            public DateTime Start { get; set; }
            public DateTime End { get; set; }

            /// <summary>
            /// Combines a busy time and a list of busy times to form a non colliding list of busy times
            /// </summary>
            /// <param name="newItem"></param>
            /// <param name="items"></param>
            /// <returns></returns>
            public static List<BusySpot> Combine(BusySpot newItem, List<BusySpot> items)
            {
                bool newItemColidesWithAnyItem = false;
                BusySpot collider = null;
                foreach (BusySpot i in items)
                {
                    newItemColidesWithAnyItem = newItem.CollidesWith(i);
                    if (newItemColidesWithAnyItem)
                    {
                        collider = i;
                        break;
                    }
                }

                if (!newItemColidesWithAnyItem)
                {
                    items.Add(newItem);
                    return items;
                }

                // The first colliding spot is replaced by its union with the new item, and that
                // union is fed back in against the remaining spots, so chains collapse. Adding
                // 09:30-11:30 to [09:00-10:00, 11:00-12:00] ends as the single span 09:00-12:00.
                var itemsOther = items.Where(i => i != collider).ToList();
                return Combine(Combine(newItem, collider), itemsOther);
            }

            public bool CollidesWith(BusySpot other) { return CollidesWith(this, other) || CollidesWith(other, this); }

            private static bool CollidesWith(BusySpot i1, BusySpot i2)
            {
                // True when i2 starts strictly inside i1. Because the comparison is strict, spans
                // that only touch end to start, like 09:00-10:00 and 10:00-11:00, do not collide
                // and stay separate.
                if (i1.Start < i2.Start && i2.Start < i1.End) return true;
                // True when i2 lies inside i1 with the bounds included, so a zero-length spot
                // within a span collides.
                if (i1.Start <= i2.Start && i2.End <= i1.End) return true;
                return false;
            }

            private static BusySpot Combine(BusySpot i1, BusySpot i2)
            {
                var potentialStart = Min(i1.Start, i2.Start);
                var potentialEnd = Max(i1.End, i2.End);

                return new BusySpot()
                {
                    Start = potentialStart,
                    End = potentialEnd
                };
            }
        }


        #region Static Helpers

        private static DateTime Min(DateTime dt1, DateTime dt2)
        {
            if (dt1 < dt2) return dt1;
            return dt2;
        }

        private static DateTime Max(DateTime dt1, DateTime dt2)
        {
            if (dt1 > dt2) return dt1;
            return dt2;
        }

        #endregion

    }
}
