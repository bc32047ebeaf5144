/*
 * Wraps numbered integer and string columns of a row in properties that enforce field-level rights
 * on every access. Each getter asks _sentries.FieldRight for the column descriptor held in
 * _tableInfo and returns 0 or string.Empty when Read is not granted, unless IsSaving is true, in
 * which case it returns the stored value without any check. Each setter compares the incoming
 * value with its backing field and, only when they differ, demands Write on that column before
 * storing. Every property in this part follows that same pattern and shares _sentries, _tableInfo
 * and IsSaving with the rest of the row.
 */
using ZenreTix.Data;
using ZenreTix.CD;
using ZenreTix.Util;

using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Represents a row in the 'Udcontactsmall' table.
    /// </summary>
    public partial class UDContactSmallRow : TableRowBase
    {
        #region Public methods

        #region Public properties

        #region Long07 property

        /// <summary>Long7</summary>
        public virtual int Long07
        {
            // Reads are gated per column. The getter hides the stored value behind a rights check,
            // except while the row is saving.
            get
            {
                // The && short-circuits, so while IsSaving is true FieldRight is never called and
                // the check is skipped. Otherwise a caller whose right on the Long07 column lacks
                // Read gets 0. For example, a stored 42 reads as 42 during a save but as 0 outside
                // it for a caller without Read.
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long07).CanDo(EFieldRight.Read)))
                    return 0;

                // Reached either during a save or when Read is granted, and returns the backing
                // field unchanged.
                return _currentLong07;
            }
            // The setter compares against the raw backing field, not the masked getter result. A
            // caller without Read who sees 0 still triggers a write check when assigning 0 over a
            // stored 42.
            set
            {
                // Equal values skip everything. Assigning 42 over a stored 42 demands no right and
                // leaves the field alone, so an unchanged write never fails on rights.
                if (_currentLong07 != value)
                {
                    // The right is demanded before the assignment, so if DemandRight does not
                    // return normally the field keeps its old value. Unlike the getter, this check
                    // also applies while IsSaving is true.
                    _sentries.FieldRight(_tableInfo.Long07).DemandRight(EFieldRight.Write);
                    // Stored only after the write right was demanded. Any int value is accepted,
                    // with no range check.
                    _currentLong07 = value;
                }
            }
        }

        #endregion

        #region Long08 property

        /// <summary>Long8</summary>
        public virtual int Long08
        {
            get
            {
                // Same masking as Long07 but checked against the Long08 column's right. A stored
                // -15 reads as 0 for a caller without Read unless IsSaving is true.
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long08).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong08;
            }
            set
            {
                if (_currentLong08 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long08).DemandRight(EFieldRight.Write);
                    _currentLong08 = value;
                }
            }
        }

        #endregion

        #region Long09 property

        /// <summary>Long9</summary>
        public virtual int Long09
        {
            get
            {
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long09).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong09;
            }
            set
            {
                // Assigning 7 over a stored 7 returns at once with no right check. Assigning 7
                // over a stored 8 demands Write on the Long09 column first.
                if (_currentLong09 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long09).DemandRight(EFieldRight.Write);
                    _currentLong09 = value;
                }
            }
        }

        #endregion

        #region Long10 property

        /// <summary>Long10</summary>
        public virtual int Long10
        {
            get
            {
                // 0 is both the masked result and a legal stored value, so a Long10 read of 0 does
                // not tell the caller whether Read was denied.
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long10).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong10;
            }
            set
            {
                if (_currentLong10 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long10).DemandRight(EFieldRight.Write);
                    _currentLong10 = value;
                }
            }
        }

        #endregion

        #region Long11 property

        /// <summary>Long11</summary>
        public virtual int Long11
        {
            get
            {
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long11).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong11;
            }
            set
            {
                if (_currentLong11 != value)
                {
                    // Write is demanded on the Long11 column entry alone, so this field's write
                    // right can differ from the rights of neighbouring columns.
                    _sentries.FieldRight(_tableInfo.Long11).DemandRight(EFieldRight.Write);
                    _currentLong11 = value;
                }
            }
        }

        #endregion

        #region Long12 property

        /// <summary>Long12</summary>
        public virtual int Long12
        {
            get
            {
                // During a save IsSaving short-circuits the test, so a stored Long12 of 300 is
                // returned even in a context lacking Read.
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long12).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong12;
            }
            set
            {
                if (_currentLong12 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long12).DemandRight(EFieldRight.Write);
                    _currentLong12 = value;
                }
            }
        }

        #endregion

        #region Long13 property

        /// <summary>Long13</summary>
        public virtual int Long13
        {
            get
            {
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long13).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong13;
            }
            set
            {
                // The comparison uses the unmasked _currentLong13. With a stored 9 and no Read
                // right, setting 0 (what the getter shows) still counts as a change and demands
                // Write.
                if (_currentLong13 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long13).DemandRight(EFieldRight.Write);
                    _currentLong13 = value;
                }
            }
        }

        #endregion

        #region Long14 property

        /// <summary>Long14</summary>
        public virtual int Long14
        {
            get
            {
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long14).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong14;
            }
            set
            {
                if (_currentLong14 != value)
                {
                    // There is no IsSaving exemption on writes, so a new Long14 value set during a
                    // save still goes through DemandRight.
                    _sentries.FieldRight(_tableInfo.Long14).DemandRight(EFieldRight.Write);
                    _currentLong14 = value;
                }
            }
        }

        #endregion

        #region Long15 property

        /// <summary>Long15</summary>
        public virtual int Long15
        {
            get
            {
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long15).CanDo(EFieldRight.Read)))
                    return 0;

                // Returned as stored when allowed. The full int range, int.MinValue through
                // int.MaxValue, passes through untouched.
                return _currentLong15;
            }
            set
            {
                if (_currentLong15 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long15).DemandRight(EFieldRight.Write);
                    _currentLong15 = value;
                }
            }
        }

        #endregion

        #region Long16 property

        /// <summary>Long16</summary>
        public virtual int Long16
        {
            get
            {
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long16).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong16;
            }
            set
            {
                // Setting -1 over a stored 0 is a change and demands Write, while setting 0 over 0
                // demands nothing.
                if (_currentLong16 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long16).DemandRight(EFieldRight.Write);
                    _currentLong16 = value;
                }
            }
        }

        #endregion

        #region Long17 property

        /// <summary>Long17</summary>
        public virtual int Long17
        {
            get
            {
                // FieldRight is called on every read outside a save, keyed by the Long17
                // descriptor from _tableInfo, so a read reflects the rights _sentries reports at
                // that moment.
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long17).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong17;
            }
            set
            {
                if (_currentLong17 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long17).DemandRight(EFieldRight.Write);
                    _currentLong17 = value;
                }
            }
        }

        #endregion

        #region Long18 property

        /// <summary>Long18</summary>
        public virtual int Long18
        {
            get
            {
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long18).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong18;
            }
            set
            {
                if (_currentLong18 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long18).DemandRight(EFieldRight.Write);
                    // Assigned only after DemandRight returns. A write that does not get past the
                    // demand leaves _currentLong18 as it was.
                    _currentLong18 = value;
                }
            }
        }

        #endregion

        #region Long19 property

        /// <summary>Long19</summary>
        public virtual int Long19
        {
            get
            {
                // Outside a save, a stored 1024 reads as 0 when the Long19 right lacks Read.
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long19).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong19;
            }
            set
            {
                if (_currentLong19 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long19).DemandRight(EFieldRight.Write);
                    _currentLong19 = value;
                }
            }
        }

        #endregion

        #region Long20 property

        /// <summary>Long20</summary>
        public virtual int Long20
        {
            get
            {
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long20).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong20;
            }
            set
            {
                // A same-value write such as 20 over 20 is a no-op, so callers may reassign
                // unchanged values without holding Write.
                if (_currentLong20 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long20).DemandRight(EFieldRight.Write);
                    _currentLong20 = value;
                }
            }
        }

        #endregion

        #region Long21 property

        /// <summary>Long21</summary>
        public virtual int Long21
        {
            get
            {
                // Read and write are checked separately. A caller may hold Write on Long21 without
                // Read, in which case it can change the value but reads back 0 outside a save.
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long21).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong21;
            }
            set
            {
                if (_currentLong21 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long21).DemandRight(EFieldRight.Write);
                    _currentLong21 = value;
                }
            }
        }

        #endregion

        #region Long22 property

        /// <summary>Long22</summary>
        public virtual int Long22
        {
            get
            {
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long22).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong22;
            }
            set
            {
                // With a stored 5, setting 6 demands Write on Long22 and then stores 6. Setting 6
                // again afterwards does nothing.
                if (_currentLong22 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long22).DemandRight(EFieldRight.Write);
                    _currentLong22 = value;
                }
            }
        }

        #endregion

        #region Long23 property

        /// <summary>Long23</summary>
        public virtual int Long23
        {
            get
            {
                // The order matters: IsSaving is tested first, so the rights lookup for Long23
                // happens only when no save is in progress.
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long23).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong23;
            }
            set
            {
                if (_currentLong23 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long23).DemandRight(EFieldRight.Write);
                    _currentLong23 = value;
                }
            }
        }

        #endregion

        #region Long24 property

        /// <summary>Long24</summary>
        public virtual int Long24
        {
            get
            {
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long24).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong24;
            }
            set
            {
                if (_currentLong24 != value)
                {
                    // If the Long24 write right is refused, the comparison has already found a
                    // difference but the field is not touched.
                    _sentries.FieldRight(_tableInfo.Long24).DemandRight(EFieldRight.Write);
                    _currentLong24 = value;
                }
            }
        }

        #endregion

        #region Long25 property

        /// <summary>Long25</summary>
        public virtual int Long25
        {
            get
            {
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long25).CanDo(EFieldRight.Read)))
                    return 0;

                // A permitted read returns the exact stored int. For instance, -2147483648 comes
                // back as is, with no clamping.
                return _currentLong25;
            }
            set
            {
                if (_currentLong25 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long25).DemandRight(EFieldRight.Write);
                    _currentLong25 = value;
                }
            }
        }

        #endregion

        #region Long26 property

        /// <summary>Long26</summary>
        public virtual int Long26
        {
            get
            {
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long26).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong26;
            }
            set
            {
                // Inequality is plain int comparison, so any different value, including a sign
                // flip from 3 to -3, counts as a change.
                if (_currentLong26 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long26).DemandRight(EFieldRight.Write);
                    _currentLong26 = value;
                }
            }
        }

        #endregion

        #region Long27 property

        /// <summary>Long27</summary>
        public virtual int Long27
        {
            get
            {
                // A denied read yields 0 rather than an error, so callers never fail when reading
                // Long27, they just see 0.
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long27).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong27;
            }
            set
            {
                if (_currentLong27 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long27).DemandRight(EFieldRight.Write);
                    _currentLong27 = value;
                }
            }
        }

        #endregion

        #region Long28 property

        /// <summary>Long28</summary>
        public virtual int Long28
        {
            get
            {
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long28).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong28;
            }
            set
            {
                if (_currentLong28 != value)
                {
                    // Only the Long28 descriptor is passed, so the right checked belongs to this
                    // column and not to any other numbered field.
                    _sentries.FieldRight(_tableInfo.Long28).DemandRight(EFieldRight.Write);
                    _currentLong28 = value;
                }
            }
        }

        #endregion

        #region Long29 property

        /// <summary>Long29</summary>
        public virtual int Long29
        {
            get
            {
                // Example: with IsSaving false and no Read on Long29, a stored 77 reads as 0. With
                // IsSaving true it reads as 77.
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long29).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong29;
            }
            set
            {
                if (_currentLong29 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long29).DemandRight(EFieldRight.Write);
                    _currentLong29 = value;
                }
            }
        }

        #endregion

        #region Long30 property

        /// <summary>Long30</summary>
        public virtual int Long30
        {
            get
            {
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long30).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong30;
            }
            set
            {
                // Because the setter reads the raw field, it behaves the same whether or not the
                // caller could read Long30.
                if (_currentLong30 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long30).DemandRight(EFieldRight.Write);
                    _currentLong30 = value;
                }
            }
        }

        #endregion

        #region Long31 property

        /// <summary>Long31</summary>
        public virtual int Long31
        {
            get
            {
                // The masked value 0 for Long31 matches the default of an int, so an unread field
                // and a hidden field look alike to the caller.
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long31).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong31;
            }
            set
            {
                if (_currentLong31 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long31).DemandRight(EFieldRight.Write);
                    _currentLong31 = value;
                }
            }
        }

        #endregion

        #region Long32 property

        /// <summary>Long32</summary>
        public virtual int Long32
        {
            get
            {
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long32).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong32;
            }
            set
            {
                if (_currentLong32 != value)
                {
                    // Write is demanded only on an actual change, so a caller lacking Write on
                    // Long32 sees no refusal when assigning the value already held.
                    _sentries.FieldRight(_tableInfo.Long32).DemandRight(EFieldRight.Write);
                    _currentLong32 = value;
                }
            }
        }

        #endregion

        #region Long33 property

        /// <summary>Long33</summary>
        public virtual int Long33
        {
            get
            {
                // The getter never changes state. It only consults _sentries and returns either 0
                // or _currentLong33.
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long33).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong33;
            }
            set
            {
                if (_currentLong33 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long33).DemandRight(EFieldRight.Write);
                    _currentLong33 = value;
                }
            }
        }

        #endregion

        #region Long34 property

        /// <summary>Long34</summary>
        public virtual int Long34
        {
            get
            {
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long34).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong34;
            }
            set
            {
                // Setting 100 over a stored 99 demands Write on Long34. Setting 99 over 99 is
                // skipped before any right lookup.
                if (_currentLong34 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long34).DemandRight(EFieldRight.Write);
                    _currentLong34 = value;
                }
            }
        }

        #endregion

        #region Long35 property

        /// <summary>Long35</summary>
        public virtual int Long35
        {
            get
            {
                // While saving, the Long35 getter returns the real value even if Read is missing,
                // so code reading during a save gets stored data rather than 0.
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long35).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong35;
            }
            set
            {
                if (_currentLong35 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long35).DemandRight(EFieldRight.Write);
                    _currentLong35 = value;
                }
            }
        }

        #endregion

        #region Long36 property

        /// <summary>Long36</summary>
        public virtual int Long36
        {
            get
            {
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long36).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong36;
            }
            set
            {
                if (_currentLong36 != value)
                {
                    // Demanded before assignment, so the Long36 field changes only after the right
                    // was demanded for this very column.
                    _sentries.FieldRight(_tableInfo.Long36).DemandRight(EFieldRight.Write);
                    _currentLong36 = value;
                }
            }
        }

        #endregion

        #region Long37 property

        /// <summary>Long37</summary>
        public virtual int Long37
        {
            get
            {
                // For Long37, a stored 0 and a hidden value both read as 0. Only the stored value
                // during a save distinguishes them.
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long37).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong37;
            }
            set
            {
                if (_currentLong37 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long37).DemandRight(EFieldRight.Write);
                    _currentLong37 = value;
                }
            }
        }

        #endregion

        #region Long38 property

        /// <summary>Long38</summary>
        public virtual int Long38
        {
            get
            {
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long38).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong38;
            }
            set
            {
                // The inequality test is the only guard before the demand. Every differing int,
                // even one off, reaches DemandRight for Long38.
                if (_currentLong38 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long38).DemandRight(EFieldRight.Write);
                    _currentLong38 = value;
                }
            }
        }

        #endregion

        #region Long39 property

        /// <summary>Long39</summary>
        public virtual int Long39
        {
            get
            {
                // Each read outside a save costs one FieldRight lookup and one CanDo call on the
                // Long39 right.
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long39).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong39;
            }
            set
            {
                if (_currentLong39 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long39).DemandRight(EFieldRight.Write);
                    _currentLong39 = value;
                }
            }
        }

        #endregion

        #region Long40 property

        /// <summary>Long40</summary>
        public virtual int Long40
        {
            get
            {
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long40).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong40;
            }
            set
            {
                // With a stored 12, assigning 12 leaves _currentLong40 and the rights untouched,
                // while assigning 13 demands Write first.
                if (_currentLong40 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long40).DemandRight(EFieldRight.Write);
                    _currentLong40 = value;
                }
            }
        }

        #endregion

        #region Long41 property

        /// <summary>Long41</summary>
        public virtual int Long41
        {
            get
            {
                // A caller without Read on Long41 reads 0, even if the stored value is 500, as
                // long as IsSaving is false.
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long41).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong41;
            }
            set
            {
                if (_currentLong41 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long41).DemandRight(EFieldRight.Write);
                    _currentLong41 = value;
                }
            }
        }

        #endregion

        #region Long42 property

        /// <summary>Long42</summary>
        public virtual int Long42
        {
            get
            {
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long42).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong42;
            }
            set
            {
                if (_currentLong42 != value)
                {
                    // The write check is per column, so a refused Long42 write does not affect
                    // writes to other columns of the same row.
                    _sentries.FieldRight(_tableInfo.Long42).DemandRight(EFieldRight.Write);
                    _currentLong42 = value;
                }
            }
        }

        #endregion

        #region Long43 property

        /// <summary>Long43</summary>
        public virtual int Long43
        {
            get
            {
                // The mask applies only to what is returned. _currentLong43 itself keeps its value
                // whatever the read right.
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long43).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong43;
            }
            set
            {
                if (_currentLong43 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long43).DemandRight(EFieldRight.Write);
                    _currentLong43 = value;
                }
            }
        }

        #endregion

        #region Long44 property

        /// <summary>Long44</summary>
        public virtual int Long44
        {
            get
            {
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long44).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong44;
            }
            set
            {
                // Comparing before demanding means a batch that reassigns all fields with
                // unchanged values performs no Long44 write check.
                if (_currentLong44 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long44).DemandRight(EFieldRight.Write);
                    _currentLong44 = value;
                }
            }
        }

        #endregion

        #region Long45 property

        /// <summary>Long45</summary>
        public virtual int Long45
        {
            get
            {
                // Order of tests: IsSaving first, then the Long45 Read right. Only when both fail
                // to allow the read is 0 returned.
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long45).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong45;
            }
            set
            {
                if (_currentLong45 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long45).DemandRight(EFieldRight.Write);
                    _currentLong45 = value;
                }
            }
        }

        #endregion

        #region Long46 property

        /// <summary>Long46</summary>
        public virtual int Long46
        {
            get
            {
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long46).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong46;
            }
            set
            {
                if (_currentLong46 != value)
                {
                    // If DemandRight for Long46 lets the call through, the new value replaces the
                    // old one immediately, with no further validation.
                    _sentries.FieldRight(_tableInfo.Long46).DemandRight(EFieldRight.Write);
                    _currentLong46 = value;
                }
            }
        }

        #endregion

        #region Long47 property

        /// <summary>Long47</summary>
        public virtual int Long47
        {
            get
            {
                // Stored -7 reads as -7 when Read is granted on Long47 or a save is running, and
                // as 0 otherwise.
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long47).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong47;
            }
            set
            {
                if (_currentLong47 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long47).DemandRight(EFieldRight.Write);
                    _currentLong47 = value;
                }
            }
        }

        #endregion

        #region Long48 property

        /// <summary>Long48</summary>
        public virtual int Long48
        {
            get
            {
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long48).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong48;
            }
            set
            {
                // The setter works on _currentLong48 directly, so what the getter would show has
                // no effect on whether a change is detected.
                if (_currentLong48 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long48).DemandRight(EFieldRight.Write);
                    _currentLong48 = value;
                }
            }
        }

        #endregion

        #region Long49 property

        /// <summary>Long49</summary>
        public virtual int Long49
        {
            get
            {
                // Hiding Long49 returns 0 rather than throwing, so callers that lack Read cannot
                // tell hidden from zero.
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long49).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong49;
            }
            set
            {
                if (_currentLong49 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long49).DemandRight(EFieldRight.Write);
                    _currentLong49 = value;
                }
            }
        }

        #endregion

        #region Long50 property

        /// <summary>Long50</summary>
        public virtual int Long50
        {
            get
            {
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long50).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong50;
            }
            set
            {
                if (_currentLong50 != value)
                {
                    // Write on Long50 is demanded even during a save, since the setter never
                    // consults IsSaving.
                    _sentries.FieldRight(_tableInfo.Long50).DemandRight(EFieldRight.Write);
                    _currentLong50 = value;
                }
            }
        }

        #endregion

        #region Long51 property

        /// <summary>Long51</summary>
        public virtual int Long51
        {
            get
            {
                // For Long51, the Read test uses CanDo, which yields a yes or no answer here; the
                // getter picks 0 whenever it says no.
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long51).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong51;
            }
            set
            {
                if (_currentLong51 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long51).DemandRight(EFieldRight.Write);
                    _currentLong51 = value;
                }
            }
        }

        #endregion

        #region Long52 property

        /// <summary>Long52</summary>
        public virtual int Long52
        {
            get
            {
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long52).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong52;
            }
            set
            {
                // Example: stored 30, assign 31 demands Write on Long52 and stores 31. Assigning
                // 31 again is then skipped.
                if (_currentLong52 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long52).DemandRight(EFieldRight.Write);
                    _currentLong52 = value;
                }
            }
        }

        #endregion

        #region Long53 property

        /// <summary>Long53</summary>
        public virtual int Long53
        {
            get
            {
                // IsSaving bypasses the Long53 read right entirely, so the value is returned
                // unmasked during a save.
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long53).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong53;
            }
            set
            {
                if (_currentLong53 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long53).DemandRight(EFieldRight.Write);
                    _currentLong53 = value;
                }
            }
        }

        #endregion

        #region Long54 property

        /// <summary>Long54</summary>
        public virtual int Long54
        {
            get
            {
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long54).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong54;
            }
            set
            {
                if (_currentLong54 != value)
                {
                    // The demand happens only inside the change branch, so identical assignments
                    // to Long54 never reach it.
                    _sentries.FieldRight(_tableInfo.Long54).DemandRight(EFieldRight.Write);
                    _currentLong54 = value;
                }
            }
        }

        #endregion

        #region Long55 property

        /// <summary>Long55</summary>
        public virtual int Long55
        {
            get
            {
                // Outside a save, a caller without Read on Long55 receives 0 for any stored value,
                // positive or negative.
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long55).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong55;
            }
            set
            {
                if (_currentLong55 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long55).DemandRight(EFieldRight.Write);
                    _currentLong55 = value;
                }
            }
        }

        #endregion

        #region Long56 property

        /// <summary>Long56</summary>
        public virtual int Long56
        {
            get
            {
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long56).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong56;
            }
            set
            {
                // Any difference, such as int.MaxValue over int.MinValue, counts as a change for
                // Long56 and triggers the write demand.
                if (_currentLong56 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long56).DemandRight(EFieldRight.Write);
                    _currentLong56 = value;
                }
            }
        }

        #endregion

        #region Long57 property

        /// <summary>Long57</summary>
        public virtual int Long57
        {
            get
            {
                // The right consulted is the one for the Long57 descriptor from _tableInfo, so
                // read access is decided per column.
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long57).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong57;
            }
            set
            {
                if (_currentLong57 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long57).DemandRight(EFieldRight.Write);
                    _currentLong57 = value;
                }
            }
        }

        #endregion

        #region Long58 property

        /// <summary>Long58</summary>
        public virtual int Long58
        {
            get
            {
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long58).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong58;
            }
            set
            {
                // Reassigning the value held in _currentLong58 is free of rights checks, whether
                // or not the caller holds Write.
                if (_currentLong58 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long58).DemandRight(EFieldRight.Write);
                    _currentLong58 = value;
                }
            }
        }

        #endregion

        #region Long59 property

        /// <summary>Long59</summary>
        public virtual int Long59
        {
            get
            {
                // When Read on Long59 is missing and no save runs, the result is 0, e.g. a stored
                // 8 reads as 0.
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long59).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong59;
            }
            set
            {
                if (_currentLong59 != value)
                {
                    _sentries.FieldRight(_tableInfo.Long59).DemandRight(EFieldRight.Write);
                    _currentLong59 = value;
                }
            }
        }

        #endregion

        #region Long60 property

        /// <summary>Long60</summary>
        public virtual int Long60
        {
            get
            {
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.Long60).CanDo(EFieldRight.Read)))
                    return 0;

                return _currentLong60;
            }
            set
            {
                if (_currentLong60 != value)
                {
                    // As with the other numeric setters, the Long60 write right is demanded before
                    // the field changes, and it is demanded during saves too.
                    _sentries.FieldRight(_tableInfo.Long60).DemandRight(EFieldRight.Write);
                    _currentLong60 = value;
                }
            }
        }

        #endregion

        #region String01 property

        /// <summary>String1</summary>
        public virtual string String01
        {
            // The string getters use the same gating as the numeric ones but mask with
            // string.Empty instead of 0.
            get
            {
                // Outside a save, a caller without Read on String01 gets string.Empty. For
                // example, a stored "abc" reads as "" to them but as "abc" while IsSaving is true.
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.String01).CanDo(EFieldRight.Read)))
                    return string.Empty;

                // Returns the backing field as stored, whatever it holds, null included, since no
                // substitution happens on this path.
                return _currentString01;
            }
            set
            {
                // String != compares by value, ordinally and case-sensitively. "abc" over "ABC" is
                // a change, "abc" over "abc" is not, and "" over null is a change that demands
                // Write.
                if (_currentString01 != value)
                {
                    // Write is demanded before storing, so a refused change leaves the old text in
                    // place.
                    _sentries.FieldRight(_tableInfo.String01).DemandRight(EFieldRight.Write);
                    // The reference is stored as given, with no trimming and no length check.
                    _currentString01 = value;
                }
            }
        }

        #endregion

        #region String02 property

        /// <summary>String2</summary>
        public virtual string String02
        {
            get
            {
                // A hidden String02 reads as "", which callers cannot tell apart from a stored
                // empty string.
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.String02).CanDo(EFieldRight.Read)))
                    return string.Empty;

                return _currentString02;
            }
            set
            {
                // Assigning "x" over a stored "x" is skipped with no right check. Assigning "X" is
                // a change because the comparison is case-sensitive.
                if (_currentString02 != value)
                {
                    _sentries.FieldRight(_tableInfo.String02).DemandRight(EFieldRight.Write);
                    _currentString02 = value;
                }
            }
        }

        #endregion

        #region String03 property

        /// <summary>String3</summary>
        public virtual string String03
        {
            get
            {
                // During a save the String03 Read right is not consulted, so the stored text is
                // returned unmasked.
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.String03).CanDo(EFieldRight.Read)))
                    return string.Empty;

                return _currentString03;
            }
            set
            {
                if (_currentString03 != value)
                {
                    _sentries.FieldRight(_tableInfo.String03).DemandRight(EFieldRight.Write);
                    _currentString03 = value;
                }
            }
        }

        #endregion

        #region String04 property

        /// <summary>String4</summary>
        public virtual string String04
        {
            get
            {
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.String04).CanDo(EFieldRight.Read)))
                    return string.Empty;

                return _currentString04;
            }
            set
            {
                // A null value compared with a stored "" is unequal, so assigning null to String04
                // demands Write and then stores null.
                if (_currentString04 != value)
                {
                    _sentries.FieldRight(_tableInfo.String04).DemandRight(EFieldRight.Write);
                    _currentString04 = value;
                }
            }
        }

        #endregion

        #region String05 property

        /// <summary>String5</summary>
        public virtual string String05
        {
            get
            {
                // The masked String05 result is string.Empty and never null, even when the stored
                // field is null.
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.String05).CanDo(EFieldRight.Read)))
                    return string.Empty;

                return _currentString05;
            }
            set
            {
                if (_currentString05 != value)
                {
                    _sentries.FieldRight(_tableInfo.String05).DemandRight(EFieldRight.Write);
                    _currentString05 = value;
                }
            }
        }

        #endregion

        #region String06 property

        /// <summary>String6</summary>
        public virtual string String06
        {
            get
            {
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.String06).CanDo(EFieldRight.Read)))
                    return string.Empty;

                return _currentString06;
            }
            set
            {
                if (_currentString06 != value)
                {
                    // Write on String06 is demanded even while saving, since the setter does not
                    // test IsSaving.
                    _sentries.FieldRight(_tableInfo.String06).DemandRight(EFieldRight.Write);
                    _currentString06 = value;
                }
            }
        }

        #endregion

        #region String07 property

        /// <summary>String7</summary>
        public virtual string String07
        {
            get
            {
                // Example: a stored "Q1" in String07 reads as "" for a caller without Read outside
                // a save, and as "Q1" during one.
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.String07).CanDo(EFieldRight.Read)))
                    return string.Empty;

                return _currentString07;
            }
            set
            {
                if (_currentString07 != value)
                {
                    _sentries.FieldRight(_tableInfo.String07).DemandRight(EFieldRight.Write);
                    _currentString07 = value;
                }
            }
        }

        #endregion

        #region String08 property

        /// <summary>String8</summary>
        public virtual string String08
        {
            get
            {
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.String08).CanDo(EFieldRight.Read)))
                    return string.Empty;

                return _currentString08;
            }
            set
            {
                // Trailing spaces matter to the comparison: "a " over "a" is a change for String08
                // and demands Write.
                if (_currentString08 != value)
                {
                    _sentries.FieldRight(_tableInfo.String08).DemandRight(EFieldRight.Write);
                    _currentString08 = value;
                }
            }
        }

        #endregion

        #region String09 property

        /// <summary>String9</summary>
        public virtual string String09
        {
            get
            {
                // IsSaving is checked first, so the rights lookup for String09 runs only when no
                // save is in progress.
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.String09).CanDo(EFieldRight.Read)))
                    return string.Empty;

                return _currentString09;
            }
            set
            {
                if (_currentString09 != value)
                {
                    _sentries.FieldRight(_tableInfo.String09).DemandRight(EFieldRight.Write);
                    _currentString09 = value;
                }
            }
        }

        #endregion

        #region String10 property

        /// <summary>String10</summary>
        public virtual string String10
        {
            get
            {
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.String10).CanDo(EFieldRight.Read)))
                    return string.Empty;

                return _currentString10;
            }
            set
            {
                // The setter compares with the raw String10 field, so a caller without Read who
                // sees "" still triggers a write demand when assigning "" over stored text.
                if (_currentString10 != value)
                {
                    _sentries.FieldRight(_tableInfo.String10).DemandRight(EFieldRight.Write);
                    _currentString10 = value;
                }
            }
        }

        #endregion

        #region String11 property

        /// <summary>String11</summary>
        public virtual string String11
        {
            get
            {
                // Each read outside a save calls FieldRight for String11 and checks Read before
                // returning.
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.String11).CanDo(EFieldRight.Read)))
                    return string.Empty;

                return _currentString11;
            }
            set
            {
                if (_currentString11 != value)
                {
                    _sentries.FieldRight(_tableInfo.String11).DemandRight(EFieldRight.Write);
                    _currentString11 = value;
                }
            }
        }

        #endregion

        #region String12 property

        /// <summary>String12</summary>
        public virtual string String12
        {
            get
            {
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.String12).CanDo(EFieldRight.Read)))
                    return string.Empty;

                return _currentString12;
            }
            set
            {
                if (_currentString12 != value)
                {
                    // The String12 field is replaced only after the write right was demanded for
                    // this column.
                    _sentries.FieldRight(_tableInfo.String12).DemandRight(EFieldRight.Write);
                    _currentString12 = value;
                }
            }
        }

        #endregion

        #region String13 property

        /// <summary>String13</summary>
        public virtual string String13
        {
            get
            {
                // Read and write are separate rights. A caller may change String13 yet read back
                // "" outside a save if Read is missing.
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.String13).CanDo(EFieldRight.Read)))
                    return string.Empty;

                return _currentString13;
            }
            set
            {
                if (_currentString13 != value)
                {
                    _sentries.FieldRight(_tableInfo.String13).DemandRight(EFieldRight.Write);
                    _currentString13 = value;
                }
            }
        }

        #endregion

        #region String14 property

        /// <summary>String14</summary>
        public virtual string String14
        {
            get
            {
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.String14).CanDo(EFieldRight.Read)))
                    return string.Empty;

                return _currentString14;
            }
            set
            {
                // Equal text, compared character by character, skips the write demand for String14
                // entirely.
                if (_currentString14 != value)
                {
                    _sentries.FieldRight(_tableInfo.String14).DemandRight(EFieldRight.Write);
                    _currentString14 = value;
                }
            }
        }

        #endregion

        #region String15 property

        /// <summary>String15</summary>
        public virtual string String15
        {
            get
            {
                // For String15, as for every string column here, a denied read yields string.Empty
                // and leaves _currentString15 unchanged.
                if (!IsSaving && (!_sentries.FieldRight(_tableInfo.String15).CanDo(EFieldRight.Read)))
                    return string.Empty;

                return _currentString15;
            }
            set
            {
                if (_currentString15 != value)
                {
                    // Write on String15 is demanded before assignment. If the demand does not
                    // return normally, the old text stays.
                    _sentries.FieldRight(_tableInfo.String15).DemandRight(EFieldRight.Write);
                    _currentString15 = value;
                }
            }
        }

        #endregion

        #endregion

        #endregion // Public methods

    }
}
