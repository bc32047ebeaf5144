/*
 * Collects OrderBy fragments into integer slots and merges them into one OrderBy ordered by slot
 * number, keeping only the first occurrence of each argument. Callers add fragments with
 * AddOrderByFields in any order, then call GetFinalOrderBy; the slot dictionary is created on the
 * first AddOrderByFields call.
 */
using System;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// A dictionary of OrderBy fields that are joined together in a "layered" manner.
    /// This is used to make ContactPersonArchiveProvider apply Contact fields first and Person fields later.
    /// </summary>
    public sealed class OrderByStorage
    {
        /// <summary>
        /// ForceFirst and ForceLast are markers, not slots: they map to FirstSlot and LastSlot, and
        /// ForceFirst also puts its fields ahead of those already in FirstSlot.
        /// </summary>
        public const int ForceFirst = Int32.MinValue;

        public const Int32 FirstSlot = ForceFirst + 1;
        public const Int32 LastSlot = Int32.MaxValue - 1;

        public const int ForceLast = Int32.MaxValue;

        Dictionary<int, OrderBy> _orderByStorage;

        public void AddOrderByFields(Int32 slotNo, OrderBy orderBy)
        {
            if (_orderByStorage == null)
            {
                _orderByStorage = new Dictionary<int, OrderBy>(3);
            }

            bool forceFirst = slotNo == ForceFirst;
            bool forceLast = slotNo == ForceLast;

            if (forceFirst)
                slotNo = FirstSlot;
            else if (forceLast)
                slotNo = LastSlot;

            OrderBy result;
            // A new slot stores the caller's own OrderBy instance, so later adds to that slot
            // modify the caller's object in place.
            if (_orderByStorage.TryGetValue(slotNo, out result))
            {
                // Example: FirstSlot holds (Name); adding (Id) with ForceFirst builds a new (Id,
                // Name), while adding (Id) with FirstSlot directly appends to give (Name, Id).
                if (forceFirst && result.Count > 0)
                {
                    OrderBy newResult = new OrderBy();
                    newResult.Add(orderBy);
                    foreach (KeyValuePair<Argument, OrderBySortType> item in result.SortOrder)
                    {
                        newResult.Add(item.Key, item.Value);
                    }
                    _orderByStorage[slotNo] = newResult;
                }
                else
                {
                    result.Add(orderBy);
                }
            }
            else
                _orderByStorage.Add(slotNo, orderBy);
        }

        public OrderBy GetFinalOrderBy()
        {
            OrderBy result = new OrderBy();
            Int32[] slots = _orderByStorage.DictionaryKeysToArray();
            // Sort in natural slot order
            Array.Sort(slots);

            // An argument keeps the sort direction from its lowest slot, or its first position
            // within a slot; later occurrences are dropped.
            Dictionary<Argument, Object> alreadyExists = new Dictionary<Argument, Object>(slots.Length);

            foreach (Int32 slot in slots)
            {
                foreach (KeyValuePair<Argument, OrderBySortType> item in _orderByStorage[slot].SortOrder)
                {
                    if (!alreadyExists.ContainsKey(item.Key))
                    {
                        result.Add(item.Key, item.Value);
                        alreadyExists.Add(item.Key, null);
                    }
                }
            }
            return result;
        }        
    }
}
