#pragma warning disable CS8632
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Schema;

namespace ZenreTix.CRM.Rows
{
    public partial class UDProjectSmallRow : TableRowBase
    {
        /// <summary>
        /// Gets or sets the value Long07.
        /// </summary>
        public virtual int Long07
        {
            get 
            { 
                // IsSaving is tested first, so during a save the field right is never consulted
                // and the stored value comes back even for a field the user may not see. Any save
                // path that reads through this property depends on that. Without the exemption, a
                // hidden field would be read as 0 instead of its stored value.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long07).CanDo(EFieldRight.Read))
                { 
                    // A hidden field looks the same as one that really holds 0. Callers cannot use
                    // the result to tell "not visible" from "zero".
                    return 0;
                }
                return this._currentLong07;
            }
            // Every setter in this class follows the same order: compare, demand WriteAllowed,
            // then store.
            set 
            { 
                // The setter compares before it demands the right, so assigning the current value
                // does nothing and needs no write right. The comparison is against the stored
                // value, not the masked one. With 5 stored and the field hidden, the getter yields
                // 0. Assigning that 0 back differs from 5, so WriteAllowed is demanded and, if
                // granted, 5 is replaced by 0.
                if (this._currentLong07 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long07).DemandRight(EFieldRight.Write);
                    // The store comes after the demand, so a demand that ends by throwing leaves
                    // the old value in place. The setter checks neither IsSaving nor visibility,
                    // so a write needs WriteAllowed even during a save, and a field can be changed
                    // by a caller who cannot read it back.
                    this._currentLong07 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long08.
        /// </summary>
        public virtual int Long08
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long08).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong08;
            }
            set 
            { 
                if (this._currentLong08 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long08).DemandRight(EFieldRight.Write);
                    this._currentLong08 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long09.
        /// </summary>
        public virtual int Long09
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long09).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong09;
            }
            set 
            { 
                if (this._currentLong09 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long09).DemandRight(EFieldRight.Write);
                    this._currentLong09 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long10.
        /// </summary>
        public virtual int Long10
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long10).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong10;
            }
            set 
            { 
                if (this._currentLong10 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long10).DemandRight(EFieldRight.Write);
                    this._currentLong10 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long11.
        /// </summary>
        public virtual int Long11
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long11).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong11;
            }
            set 
            { 
                if (this._currentLong11 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long11).DemandRight(EFieldRight.Write);
                    this._currentLong11 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long12.
        /// </summary>
        public virtual int Long12
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long12).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong12;
            }
            set 
            { 
                if (this._currentLong12 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long12).DemandRight(EFieldRight.Write);
                    this._currentLong12 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long13.
        /// </summary>
        public virtual int Long13
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long13).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong13;
            }
            set 
            { 
                if (this._currentLong13 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long13).DemandRight(EFieldRight.Write);
                    this._currentLong13 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long14.
        /// </summary>
        public virtual int Long14
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long14).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong14;
            }
            set 
            { 
                if (this._currentLong14 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long14).DemandRight(EFieldRight.Write);
                    this._currentLong14 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long15.
        /// </summary>
        public virtual int Long15
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long15).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong15;
            }
            set 
            { 
                if (this._currentLong15 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long15).DemandRight(EFieldRight.Write);
                    this._currentLong15 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long16.
        /// </summary>
        public virtual int Long16
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long16).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong16;
            }
            set 
            { 
                if (this._currentLong16 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long16).DemandRight(EFieldRight.Write);
                    this._currentLong16 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long17.
        /// </summary>
        public virtual int Long17
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long17).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong17;
            }
            set 
            { 
                if (this._currentLong17 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long17).DemandRight(EFieldRight.Write);
                    this._currentLong17 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long18.
        /// </summary>
        public virtual int Long18
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long18).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong18;
            }
            set 
            { 
                if (this._currentLong18 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long18).DemandRight(EFieldRight.Write);
                    this._currentLong18 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long19.
        /// </summary>
        public virtual int Long19
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long19).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong19;
            }
            set 
            { 
                if (this._currentLong19 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long19).DemandRight(EFieldRight.Write);
                    this._currentLong19 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long20.
        /// </summary>
        public virtual int Long20
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long20).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong20;
            }
            set 
            { 
                if (this._currentLong20 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long20).DemandRight(EFieldRight.Write);
                    this._currentLong20 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long21.
        /// </summary>
        public virtual int Long21
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long21).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong21;
            }
            set 
            { 
                if (this._currentLong21 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long21).DemandRight(EFieldRight.Write);
                    this._currentLong21 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long22.
        /// </summary>
        public virtual int Long22
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long22).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong22;
            }
            set 
            { 
                if (this._currentLong22 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long22).DemandRight(EFieldRight.Write);
                    this._currentLong22 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long23.
        /// </summary>
        public virtual int Long23
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long23).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong23;
            }
            set 
            { 
                if (this._currentLong23 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long23).DemandRight(EFieldRight.Write);
                    this._currentLong23 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long24.
        /// </summary>
        public virtual int Long24
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long24).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong24;
            }
            set 
            { 
                if (this._currentLong24 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long24).DemandRight(EFieldRight.Write);
                    this._currentLong24 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long25.
        /// </summary>
        public virtual int Long25
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long25).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong25;
            }
            set 
            { 
                if (this._currentLong25 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long25).DemandRight(EFieldRight.Write);
                    this._currentLong25 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long26.
        /// </summary>
        public virtual int Long26
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long26).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong26;
            }
            set 
            { 
                if (this._currentLong26 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long26).DemandRight(EFieldRight.Write);
                    this._currentLong26 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long27.
        /// </summary>
        public virtual int Long27
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long27).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong27;
            }
            set 
            { 
                if (this._currentLong27 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long27).DemandRight(EFieldRight.Write);
                    this._currentLong27 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long28.
        /// </summary>
        public virtual int Long28
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long28).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong28;
            }
            set 
            { 
                if (this._currentLong28 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long28).DemandRight(EFieldRight.Write);
                    this._currentLong28 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long29.
        /// </summary>
        public virtual int Long29
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long29).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong29;
            }
            set 
            { 
                if (this._currentLong29 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long29).DemandRight(EFieldRight.Write);
                    this._currentLong29 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long30.
        /// </summary>
        public virtual int Long30
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long30).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong30;
            }
            set 
            { 
                if (this._currentLong30 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long30).DemandRight(EFieldRight.Write);
                    this._currentLong30 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long31.
        /// </summary>
        public virtual int Long31
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long31).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong31;
            }
            set 
            { 
                if (this._currentLong31 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long31).DemandRight(EFieldRight.Write);
                    this._currentLong31 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long32.
        /// </summary>
        public virtual int Long32
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long32).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong32;
            }
            set 
            { 
                if (this._currentLong32 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long32).DemandRight(EFieldRight.Write);
                    this._currentLong32 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long33.
        /// </summary>
        public virtual int Long33
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long33).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong33;
            }
            set 
            { 
                if (this._currentLong33 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long33).DemandRight(EFieldRight.Write);
                    this._currentLong33 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long34.
        /// </summary>
        public virtual int Long34
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long34).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong34;
            }
            set 
            { 
                if (this._currentLong34 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long34).DemandRight(EFieldRight.Write);
                    this._currentLong34 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long35.
        /// </summary>
        public virtual int Long35
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long35).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong35;
            }
            set 
            { 
                if (this._currentLong35 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long35).DemandRight(EFieldRight.Write);
                    this._currentLong35 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long36.
        /// </summary>
        public virtual int Long36
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long36).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong36;
            }
            set 
            { 
                if (this._currentLong36 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long36).DemandRight(EFieldRight.Write);
                    this._currentLong36 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long37.
        /// </summary>
        public virtual int Long37
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long37).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong37;
            }
            set 
            { 
                if (this._currentLong37 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long37).DemandRight(EFieldRight.Write);
                    this._currentLong37 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long38.
        /// </summary>
        public virtual int Long38
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long38).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong38;
            }
            set 
            { 
                if (this._currentLong38 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long38).DemandRight(EFieldRight.Write);
                    this._currentLong38 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long39.
        /// </summary>
        public virtual int Long39
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long39).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong39;
            }
            set 
            { 
                if (this._currentLong39 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long39).DemandRight(EFieldRight.Write);
                    this._currentLong39 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long40.
        /// </summary>
        public virtual int Long40
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long40).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong40;
            }
            set 
            { 
                if (this._currentLong40 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long40).DemandRight(EFieldRight.Write);
                    this._currentLong40 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long41.
        /// </summary>
        public virtual int Long41
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long41).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong41;
            }
            set 
            { 
                if (this._currentLong41 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long41).DemandRight(EFieldRight.Write);
                    this._currentLong41 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long42.
        /// </summary>
        public virtual int Long42
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long42).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong42;
            }
            set 
            { 
                if (this._currentLong42 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long42).DemandRight(EFieldRight.Write);
                    this._currentLong42 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long43.
        /// </summary>
        public virtual int Long43
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long43).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong43;
            }
            set 
            { 
                if (this._currentLong43 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long43).DemandRight(EFieldRight.Write);
                    this._currentLong43 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long44.
        /// </summary>
        public virtual int Long44
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long44).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong44;
            }
            set 
            { 
                if (this._currentLong44 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long44).DemandRight(EFieldRight.Write);
                    this._currentLong44 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long45.
        /// </summary>
        public virtual int Long45
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long45).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong45;
            }
            set 
            { 
                if (this._currentLong45 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long45).DemandRight(EFieldRight.Write);
                    this._currentLong45 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long46.
        /// </summary>
        public virtual int Long46
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long46).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong46;
            }
            set 
            { 
                if (this._currentLong46 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long46).DemandRight(EFieldRight.Write);
                    this._currentLong46 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long47.
        /// </summary>
        public virtual int Long47
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long47).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong47;
            }
            set 
            { 
                if (this._currentLong47 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long47).DemandRight(EFieldRight.Write);
                    this._currentLong47 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long48.
        /// </summary>
        public virtual int Long48
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long48).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong48;
            }
            set 
            { 
                if (this._currentLong48 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long48).DemandRight(EFieldRight.Write);
                    this._currentLong48 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long49.
        /// </summary>
        public virtual int Long49
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long49).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong49;
            }
            set 
            { 
                if (this._currentLong49 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long49).DemandRight(EFieldRight.Write);
                    this._currentLong49 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long50.
        /// </summary>
        public virtual int Long50
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long50).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong50;
            }
            set 
            { 
                if (this._currentLong50 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long50).DemandRight(EFieldRight.Write);
                    this._currentLong50 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long51.
        /// </summary>
        public virtual int Long51
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long51).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong51;
            }
            set 
            { 
                if (this._currentLong51 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long51).DemandRight(EFieldRight.Write);
                    this._currentLong51 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long52.
        /// </summary>
        public virtual int Long52
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long52).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong52;
            }
            set 
            { 
                if (this._currentLong52 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long52).DemandRight(EFieldRight.Write);
                    this._currentLong52 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long53.
        /// </summary>
        public virtual int Long53
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long53).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong53;
            }
            set 
            { 
                if (this._currentLong53 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long53).DemandRight(EFieldRight.Write);
                    this._currentLong53 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long54.
        /// </summary>
        public virtual int Long54
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long54).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong54;
            }
            set 
            { 
                if (this._currentLong54 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long54).DemandRight(EFieldRight.Write);
                    this._currentLong54 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long55.
        /// </summary>
        public virtual int Long55
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long55).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong55;
            }
            set 
            { 
                if (this._currentLong55 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long55).DemandRight(EFieldRight.Write);
                    this._currentLong55 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long56.
        /// </summary>
        public virtual int Long56
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long56).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong56;
            }
            set 
            { 
                if (this._currentLong56 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long56).DemandRight(EFieldRight.Write);
                    this._currentLong56 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long57.
        /// </summary>
        public virtual int Long57
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long57).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong57;
            }
            set 
            { 
                if (this._currentLong57 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long57).DemandRight(EFieldRight.Write);
                    this._currentLong57 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long58.
        /// </summary>
        public virtual int Long58
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long58).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong58;
            }
            set 
            { 
                if (this._currentLong58 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long58).DemandRight(EFieldRight.Write);
                    this._currentLong58 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long59.
        /// </summary>
        public virtual int Long59
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long59).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong59;
            }
            set 
            { 
                if (this._currentLong59 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long59).DemandRight(EFieldRight.Write);
                    this._currentLong59 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value Long60.
        /// </summary>
        public virtual int Long60
        {
            get 
            { 
                // Same rules as Long07: hidden reads 0 unless saving, and only a change demands
                // WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.Long60).CanDo(EFieldRight.Read))
                { 
                    return 0;
                }
                return this._currentLong60;
            }
            set 
            { 
                if (this._currentLong60 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.Long60).DemandRight(EFieldRight.Write);
                    this._currentLong60 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value String01.
        /// </summary>
        public virtual string String01
        {
            get 
            { 
                // This uses the same saving exemption as the numeric fields. A masked text field
                // reads as string.Empty, never null.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.String01).CanDo(EFieldRight.Read))
                { 
                    return string.Empty;
                }
                // Otherwise the stored reference is returned as it is, so a visible field that was
                // assigned null reads as null.
                return this._currentString01;
            }
            set 
            { 
                // The string != operator compares text ordinally. Another instance holding the
                // same characters counts as unchanged, and a change of case alone counts as a
                // change. Null and string.Empty are different here, so assigning string.Empty to a
                // field holding null demands WriteAllowed. Writing a masked string.Empty back over
                // stored "abc" is also a change and demands it.
                if (this._currentString01 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.String01).DemandRight(EFieldRight.Write);
                    // The value is stored only after the demand. A demand that ends by throwing
                    // keeps the previous text, including a previous null.
                    this._currentString01 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value String02.
        /// </summary>
        public virtual string String02
        {
            get 
            { 
                // Same rules as String01: hidden reads string.Empty unless saving, and only
                // changed text demands WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.String02).CanDo(EFieldRight.Read))
                { 
                    return string.Empty;
                }
                return this._currentString02;
            }
            set 
            { 
                if (this._currentString02 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.String02).DemandRight(EFieldRight.Write);
                    this._currentString02 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value String03.
        /// </summary>
        public virtual string String03
        {
            get 
            { 
                // Same rules as String01: hidden reads string.Empty unless saving, and only
                // changed text demands WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.String03).CanDo(EFieldRight.Read))
                { 
                    return string.Empty;
                }
                return this._currentString03;
            }
            set 
            { 
                if (this._currentString03 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.String03).DemandRight(EFieldRight.Write);
                    this._currentString03 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value String04.
        /// </summary>
        public virtual string String04
        {
            get 
            { 
                // Same rules as String01: hidden reads string.Empty unless saving, and only
                // changed text demands WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.String04).CanDo(EFieldRight.Read))
                { 
                    return string.Empty;
                }
                return this._currentString04;
            }
            set 
            { 
                if (this._currentString04 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.String04).DemandRight(EFieldRight.Write);
                    this._currentString04 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value String05.
        /// </summary>
        public virtual string String05
        {
            get 
            { 
                // Same rules as String01: hidden reads string.Empty unless saving, and only
                // changed text demands WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.String05).CanDo(EFieldRight.Read))
                { 
                    return string.Empty;
                }
                return this._currentString05;
            }
            set 
            { 
                if (this._currentString05 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.String05).DemandRight(EFieldRight.Write);
                    this._currentString05 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value String06.
        /// </summary>
        public virtual string String06
        {
            get 
            { 
                // Same rules as String01: hidden reads string.Empty unless saving, and only
                // changed text demands WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.String06).CanDo(EFieldRight.Read))
                { 
                    return string.Empty;
                }
                return this._currentString06;
            }
            set 
            { 
                if (this._currentString06 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.String06).DemandRight(EFieldRight.Write);
                    this._currentString06 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value String07.
        /// </summary>
        public virtual string String07
        {
            get 
            { 
                // Same rules as String01: hidden reads string.Empty unless saving, and only
                // changed text demands WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.String07).CanDo(EFieldRight.Read))
                { 
                    return string.Empty;
                }
                return this._currentString07;
            }
            set 
            { 
                if (this._currentString07 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.String07).DemandRight(EFieldRight.Write);
                    this._currentString07 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value String08.
        /// </summary>
        public virtual string String08
        {
            get 
            { 
                // Same rules as String01: hidden reads string.Empty unless saving, and only
                // changed text demands WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.String08).CanDo(EFieldRight.Read))
                { 
                    return string.Empty;
                }
                return this._currentString08;
            }
            set 
            { 
                if (this._currentString08 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.String08).DemandRight(EFieldRight.Write);
                    this._currentString08 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value String09.
        /// </summary>
        public virtual string String09
        {
            get 
            { 
                // Same rules as String01: hidden reads string.Empty unless saving, and only
                // changed text demands WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.String09).CanDo(EFieldRight.Read))
                { 
                    return string.Empty;
                }
                return this._currentString09;
            }
            set 
            { 
                if (this._currentString09 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.String09).DemandRight(EFieldRight.Write);
                    this._currentString09 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value String10.
        /// </summary>
        public virtual string String10
        {
            get 
            { 
                // Same rules as String01: hidden reads string.Empty unless saving, and only
                // changed text demands WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.String10).CanDo(EFieldRight.Read))
                { 
                    return string.Empty;
                }
                return this._currentString10;
            }
            set 
            { 
                if (this._currentString10 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.String10).DemandRight(EFieldRight.Write);
                    this._currentString10 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value String11.
        /// </summary>
        public virtual string String11
        {
            get 
            { 
                // Same rules as String01: hidden reads string.Empty unless saving, and only
                // changed text demands WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.String11).CanDo(EFieldRight.Read))
                { 
                    return string.Empty;
                }
                return this._currentString11;
            }
            set 
            { 
                if (this._currentString11 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.String11).DemandRight(EFieldRight.Write);
                    this._currentString11 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value String12.
        /// </summary>
        public virtual string String12
        {
            get 
            { 
                // Same rules as String01: hidden reads string.Empty unless saving, and only
                // changed text demands WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.String12).CanDo(EFieldRight.Read))
                { 
                    return string.Empty;
                }
                return this._currentString12;
            }
            set 
            { 
                if (this._currentString12 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.String12).DemandRight(EFieldRight.Write);
                    this._currentString12 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value String13.
        /// </summary>
        public virtual string String13
        {
            get 
            { 
                // Same rules as String01: hidden reads string.Empty unless saving, and only
                // changed text demands WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.String13).CanDo(EFieldRight.Read))
                { 
                    return string.Empty;
                }
                return this._currentString13;
            }
            set 
            { 
                if (this._currentString13 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.String13).DemandRight(EFieldRight.Write);
                    this._currentString13 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value String14.
        /// </summary>
        public virtual string String14
        {
            get 
            { 
                // Same rules as String01: hidden reads string.Empty unless saving, and only
                // changed text demands WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.String14).CanDo(EFieldRight.Read))
                { 
                    return string.Empty;
                }
                return this._currentString14;
            }
            set 
            { 
                if (this._currentString14 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.String14).DemandRight(EFieldRight.Write);
                    this._currentString14 = value; 
                }
            }
        }

        /// <summary>
        /// Gets or sets the value String15.
        /// </summary>
        public virtual string String15
        {
            get 
            { 
                // Same rules as String01: hidden reads string.Empty unless saving, and only
                // changed text demands WriteAllowed.
                if (!IsSaving && !this._sentries.FieldRight(this._tableInfo.String15).CanDo(EFieldRight.Read))
                { 
                    return string.Empty;
                }
                return this._currentString15;
            }
            set 
            { 
                if (this._currentString15 != value)
                {
                    // Plugins can set values independent of FieldValuesReadOnly
                    this._sentries.FieldRight(this._tableInfo.String15).DemandRight(EFieldRight.Write);
                    this._currentString15 = value; 
                }
            }
        }
    }
}
