/*
 * Exposes the row's String16–String40 and Double01–Double10 columns through permission-checked
 * properties, and restores every tracked column from its persisted copy. Each property reads and
 * writes a _current backing field. The getter asks _sentries for the right on the matching
 * _tableInfo column unless IsSaving is set. The setter demands the write right only when the
 * incoming value differs from the held one. Reset skips the properties and copies each _persisted
 * field back into its _current twin, so it drops unsaved edits without any permission check.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;

namespace ZenreTix.CRM.Rows
{
    public partial class UDProjectSmallRow : TableRowBase {
        /// Bind accessors
        public virtual string String16 {
            // While IsSaving is true the || short-circuits, so FieldRight is never consulted and
            // the raw value is returned. Otherwise a caller without Read right gets string.Empty,
            // which looks the same as a stored empty string. A readable stored null comes back as
            // null, so callers cannot assume a non-null result.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.String16).CanDo(EFieldRight.Read) ? _currentString16 : string.Empty; }
            set {
                // String != compares contents, not references. Assigning "A" when "A" is already
                // held skips both the right check and the store, so a caller without Write right
                // can set the unchanged value. null and "" differ, so writing "" over null does
                // trigger the check.
                if (_currentString16 != value) {
                    // The demand comes before the store. If DemandRight throws, _currentString16
                    // keeps its old value. Placing the assignment first would keep the new value
                    // even when the right is refused.
                    _sentries.FieldRight(_tableInfo.String16).DemandRight(EFieldRight.Write);
                    // Only the _current field changes. The _persisted twin keeps the loaded value,
                    // and that is the value Reset copies back.
                    _currentString16 = value;
                }
            }
        }

        public virtual string String17 {
            // Rights are resolved per column through its own _tableInfo entry, so one user may see
            // String17's value while String18 reads as empty.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.String17).CanDo(EFieldRight.Read) ? _currentString17 : string.Empty; }
            set {
                if (_currentString17 != value) {
                    // The right is looked up through _sentries on each set that actually changes
                    // the value. A run of identical assignments costs no lookups.
                    _sentries.FieldRight(_tableInfo.String17).DemandRight(EFieldRight.Write);
                    _currentString17 = value;
                }
            }
        }

        public virtual string String18 {
            // In each property the _tableInfo column, the _current field in the getter, the
            // comparison and the assignment must all carry the same number. A mismatch would check
            // one column's right while reading or storing another column's value.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.String18).CanDo(EFieldRight.Read) ? _currentString18 : string.Empty; }
            set {
                if (_currentString18 != value) {
                    _sentries.FieldRight(_tableInfo.String18).DemandRight(EFieldRight.Write);
                    _currentString18 = value;
                }
            }
        }

        public virtual string String19 {
            // Because the property is virtual, a subclass can override it and bypass or extend the
            // right check. Reset still writes _currentString19 directly and does not go through
            // any override.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.String19).CanDo(EFieldRight.Read) ? _currentString19 : string.Empty; }
            set {
                if (_currentString19 != value) {
                    // When the demand fails, the exception leaves this setter before the store, so
                    // a batch of assignments can stop partway with some earlier properties already
                    // changed.
                    _sentries.FieldRight(_tableInfo.String19).DemandRight(EFieldRight.Write);
                    _currentString19 = value;
                }
            }
        }

        public virtual string String20 {
            // The empty-string fallback is not written back to the field. A later save, where
            // IsSaving makes the getter return the real value, still sees what was loaded.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.String20).CanDo(EFieldRight.Read) ? _currentString20 : string.Empty; }
            set {
                if (_currentString20 != value) {
                    // A set that differs only in letter case, such as "abc" to "ABC", counts as a
                    // change, because the comparison is ordinal, and it needs Write right.
                    _sentries.FieldRight(_tableInfo.String20).DemandRight(EFieldRight.Write);
                    _currentString20 = value;
                }
            }
        }

        public virtual string String21 {
            // Saving code reads through these same getters. IsSaving is what lets it see hidden
            // columns instead of empty strings that would overwrite stored data.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.String21).CanDo(EFieldRight.Read) ? _currentString21 : string.Empty; }
            set {
                if (_currentString21 != value) {
                    _sentries.FieldRight(_tableInfo.String21).DemandRight(EFieldRight.Write);
                    _currentString21 = value;
                }
            }
        }

        public virtual string String22 {
            // The getter never demands a right, so reading an unreadable column never throws. It
            // only substitutes string.Empty.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.String22).CanDo(EFieldRight.Read) ? _currentString22 : string.Empty; }
            set {
                // The comparison runs against the _current field, not the masked getter result.
                // Writing "" to an unreadable column holding "x" is therefore a real change and
                // needs Write right.
                if (_currentString22 != value) {
                    _sentries.FieldRight(_tableInfo.String22).DemandRight(EFieldRight.Write);
                    _currentString22 = value;
                }
            }
        }

        public virtual string String23 {
            // String23 follows the String16 pattern exactly.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.String23).CanDo(EFieldRight.Read) ? _currentString23 : string.Empty; }
            set {
                if (_currentString23 != value) {
                    _sentries.FieldRight(_tableInfo.String23).DemandRight(EFieldRight.Write);
                    _currentString23 = value;
                }
            }
        }

        public virtual string String24 {
            // String24 follows the String16 pattern exactly.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.String24).CanDo(EFieldRight.Read) ? _currentString24 : string.Empty; }
            set {
                if (_currentString24 != value) {
                    _sentries.FieldRight(_tableInfo.String24).DemandRight(EFieldRight.Write);
                    _currentString24 = value;
                }
            }
        }

        public virtual string String25 {
            // String25 follows the String16 pattern exactly.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.String25).CanDo(EFieldRight.Read) ? _currentString25 : string.Empty; }
            set {
                if (_currentString25 != value) {
                    _sentries.FieldRight(_tableInfo.String25).DemandRight(EFieldRight.Write);
                    _currentString25 = value;
                }
            }
        }

        public virtual string String26 {
            // String26 follows the String16 pattern exactly.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.String26).CanDo(EFieldRight.Read) ? _currentString26 : string.Empty; }
            set {
                if (_currentString26 != value) {
                    _sentries.FieldRight(_tableInfo.String26).DemandRight(EFieldRight.Write);
                    _currentString26 = value;
                }
            }
        }

        public virtual string String27 {
            // String27 follows the String16 pattern exactly.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.String27).CanDo(EFieldRight.Read) ? _currentString27 : string.Empty; }
            set {
                if (_currentString27 != value) {
                    _sentries.FieldRight(_tableInfo.String27).DemandRight(EFieldRight.Write);
                    _currentString27 = value;
                }
            }
        }

        public virtual string String28 {
            // String28 follows the String16 pattern exactly.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.String28).CanDo(EFieldRight.Read) ? _currentString28 : string.Empty; }
            set {
                if (_currentString28 != value) {
                    _sentries.FieldRight(_tableInfo.String28).DemandRight(EFieldRight.Write);
                    _currentString28 = value;
                }
            }
        }

        public virtual string String29 {
            // String29 follows the String16 pattern exactly.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.String29).CanDo(EFieldRight.Read) ? _currentString29 : string.Empty; }
            set {
                if (_currentString29 != value) {
                    _sentries.FieldRight(_tableInfo.String29).DemandRight(EFieldRight.Write);
                    _currentString29 = value;
                }
            }
        }

        public virtual string String30 {
            // String30 follows the String16 pattern exactly.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.String30).CanDo(EFieldRight.Read) ? _currentString30 : string.Empty; }
            set {
                if (_currentString30 != value) {
                    _sentries.FieldRight(_tableInfo.String30).DemandRight(EFieldRight.Write);
                    _currentString30 = value;
                }
            }
        }

        public virtual string String31 {
            // String31 follows the String16 pattern exactly.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.String31).CanDo(EFieldRight.Read) ? _currentString31 : string.Empty; }
            set {
                if (_currentString31 != value) {
                    _sentries.FieldRight(_tableInfo.String31).DemandRight(EFieldRight.Write);
                    _currentString31 = value;
                }
            }
        }

        public virtual string String32 {
            // String32 follows the String16 pattern exactly.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.String32).CanDo(EFieldRight.Read) ? _currentString32 : string.Empty; }
            set {
                if (_currentString32 != value) {
                    _sentries.FieldRight(_tableInfo.String32).DemandRight(EFieldRight.Write);
                    _currentString32 = value;
                }
            }
        }

        public virtual string String33 {
            // String33 follows the String16 pattern exactly.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.String33).CanDo(EFieldRight.Read) ? _currentString33 : string.Empty; }
            set {
                if (_currentString33 != value) {
                    _sentries.FieldRight(_tableInfo.String33).DemandRight(EFieldRight.Write);
                    _currentString33 = value;
                }
            }
        }

        public virtual string String34 {
            // String34 follows the String16 pattern exactly.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.String34).CanDo(EFieldRight.Read) ? _currentString34 : string.Empty; }
            set {
                if (_currentString34 != value) {
                    _sentries.FieldRight(_tableInfo.String34).DemandRight(EFieldRight.Write);
                    _currentString34 = value;
                }
            }
        }

        public virtual string String35 {
            // String35 follows the String16 pattern exactly.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.String35).CanDo(EFieldRight.Read) ? _currentString35 : string.Empty; }
            set {
                if (_currentString35 != value) {
                    _sentries.FieldRight(_tableInfo.String35).DemandRight(EFieldRight.Write);
                    _currentString35 = value;
                }
            }
        }

        public virtual string String36 {
            // String36 follows the String16 pattern exactly.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.String36).CanDo(EFieldRight.Read) ? _currentString36 : string.Empty; }
            set {
                if (_currentString36 != value) {
                    _sentries.FieldRight(_tableInfo.String36).DemandRight(EFieldRight.Write);
                    _currentString36 = value;
                }
            }
        }

        public virtual string String37 {
            // String37 follows the String16 pattern exactly.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.String37).CanDo(EFieldRight.Read) ? _currentString37 : string.Empty; }
            set {
                if (_currentString37 != value) {
                    _sentries.FieldRight(_tableInfo.String37).DemandRight(EFieldRight.Write);
                    _currentString37 = value;
                }
            }
        }

        public virtual string String38 {
            // String38 follows the String16 pattern exactly.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.String38).CanDo(EFieldRight.Read) ? _currentString38 : string.Empty; }
            set {
                if (_currentString38 != value) {
                    _sentries.FieldRight(_tableInfo.String38).DemandRight(EFieldRight.Write);
                    _currentString38 = value;
                }
            }
        }

        public virtual string String39 {
            // String39 follows the String16 pattern exactly.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.String39).CanDo(EFieldRight.Read) ? _currentString39 : string.Empty; }
            set {
                if (_currentString39 != value) {
                    _sentries.FieldRight(_tableInfo.String39).DemandRight(EFieldRight.Write);
                    _currentString39 = value;
                }
            }
        }

        public virtual string String40 {
            // String40 is the last string column with a property here. Reset also restores
            // String01–String15, so those fields are part of the same row state.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.String40).CanDo(EFieldRight.Read) ? _currentString40 : string.Empty; }
            set {
                if (_currentString40 != value) {
                    _sentries.FieldRight(_tableInfo.String40).DemandRight(EFieldRight.Write);
                    _currentString40 = value;
                }
            }
        }

        public virtual double Double01 {
            // An unreadable double reads as 0, which cannot be told apart from a stored zero. Code
            // that branches on zero may act wrongly for a user without Read right unless IsSaving
            // is set.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.Double01).CanDo(EFieldRight.Read) ? _currentDouble01 : 0; }
            set {
                // Double != follows IEEE rules. NaN != NaN is true, so assigning double.NaN over a
                // stored NaN still demands Write and reassigns. 0.0 and -0.0 compare equal, so
                // setting -0.0 over 0.0 is skipped and the sign is not stored.
                if (_currentDouble01 != value) {
                    // As with the strings, the write right is demanded only for a real change.
                    // Setting 5.0 over 5.0 needs no right.
                    _sentries.FieldRight(_tableInfo.Double01).DemandRight(EFieldRight.Write);
                    _currentDouble01 = value;
                }
            }
        }

        public virtual double Double02 {
            // Double02 follows the Double01 pattern exactly.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.Double02).CanDo(EFieldRight.Read) ? _currentDouble02 : 0; }
            set {
                if (_currentDouble02 != value) {
                    _sentries.FieldRight(_tableInfo.Double02).DemandRight(EFieldRight.Write);
                    _currentDouble02 = value;
                }
            }
        }

        public virtual double Double03 {
            // Double03 follows the Double01 pattern exactly.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.Double03).CanDo(EFieldRight.Read) ? _currentDouble03 : 0; }
            set {
                if (_currentDouble03 != value) {
                    _sentries.FieldRight(_tableInfo.Double03).DemandRight(EFieldRight.Write);
                    _currentDouble03 = value;
                }
            }
        }

        public virtual double Double04 {
            // Double04 follows the Double01 pattern exactly.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.Double04).CanDo(EFieldRight.Read) ? _currentDouble04 : 0; }
            set {
                if (_currentDouble04 != value) {
                    _sentries.FieldRight(_tableInfo.Double04).DemandRight(EFieldRight.Write);
                    _currentDouble04 = value;
                }
            }
        }

        public virtual double Double05 {
            // Double05 follows the Double01 pattern exactly.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.Double05).CanDo(EFieldRight.Read) ? _currentDouble05 : 0; }
            set {
                if (_currentDouble05 != value) {
                    _sentries.FieldRight(_tableInfo.Double05).DemandRight(EFieldRight.Write);
                    _currentDouble05 = value;
                }
            }
        }

        public virtual double Double06 {
            // Double06 follows the Double01 pattern exactly.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.Double06).CanDo(EFieldRight.Read) ? _currentDouble06 : 0; }
            set {
                if (_currentDouble06 != value) {
                    _sentries.FieldRight(_tableInfo.Double06).DemandRight(EFieldRight.Write);
                    _currentDouble06 = value;
                }
            }
        }

        public virtual double Double07 {
            // Double07 follows the Double01 pattern exactly.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.Double07).CanDo(EFieldRight.Read) ? _currentDouble07 : 0; }
            set {
                if (_currentDouble07 != value) {
                    _sentries.FieldRight(_tableInfo.Double07).DemandRight(EFieldRight.Write);
                    _currentDouble07 = value;
                }
            }
        }

        public virtual double Double08 {
            // Double08 follows the Double01 pattern exactly.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.Double08).CanDo(EFieldRight.Read) ? _currentDouble08 : 0; }
            set {
                if (_currentDouble08 != value) {
                    _sentries.FieldRight(_tableInfo.Double08).DemandRight(EFieldRight.Write);
                    _currentDouble08 = value;
                }
            }
        }

        public virtual double Double09 {
            // Double09 follows the Double01 pattern exactly.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.Double09).CanDo(EFieldRight.Read) ? _currentDouble09 : 0; }
            set {
                if (_currentDouble09 != value) {
                    _sentries.FieldRight(_tableInfo.Double09).DemandRight(EFieldRight.Write);
                    _currentDouble09 = value;
                }
            }
        }

        public virtual double Double10 {
            // Double10 is the last double column. Its getter also returns 0 rather than any marker
            // when the read right is missing.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.Double10).CanDo(EFieldRight.Read) ? _currentDouble10 : 0; }
            set {
                if (_currentDouble10 != value) {
                    _sentries.FieldRight(_tableInfo.Double10).DemandRight(EFieldRight.Write);
                    _currentDouble10 = value;
                }
            }
        }

        /// Reset this entity to loaded state. Reload from cache, no read from database
        protected override void Reset() {
            // Reset assigns the fields directly instead of going through the setters. No
            // DemandRight runs, so edits are dropped even for a user without Write right, and
            // IsSaving has no effect here. The id is restored along with the data columns.
            _currentUdprojectSmallId = _persistedUdprojectSmallId;

            // Long01–Long60 are restored in order. The assignments are independent, so their order
            // does not matter.
            _currentLong01 = _persistedLong01;
            _currentLong02 = _persistedLong02;
            _currentLong03 = _persistedLong03;
            _currentLong04 = _persistedLong04;
            _currentLong05 = _persistedLong05;
            _currentLong06 = _persistedLong06;
            _currentLong07 = _persistedLong07;
            _currentLong08 = _persistedLong08;
            _currentLong09 = _persistedLong09;
            _currentLong10 = _persistedLong10;
            _currentLong11 = _persistedLong11;
            _currentLong12 = _persistedLong12;
            _currentLong13 = _persistedLong13;
            _currentLong14 = _persistedLong14;
            _currentLong15 = _persistedLong15;
            _currentLong16 = _persistedLong16;
            _currentLong17 = _persistedLong17;
            _currentLong18 = _persistedLong18;
            _currentLong19 = _persistedLong19;
            _currentLong20 = _persistedLong20;
            _currentLong21 = _persistedLong21;
            _currentLong22 = _persistedLong22;
            _currentLong23 = _persistedLong23;
            _currentLong24 = _persistedLong24;
            _currentLong25 = _persistedLong25;
            _currentLong26 = _persistedLong26;
            _currentLong27 = _persistedLong27;
            _currentLong28 = _persistedLong28;
            _currentLong29 = _persistedLong29;
            _currentLong30 = _persistedLong30;
            _currentLong31 = _persistedLong31;
            _currentLong32 = _persistedLong32;
            _currentLong33 = _persistedLong33;
            _currentLong34 = _persistedLong34;
            _currentLong35 = _persistedLong35;
            _currentLong36 = _persistedLong36;
            _currentLong37 = _persistedLong37;
            _currentLong38 = _persistedLong38;
            _currentLong39 = _persistedLong39;
            _currentLong40 = _persistedLong40;
            _currentLong41 = _persistedLong41;
            _currentLong42 = _persistedLong42;
            _currentLong43 = _persistedLong43;
            _currentLong44 = _persistedLong44;
            _currentLong45 = _persistedLong45;
            _currentLong46 = _persistedLong46;
            _currentLong47 = _persistedLong47;
            _currentLong48 = _persistedLong48;
            _currentLong49 = _persistedLong49;
            _currentLong50 = _persistedLong50;
            _currentLong51 = _persistedLong51;
            _currentLong52 = _persistedLong52;
            _currentLong53 = _persistedLong53;
            _currentLong54 = _persistedLong54;
            _currentLong55 = _persistedLong55;
            _currentLong56 = _persistedLong56;
            _currentLong57 = _persistedLong57;
            _currentLong58 = _persistedLong58;
            _currentLong59 = _persistedLong59;
            _currentLong60 = _persistedLong60;
            // The doubles are copied bit for bit, so a persisted NaN or -0.0 comes back exactly,
            // unlike a set through the property, which would skip -0.0 over 0.0.
            _currentDouble01 = _persistedDouble01;
            _currentDouble02 = _persistedDouble02;
            _currentDouble03 = _persistedDouble03;
            _currentDouble04 = _persistedDouble04;
            _currentDouble05 = _persistedDouble05;
            _currentDouble06 = _persistedDouble06;
            _currentDouble07 = _persistedDouble07;
            _currentDouble08 = _persistedDouble08;
            _currentDouble09 = _persistedDouble09;
            _currentDouble10 = _persistedDouble10;
            // String assignment copies the reference. Because strings are immutable, a later set
            // on a _current field replaces that reference and leaves the _persisted value intact.
            _currentString01 = _persistedString01;
            _currentString02 = _persistedString02;
            _currentString03 = _persistedString03;
            _currentString04 = _persistedString04;
            _currentString05 = _persistedString05;
            _currentString06 = _persistedString06;
            _currentString07 = _persistedString07;
            _currentString08 = _persistedString08;
            _currentString09 = _persistedString09;
            _currentString10 = _persistedString10;
            _currentString11 = _persistedString11;
            _currentString12 = _persistedString12;
            _currentString13 = _persistedString13;
            _currentString14 = _persistedString14;
            _currentString15 = _persistedString15;
            _currentString16 = _persistedString16;
            _currentString17 = _persistedString17;
            _currentString18 = _persistedString18;
            _currentString19 = _persistedString19;
            _currentString20 = _persistedString20;
            _currentString21 = _persistedString21;
            _currentString22 = _persistedString22;
            _currentString23 = _persistedString23;
            _currentString24 = _persistedString24;
            _currentString25 = _persistedString25;
            _currentString26 = _persistedString26;
            _currentString27 = _persistedString27;
            _currentString28 = _persistedString28;
            _currentString29 = _persistedString29;
            _currentString30 = _persistedString30;
            _currentString31 = _persistedString31;
            _currentString32 = _persistedString32;
            _currentString33 = _persistedString33;
            _currentString34 = _persistedString34;
            _currentString35 = _persistedString35;
            _currentString36 = _persistedString36;
            _currentString37 = _persistedString37;
            _currentString38 = _persistedString38;
            _currentString39 = _persistedString39;
            // This is the last of 111 restores: the id, 60 longs, 10 doubles and 40 strings. A
            // column added to the row needs its own line here, or Reset would leave that column's
            // unsaved edit in place.
            _currentString40 = _persistedString40;
        }
    }
}
