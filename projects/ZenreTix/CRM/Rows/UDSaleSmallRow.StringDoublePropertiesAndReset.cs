using System;

using ZenreTix.Data;
using ZenreTix.CRM.Data;

using ZenreTix.CRM.Logic;
using ZenreTix.Util;
using ZenreTix.Text;


namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// UDSaleSmallRow Handles one database row for the UDSaleSmallTable table (User Defined Fields for table Sale).
	/// </summary> 
	public partial class UDSaleSmallRow : TableRowBase
	{
		#region local properties

		/// <summary>
		/// Get/Set for String16
		/// </summary>
		public virtual String String16
		{
			get
			{
				// The read right is skipped while the row is saving, so the save path gets the
				// real value even when the user may not see it. Anywhere else an unreadable field
				// looks the same as an empty one; callers cannot tell "hidden" from "blank".
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String16).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentString16;
			}
			set
			{
				// The right is checked only when the value really changes. Assigning the value the
				// field already holds never demands the write right, so setting unchanged data
				// back is allowed for a user without write access.
				if (_currentString16 != value)
				{
					// The demand comes before the assignment, so the backing field is changed only
					// after the demand has returned. Swapping these two lines would store the
					// value before the right is checked.
					_sentries.FieldRight(_tableInfo.String16).DemandRight(EFieldRight.Write);  // check write right for this CS kernel Column and DB column
					// The setter does not check IsSaving, unlike the getter. Writes are always
					// subject to the write right.
					_currentString16 = value;
				}
			}
		}// String16

		/// <summary>
		/// Get/Set for String17
		/// </summary>
		public virtual String String17
		{
			get
			{
				// Same rule as String16: outside a save, a field the user may not read is returned
				// as string.Empty, never as null.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String17).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentString17;
			}
			set
			{
				// String inequality compares contents, not references. A null and an empty string
				// count as different, so changing one to the other demands the write right.
				if (_currentString17 != value)
				{
					_sentries.FieldRight(_tableInfo.String17).DemandRight(EFieldRight.Write);  // check write right for this CS kernel Column and DB column
					_currentString17 = value;
				}
			}
		}// String17

		/// <summary>
		/// Get/Set for String18
		/// </summary>
		public virtual String String18
		{
			get
			{
				// Hidden value reads as string.Empty unless the row is saving.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String18).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentString18;
			}
			set
			{
				// An equal value is ignored without any rights check.
				if (_currentString18 != value)
				{
					_sentries.FieldRight(_tableInfo.String18).DemandRight(EFieldRight.Write);  // check write right for this CS kernel Column and DB column
					_currentString18 = value;
				}
			}
		}// String18

		/// <summary>
		/// Get/Set for String19
		/// </summary>
		public virtual String String19
		{
			get
			{
				// Hidden value reads as string.Empty unless the row is saving.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String19).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentString19;
			}
			set
			{
				// Only a real change triggers the write-right demand.
				if (_currentString19 != value)
				{
					_sentries.FieldRight(_tableInfo.String19).DemandRight(EFieldRight.Write);  // check write right for this CS kernel Column and DB column
					_currentString19 = value;
				}
			}
		}// String19

		/// <summary>
		/// Get/Set for String20
		/// </summary>
		public virtual String String20
		{
			get
			{
				// Hidden value reads as string.Empty unless the row is saving.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String20).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentString20;
			}
			set
			{
				// Only a real change triggers the write-right demand.
				if (_currentString20 != value)
				{
					_sentries.FieldRight(_tableInfo.String20).DemandRight(EFieldRight.Write);  // check write right for this CS kernel Column and DB column
					_currentString20 = value;
				}
			}
		}// String20

		/// <summary>
		/// Get/Set for String21
		/// </summary>
		public virtual String String21
		{
			get
			{
				// Hidden value reads as string.Empty unless the row is saving.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String21).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentString21;
			}
			set
			{
				// Only a real change triggers the write-right demand.
				if (_currentString21 != value)
				{
					_sentries.FieldRight(_tableInfo.String21).DemandRight(EFieldRight.Write);  // check write right for this CS kernel Column and DB column
					_currentString21 = value;
				}
			}
		}// String21

		/// <summary>
		/// Get/Set for String22
		/// </summary>
		public virtual String String22
		{
			get
			{
				// Hidden value reads as string.Empty unless the row is saving.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String22).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentString22;
			}
			set
			{
				if (_currentString22 != value)
				{
					_sentries.FieldRight(_tableInfo.String22).DemandRight(EFieldRight.Write);  // check write right for this CS kernel Column and DB column
					_currentString22 = value;
				}
			}
		}// String22

		/// <summary>
		/// Get/Set for String23
		/// </summary>
		public virtual String String23
		{
			get
			{
				// Hidden value reads as string.Empty unless the row is saving.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String23).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentString23;
			}
			set
			{
				if (_currentString23 != value)
				{
					_sentries.FieldRight(_tableInfo.String23).DemandRight(EFieldRight.Write);  // check write right for this CS kernel Column and DB column
					_currentString23 = value;
				}
			}
		}// String23

		/// <summary>
		/// Get/Set for String24
		/// </summary>
		public virtual String String24
		{
			get
			{
				// Hidden value reads as string.Empty unless the row is saving.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String24).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentString24;
			}
			set
			{
				if (_currentString24 != value)
				{
					_sentries.FieldRight(_tableInfo.String24).DemandRight(EFieldRight.Write);  // check write right for this CS kernel Column and DB column
					_currentString24 = value;
				}
			}
		}// String24

		/// <summary>
		/// Get/Set for String25
		/// </summary>
		public virtual String String25
		{
			get
			{
				// Hidden value reads as string.Empty unless the row is saving.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String25).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentString25;
			}
			set
			{
				if (_currentString25 != value)
				{
					_sentries.FieldRight(_tableInfo.String25).DemandRight(EFieldRight.Write);  // check write right for this CS kernel Column and DB column
					_currentString25 = value;
				}
			}
		}// String25

		/// <summary>
		/// Get/Set for String26
		/// </summary>
		public virtual String String26
		{
			get
			{
				// Hidden value reads as string.Empty unless the row is saving.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String26).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentString26;
			}
			set
			{
				if (_currentString26 != value)
				{
					_sentries.FieldRight(_tableInfo.String26).DemandRight(EFieldRight.Write);  // check write right for this CS kernel Column and DB column
					_currentString26 = value;
				}
			}
		}// String26

		/// <summary>
		/// Get/Set for String27
		/// </summary>
		public virtual String String27
		{
			get
			{
				// Hidden value reads as string.Empty unless the row is saving.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String27).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentString27;
			}
			set
			{
				if (_currentString27 != value)
				{
					_sentries.FieldRight(_tableInfo.String27).DemandRight(EFieldRight.Write);  // check write right for this CS kernel Column and DB column
					_currentString27 = value;
				}
			}
		}// String27

		/// <summary>
		/// Get/Set for String28
		/// </summary>
		public virtual String String28
		{
			get
			{
				// Hidden value reads as string.Empty unless the row is saving.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String28).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentString28;
			}
			set
			{
				if (_currentString28 != value)
				{
					_sentries.FieldRight(_tableInfo.String28).DemandRight(EFieldRight.Write);  // check write right for this CS kernel Column and DB column
					_currentString28 = value;
				}
			}
		}// String28

		/// <summary>
		/// Get/Set for String29
		/// </summary>
		public virtual String String29
		{
			get
			{
				// Hidden value reads as string.Empty unless the row is saving.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String29).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentString29;
			}
			set
			{
				if (_currentString29 != value)
				{
					_sentries.FieldRight(_tableInfo.String29).DemandRight(EFieldRight.Write);  // check write right for this CS kernel Column and DB column
					_currentString29 = value;
				}
			}
		}// String29

		/// <summary>
		/// Get/Set for String30
		/// </summary>
		public virtual String String30
		{
			get
			{
				// Hidden value reads as string.Empty unless the row is saving.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String30).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentString30;
			}
			set
			{
				if (_currentString30 != value)
				{
					_sentries.FieldRight(_tableInfo.String30).DemandRight(EFieldRight.Write);  // check write right for this CS kernel Column and DB column
					_currentString30 = value;
				}
			}
		}// String30

		/// <summary>
		/// Get/Set for String31
		/// </summary>
		public virtual String String31
		{
			get
			{
				// Hidden value reads as string.Empty unless the row is saving.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String31).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentString31;
			}
			set
			{
				if (_currentString31 != value)
				{
					_sentries.FieldRight(_tableInfo.String31).DemandRight(EFieldRight.Write);  // check write right for this CS kernel Column and DB column
					_currentString31 = value;
				}
			}
		}// String31

		/// <summary>
		/// Get/Set for String32
		/// </summary>
		public virtual String String32
		{
			get
			{
				// Hidden value reads as string.Empty unless the row is saving.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String32).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentString32;
			}
			set
			{
				if (_currentString32 != value)
				{
					_sentries.FieldRight(_tableInfo.String32).DemandRight(EFieldRight.Write);  // check write right for this CS kernel Column and DB column
					_currentString32 = value;
				}
			}
		}// String32

		/// <summary>
		/// Get/Set for String33
		/// </summary>
		public virtual String String33
		{
			get
			{
				// Hidden value reads as string.Empty unless the row is saving.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String33).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentString33;
			}
			set
			{
				if (_currentString33 != value)
				{
					_sentries.FieldRight(_tableInfo.String33).DemandRight(EFieldRight.Write);  // check write right for this CS kernel Column and DB column
					_currentString33 = value;
				}
			}
		}// String33

		/// <summary>
		/// Get/Set for String34
		/// </summary>
		public virtual String String34
		{
			get
			{
				// Hidden value reads as string.Empty unless the row is saving.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String34).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentString34;
			}
			set
			{
				if (_currentString34 != value)
				{
					_sentries.FieldRight(_tableInfo.String34).DemandRight(EFieldRight.Write);  // check write right for this CS kernel Column and DB column
					_currentString34 = value;
				}
			}
		}// String34

		/// <summary>
		/// Get/Set for String35
		/// </summary>
		public virtual String String35
		{
			get
			{
				// Hidden value reads as string.Empty unless the row is saving.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String35).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentString35;
			}
			set
			{
				if (_currentString35 != value)
				{
					_sentries.FieldRight(_tableInfo.String35).DemandRight(EFieldRight.Write);  // check write right for this CS kernel Column and DB column
					_currentString35 = value;
				}
			}
		}// String35

		/// <summary>
		/// Get/Set for String36
		/// </summary>
		public virtual String String36
		{
			get
			{
				// Hidden value reads as string.Empty unless the row is saving.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String36).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentString36;
			}
			set
			{
				if (_currentString36 != value)
				{
					_sentries.FieldRight(_tableInfo.String36).DemandRight(EFieldRight.Write);  // check write right for this CS kernel Column and DB column
					_currentString36 = value;
				}
			}
		}// String36

		/// <summary>
		/// Get/Set for String37
		/// </summary>
		public virtual String String37
		{
			get
			{
				// Hidden value reads as string.Empty unless the row is saving.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String37).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentString37;
			}
			set
			{
				if (_currentString37 != value)
				{
					_sentries.FieldRight(_tableInfo.String37).DemandRight(EFieldRight.Write);  // check write right for this CS kernel Column and DB column
					_currentString37 = value;
				}
			}
		}// String37

		/// <summary>
		/// Get/Set for String38
		/// </summary>
		public virtual String String38
		{
			get
			{
				// Hidden value reads as string.Empty unless the row is saving.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String38).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentString38;
			}
			set
			{
				if (_currentString38 != value)
				{
					_sentries.FieldRight(_tableInfo.String38).DemandRight(EFieldRight.Write);  // check write right for this CS kernel Column and DB column
					_currentString38 = value;
				}
			}
		}// String38

		/// <summary>
		/// Get/Set for String39
		/// </summary>
		public virtual String String39
		{
			get
			{
				// Hidden value reads as string.Empty unless the row is saving.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String39).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentString39;
			}
			set
			{
				if (_currentString39 != value)
				{
					_sentries.FieldRight(_tableInfo.String39).DemandRight(EFieldRight.Write);  // check write right for this CS kernel Column and DB column
					_currentString39 = value;
				}
			}
		}// String39

		/// <summary>
		/// Get/Set for String40
		/// </summary>
		public virtual String String40
		{
			get
			{
				// Hidden value reads as string.Empty unless the row is saving.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String40).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentString40;
			}
			set
			{
				if (_currentString40 != value)
				{
					_sentries.FieldRight(_tableInfo.String40).DemandRight(EFieldRight.Write);  // check write right for this CS kernel Column and DB column
					_currentString40 = value;
				}
			}
		}// String40

		/// <summary>
		/// Get/Set for Double01
		/// </summary>
		public virtual Double Double01
		{
			get
			{
				// Outside a save, a number the user may not read is returned as 0. A stored 0 and
				// a hidden value look the same to the caller.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Double01).CanDo(EFieldRight.Read))
					return 0;
				return _currentDouble01;
			}
			set
			{
				// Doubles are compared with !=, so NaN is never equal to itself. Assigning NaN
				// over NaN still counts as a change and demands the write right. On the other
				// hand, 0.0 and -0.0 compare equal, so switching between them is skipped with no
				// check and no store.
				if (_currentDouble01 != value)
				{
					// Demand first, then store, as for the text fields.
					_sentries.FieldRight(_tableInfo.Double01).DemandRight(EFieldRight.Write);  // check write right for this CS kernel Column and DB column
					_currentDouble01 = value;
				}
			}
		}// Double01

		/// <summary>
		/// Get/Set for Double02
		/// </summary>
		public virtual Double Double02
		{
			get
			{
				// Hidden value reads as 0 unless the row is saving.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Double02).CanDo(EFieldRight.Read))
					return 0;
				return _currentDouble02;
			}
			set
			{
				// Exact floating-point comparison: even a tiny difference such as 0.1 + 0.2
				// against 0.3 counts as a change and needs the write right.
				if (_currentDouble02 != value)
				{
					_sentries.FieldRight(_tableInfo.Double02).DemandRight(EFieldRight.Write);  // check write right for this CS kernel Column and DB column
					_currentDouble02 = value;
				}
			}
		}// Double02

		/// <summary>
		/// Get/Set for Double03
		/// </summary>
		public virtual Double Double03
		{
			get
			{
				// Hidden value reads as 0 unless the row is saving.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Double03).CanDo(EFieldRight.Read))
					return 0;
				return _currentDouble03;
			}
			set
			{
				if (_currentDouble03 != value)
				{
					_sentries.FieldRight(_tableInfo.Double03).DemandRight(EFieldRight.Write);  // check write right for this CS kernel Column and DB column
					_currentDouble03 = value;
				}
			}
		}// Double03

		/// <summary>
		/// Get/Set for Double04
		/// </summary>
		public virtual Double Double04
		{
			get
			{
				// Hidden value reads as 0 unless the row is saving.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Double04).CanDo(EFieldRight.Read))
					return 0;
				return _currentDouble04;
			}
			set
			{
				if (_currentDouble04 != value)
				{
					_sentries.FieldRight(_tableInfo.Double04).DemandRight(EFieldRight.Write);  // check write right for this CS kernel Column and DB column
					_currentDouble04 = value;
				}
			}
		}// Double04

		/// <summary>
		/// Get/Set for Double05
		/// </summary>
		public virtual Double Double05
		{
			get
			{
				// Hidden value reads as 0 unless the row is saving.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Double05).CanDo(EFieldRight.Read))
					return 0;
				return _currentDouble05;
			}
			set
			{
				if (_currentDouble05 != value)
				{
					_sentries.FieldRight(_tableInfo.Double05).DemandRight(EFieldRight.Write);  // check write right for this CS kernel Column and DB column
					_currentDouble05 = value;
				}
			}
		}// Double05

		/// <summary>
		/// Get/Set for Double06
		/// </summary>
		public virtual Double Double06
		{
			get
			{
				// Hidden value reads as 0 unless the row is saving.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Double06).CanDo(EFieldRight.Read))
					return 0;
				return _currentDouble06;
			}
			set
			{
				if (_currentDouble06 != value)
				{
					_sentries.FieldRight(_tableInfo.Double06).DemandRight(EFieldRight.Write);  // check write right for this CS kernel Column and DB column
					_currentDouble06 = value;
				}
			}
		}// Double06

		/// <summary>
		/// Get/Set for Double07
		/// </summary>
		public virtual Double Double07
		{
			get
			{
				// Hidden value reads as 0 unless the row is saving.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Double07).CanDo(EFieldRight.Read))
					return 0;
				return _currentDouble07;
			}
			set
			{
				if (_currentDouble07 != value)
				{
					_sentries.FieldRight(_tableInfo.Double07).DemandRight(EFieldRight.Write);  // check write right for this CS kernel Column and DB column
					_currentDouble07 = value;
				}
			}
		}// Double07

		/// <summary>
		/// Get/Set for Double08
		/// </summary>
		public virtual Double Double08
		{
			get
			{
				// Hidden value reads as 0 unless the row is saving.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Double08).CanDo(EFieldRight.Read))
					return 0;
				return _currentDouble08;
			}
			set
			{
				if (_currentDouble08 != value)
				{
					_sentries.FieldRight(_tableInfo.Double08).DemandRight(EFieldRight.Write);  // check write right for this CS kernel Column and DB column
					_currentDouble08 = value;
				}
			}
		}// Double08

		/// <summary>
		/// Get/Set for Double09
		/// </summary>
		public virtual Double Double09
		{
			get
			{
				// Hidden value reads as 0 unless the row is saving.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Double09).CanDo(EFieldRight.Read))
					return 0;
				return _currentDouble09;
			}
			set
			{
				if (_currentDouble09 != value)
				{
					_sentries.FieldRight(_tableInfo.Double09).DemandRight(EFieldRight.Write);  // check write right for this CS kernel Column and DB column
					_currentDouble09 = value;
				}
			}
		}// Double09

		/// <summary>
		/// Get/Set for Double10
		/// </summary>
		public virtual Double Double10
		{
			get
			{
				// Hidden value reads as 0 unless the row is saving.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Double10).CanDo(EFieldRight.Read))
					return 0;
				return _currentDouble10;
			}
			set
			{
				if (_currentDouble10 != value)
				{
					_sentries.FieldRight(_tableInfo.Double10).DemandRight(EFieldRight.Write);  // check write right for this CS kernel Column and DB column
					_currentDouble10 = value;
				}
			}
		}// Double10

		#endregion


		#region local methods
		/// <summary>
		/// Reset all current fields to their persisted values, used when deleting or discarding.
		/// </summary>
		protected override void Reset()
		{
			// integers
			_currentUdsalesmallId = _persistedUdsalesmallId;
			// Reset writes the backing fields directly and never goes through the setters. No
			// write right is demanded, so a restore works even for fields the user may not change.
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
			// Each current field takes its own persisted counterpart. Adding a field to the row
			// means adding its line here too; otherwise its unsaved value survives a reset.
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
			// These text fields are the ones exposed above. After a reset, their getters again
			// show the saved value, still subject to the read right.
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
			_currentString40 = _persistedString40;
			// The doubles are restored the same way. A NaN that was saved comes back as NaN.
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
		}

		#endregion
	}
}
