/*
 * Exposes string columns 16 through 40 and double columns 01 through 10 of the row as properties
 * that check field rights on each access. It also restores every current field from its persisted
 * copy. Each property reads and writes a _current backing field. The getter hides the stored value
 * behind a default unless reading is allowed or the row is saving, and the setter demands write
 * right only when the value actually changes. Reset copies each _persisted field over its _current
 * counterpart, undoing edits without any rights check. All properties share the rights object
 * _sentries and the column descriptors in _tableInfo.
 */
using System.Diagnostics.CodeAnalysis;

using ZenreTix.CRM.Data;
using ZenreTix.Data;

namespace ZenreTix.CRM.Rows
{
	public partial class UDPersonSmallRow : TableRowBase
	{
		#region Public Properties For Generated Code

		/// <summary>
		/// Every String property below follows this pattern and differs only in its _tableInfo
		/// column and _current backing field, so a change to the rights logic has to be repeated in
		/// each one.
		/// </summary>
		public virtual string String16  
		{
			get 
			{
				// IsSaving is tested first, so during a save the rights lookup is skipped and the
				// real stored value comes back even when the user may not read it. Outside a save,
				// a denied read yields string.Empty rather than null or an exception, so callers
				// cannot tell a hidden value from an empty one.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String16).CanDo(EFieldRight.Read))
					return string.Empty;

				// Reached either while saving or when read right is granted; the value may still
				// be null if the backing field holds null.
				return _currentString16;
			}
			set 
			{
				// String != compares contents, not references, so assigning an equal string is a
				// no-op and needs no write right. Null and string.Empty count as different, so
				// writing "" over null does demand the right.
				if (_currentString16 != value)
				{
					// The right is demanded before the assignment, so if DemandRight throws, the
					// backing field keeps its old value. Example: a reader without read right sees
					// "" for a field holding "abc"; writing that "" back differs from "abc" and so
					// reaches this demand.
					_sentries.FieldRight(_tableInfo.String16).DemandRight(EFieldRight.Write);
					// Only the current value changes here; the matching persisted field is
					// untouched until other code updates it, which is what lets Reset undo this
					// assignment.
					_currentString16 = value;
				}
			}
		}

		/// <summary>
		/// Same read and write rules as String16, keyed on the String17 column descriptor.
		/// </summary>
		public virtual string String17  
		{
			get 
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String17).CanDo(EFieldRight.Read))
					return string.Empty;

				return _currentString17;
			}
			set 
			{
				if (_currentString17 != value)
				{
					_sentries.FieldRight(_tableInfo.String17).DemandRight(EFieldRight.Write);
					_currentString17 = value;
				}
			}
		}

		public virtual string String18  
		{
			get 
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String18).CanDo(EFieldRight.Read))
					return string.Empty;

				return _currentString18;
			}
			set 
			{
				if (_currentString18 != value)
				{
					_sentries.FieldRight(_tableInfo.String18).DemandRight(EFieldRight.Write);
					_currentString18 = value;
				}
			}
		}

		public virtual string String19  
		{
			get 
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String19).CanDo(EFieldRight.Read))
					return string.Empty;

				return _currentString19;
			}
			set 
			{
				if (_currentString19 != value)
				{
					_sentries.FieldRight(_tableInfo.String19).DemandRight(EFieldRight.Write);
					_currentString19 = value;
				}
			}
		}

		public virtual string String20  
		{
			get 
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String20).CanDo(EFieldRight.Read))
					return string.Empty;

				return _currentString20;
			}
			set 
			{
				if (_currentString20 != value)
				{
					_sentries.FieldRight(_tableInfo.String20).DemandRight(EFieldRight.Write);
					_currentString20 = value;
				}
			}
		}

		public virtual string String21  
		{
			get 
			{
				// As in the others, a denied read returns string.Empty; with IsSaving true, the
				// check is bypassed regardless of rights.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String21).CanDo(EFieldRight.Read))
					return string.Empty;

				return _currentString21;
			}
			set 
			{
				if (_currentString21 != value)
				{
					// A caller that sets String21 to its current value never reaches this line, so
					// an unchanged write succeeds even without write right.
					_sentries.FieldRight(_tableInfo.String21).DemandRight(EFieldRight.Write);
					_currentString21 = value;
				}
			}
		}

		public virtual string String22  
		{
			get 
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String22).CanDo(EFieldRight.Read))
					return string.Empty;

				return _currentString22;
			}
			set 
			{
				if (_currentString22 != value)
				{
					_sentries.FieldRight(_tableInfo.String22).DemandRight(EFieldRight.Write);
					_currentString22 = value;
				}
			}
		}

		public virtual string String23  
		{
			get 
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String23).CanDo(EFieldRight.Read))
					return string.Empty;

				return _currentString23;
			}
			set 
			{
				if (_currentString23 != value)
				{
					_sentries.FieldRight(_tableInfo.String23).DemandRight(EFieldRight.Write);
					_currentString23 = value;
				}
			}
		}

		public virtual string String24  
		{
			get 
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String24).CanDo(EFieldRight.Read))
					return string.Empty;

				return _currentString24;
			}
			set 
			{
				if (_currentString24 != value)
				{
					_sentries.FieldRight(_tableInfo.String24).DemandRight(EFieldRight.Write);
					_currentString24 = value;
				}
			}
		}

		public virtual string String25  
		{
			get 
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String25).CanDo(EFieldRight.Read))
					return string.Empty;

				return _currentString25;
			}
			set 
			{
				if (_currentString25 != value)
				{
					_sentries.FieldRight(_tableInfo.String25).DemandRight(EFieldRight.Write);
					_currentString25 = value;
				}
			}
		}

		public virtual string String26  
		{
			get 
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String26).CanDo(EFieldRight.Read))
					return string.Empty;

				return _currentString26;
			}
			set 
			{
				if (_currentString26 != value)
				{
					_sentries.FieldRight(_tableInfo.String26).DemandRight(EFieldRight.Write);
					_currentString26 = value;
				}
			}
		}

		public virtual string String27  
		{
			get 
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String27).CanDo(EFieldRight.Read))
					return string.Empty;

				return _currentString27;
			}
			set 
			{
				if (_currentString27 != value)
				{
					_sentries.FieldRight(_tableInfo.String27).DemandRight(EFieldRight.Write);
					_currentString27 = value;
				}
			}
		}

		public virtual string String28  
		{
			get 
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String28).CanDo(EFieldRight.Read))
					return string.Empty;

				return _currentString28;
			}
			set 
			{
				if (_currentString28 != value)
				{
					_sentries.FieldRight(_tableInfo.String28).DemandRight(EFieldRight.Write);
					_currentString28 = value;
				}
			}
		}

		public virtual string String29  
		{
			get 
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String29).CanDo(EFieldRight.Read))
					return string.Empty;

				return _currentString29;
			}
			set 
			{
				if (_currentString29 != value)
				{
					_sentries.FieldRight(_tableInfo.String29).DemandRight(EFieldRight.Write);
					_currentString29 = value;
				}
			}
		}

		public virtual string String30  
		{
			get 
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String30).CanDo(EFieldRight.Read))
					return string.Empty;

				return _currentString30;
			}
			set 
			{
				if (_currentString30 != value)
				{
					_sentries.FieldRight(_tableInfo.String30).DemandRight(EFieldRight.Write);
					_currentString30 = value;
				}
			}
		}

		public virtual string String31  
		{
			get 
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String31).CanDo(EFieldRight.Read))
					return string.Empty;

				return _currentString31;
			}
			set 
			{
				if (_currentString31 != value)
				{
					_sentries.FieldRight(_tableInfo.String31).DemandRight(EFieldRight.Write);
					_currentString31 = value;
				}
			}
		}

		public virtual string String32  
		{
			get 
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String32).CanDo(EFieldRight.Read))
					return string.Empty;

				return _currentString32;
			}
			set 
			{
				if (_currentString32 != value)
				{
					_sentries.FieldRight(_tableInfo.String32).DemandRight(EFieldRight.Write);
					_currentString32 = value;
				}
			}
		}

		public virtual string String33  
		{
			get 
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String33).CanDo(EFieldRight.Read))
					return string.Empty;

				return _currentString33;
			}
			set 
			{
				if (_currentString33 != value)
				{
					_sentries.FieldRight(_tableInfo.String33).DemandRight(EFieldRight.Write);
					_currentString33 = value;
				}
			}
		}

		public virtual string String34  
		{
			get 
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String34).CanDo(EFieldRight.Read))
					return string.Empty;

				return _currentString34;
			}
			set 
			{
				if (_currentString34 != value)
				{
					_sentries.FieldRight(_tableInfo.String34).DemandRight(EFieldRight.Write);
					_currentString34 = value;
				}
			}
		}

		public virtual string String35  
		{
			get 
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String35).CanDo(EFieldRight.Read))
					return string.Empty;

				return _currentString35;
			}
			set 
			{
				if (_currentString35 != value)
				{
					_sentries.FieldRight(_tableInfo.String35).DemandRight(EFieldRight.Write);
					_currentString35 = value;
				}
			}
		}

		public virtual string String36  
		{
			get 
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String36).CanDo(EFieldRight.Read))
					return string.Empty;

				return _currentString36;
			}
			set 
			{
				if (_currentString36 != value)
				{
					_sentries.FieldRight(_tableInfo.String36).DemandRight(EFieldRight.Write);
					_currentString36 = value;
				}
			}
		}

		public virtual string String37  
		{
			get 
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String37).CanDo(EFieldRight.Read))
					return string.Empty;

				return _currentString37;
			}
			set 
			{
				if (_currentString37 != value)
				{
					_sentries.FieldRight(_tableInfo.String37).DemandRight(EFieldRight.Write);
					_currentString37 = value;
				}
			}
		}

		public virtual string String38  
		{
			get 
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String38).CanDo(EFieldRight.Read))
					return string.Empty;

				return _currentString38;
			}
			set 
			{
				if (_currentString38 != value)
				{
					_sentries.FieldRight(_tableInfo.String38).DemandRight(EFieldRight.Write);
					_currentString38 = value;
				}
			}
		}

		public virtual string String39  
		{
			get 
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String39).CanDo(EFieldRight.Read))
					return string.Empty;

				return _currentString39;
			}
			set 
			{
				if (_currentString39 != value)
				{
					_sentries.FieldRight(_tableInfo.String39).DemandRight(EFieldRight.Write);
					_currentString39 = value;
				}
			}
		}

		public virtual string String40  
		{
			get 
			{
				// The last String property keeps the same rule: a hidden value comes back as
				// string.Empty outside a save.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String40).CanDo(EFieldRight.Read))
					return string.Empty;

				return _currentString40;
			}
			set 
			{
				if (_currentString40 != value)
				{
					_sentries.FieldRight(_tableInfo.String40).DemandRight(EFieldRight.Write);
					_currentString40 = value;
				}
			}
		}

		/// <summary>
		/// The Double properties mirror the String ones, except that a denied read returns 0
		/// instead of string.Empty.
		/// </summary>
		public virtual double Double01  
		{
			get 
			{
				// Outside a save, a denied read returns 0. A reader cannot tell this from a stored
				// zero.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Double01).CanDo(EFieldRight.Read))
					return 0;

				return _currentDouble01;
			}
			set 
			{
				// Double inequality follows IEEE rules: NaN != NaN is true, so assigning NaN
				// always reaches the write demand even when NaN is already stored. 0.0 and -0.0
				// compare equal, so switching between them is skipped and the sign is not stored.
				if (_currentDouble01 != value)
				{
					// As with strings, the demand comes before the assignment, so a rejected write
					// leaves _currentDouble01 unchanged.
					_sentries.FieldRight(_tableInfo.Double01).DemandRight(EFieldRight.Write);
					_currentDouble01 = value;
				}
			}
		}

		public virtual double Double02  
		{
			get 
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Double02).CanDo(EFieldRight.Read))
					return 0;

				return _currentDouble02;
			}
			set 
			{
				if (_currentDouble02 != value)
				{
					_sentries.FieldRight(_tableInfo.Double02).DemandRight(EFieldRight.Write);
					_currentDouble02 = value;
				}
			}
		}

		public virtual double Double03  
		{
			get 
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Double03).CanDo(EFieldRight.Read))
					return 0;

				return _currentDouble03;
			}
			set 
			{
				if (_currentDouble03 != value)
				{
					_sentries.FieldRight(_tableInfo.Double03).DemandRight(EFieldRight.Write);
					_currentDouble03 = value;
				}
			}
		}

		public virtual double Double04  
		{
			get 
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Double04).CanDo(EFieldRight.Read))
					return 0;

				return _currentDouble04;
			}
			set 
			{
				if (_currentDouble04 != value)
				{
					_sentries.FieldRight(_tableInfo.Double04).DemandRight(EFieldRight.Write);
					// Example: with _currentDouble04 at 2.5, assigning 2.5 skips the rights check
					// entirely, while assigning 3.0 demands write right before storing.
					_currentDouble04 = value;
				}
			}
		}

		public virtual double Double05  
		{
			get 
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Double05).CanDo(EFieldRight.Read))
					return 0;

				return _currentDouble05;
			}
			set 
			{
				if (_currentDouble05 != value)
				{
					_sentries.FieldRight(_tableInfo.Double05).DemandRight(EFieldRight.Write);
					_currentDouble05 = value;
				}
			}
		}

		public virtual double Double06  
		{
			get 
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Double06).CanDo(EFieldRight.Read))
					return 0;

				return _currentDouble06;
			}
			set 
			{
				if (_currentDouble06 != value)
				{
					_sentries.FieldRight(_tableInfo.Double06).DemandRight(EFieldRight.Write);
					_currentDouble06 = value;
				}
			}
		}

		public virtual double Double07  
		{
			get 
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Double07).CanDo(EFieldRight.Read))
					return 0;

				return _currentDouble07;
			}
			set 
			{
				if (_currentDouble07 != value)
				{
					_sentries.FieldRight(_tableInfo.Double07).DemandRight(EFieldRight.Write);
					_currentDouble07 = value;
				}
			}
		}

		public virtual double Double08  
		{
			get 
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Double08).CanDo(EFieldRight.Read))
					return 0;

				return _currentDouble08;
			}
			set 
			{
				if (_currentDouble08 != value)
				{
					_sentries.FieldRight(_tableInfo.Double08).DemandRight(EFieldRight.Write);
					_currentDouble08 = value;
				}
			}
		}

		public virtual double Double09  
		{
			get 
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Double09).CanDo(EFieldRight.Read))
					return 0;

				return _currentDouble09;
			}
			set 
			{
				if (_currentDouble09 != value)
				{
					_sentries.FieldRight(_tableInfo.Double09).DemandRight(EFieldRight.Write);
					_currentDouble09 = value;
				}
			}
		}

		public virtual double Double10  
		{
			get 
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Double10).CanDo(EFieldRight.Read))
					return 0;

				return _currentDouble10;
			}
			set 
			{
				if (_currentDouble10 != value)
				{
					_sentries.FieldRight(_tableInfo.Double10).DemandRight(EFieldRight.Write);
					// Last double column; Reset below restores it from _persistedDouble10 along
					// with the rest.
					_currentDouble10 = value;
				}
			}
		}

		#endregion // Public Properties

		#region Protected Methods For Generated Code

		/// <summary>
		/// Overrides the base reset by copying every _persisted field into its _current field,
		/// discarding all assignments made through the setters since the persisted values were last
		/// set. The fields are written directly, so no read or write right is checked, and the
		/// persisted fields themselves are left as they are.
		/// </summary>
		protected override void Reset()
		{
			// The id pair is restored too, so any change to the current id is also undone by a
			// reset.
			this._currentUdpersonSmallId = this._persistedUdpersonSmallId;
			this._currentLong01 = this._persistedLong01;
			this._currentLong02 = this._persistedLong02;
			this._currentLong03 = this._persistedLong03;
			this._currentLong04 = this._persistedLong04;
			this._currentLong05 = this._persistedLong05;
			this._currentLong06 = this._persistedLong06;
			this._currentLong07 = this._persistedLong07;
			this._currentLong08 = this._persistedLong08;
			this._currentLong09 = this._persistedLong09;
			this._currentLong10 = this._persistedLong10;
			this._currentLong11 = this._persistedLong11;
			this._currentLong12 = this._persistedLong12;
			this._currentLong13 = this._persistedLong13;
			this._currentLong14 = this._persistedLong14;
			this._currentLong15 = this._persistedLong15;
			this._currentLong16 = this._persistedLong16;
			this._currentLong17 = this._persistedLong17;
			this._currentLong18 = this._persistedLong18;
			this._currentLong19 = this._persistedLong19;
			this._currentLong20 = this._persistedLong20;
			this._currentLong21 = this._persistedLong21;
			this._currentLong22 = this._persistedLong22;
			this._currentLong23 = this._persistedLong23;
			this._currentLong24 = this._persistedLong24;
			this._currentLong25 = this._persistedLong25;
			this._currentLong26 = this._persistedLong26;
			this._currentLong27 = this._persistedLong27;
			this._currentLong28 = this._persistedLong28;
			this._currentLong29 = this._persistedLong29;
			this._currentLong30 = this._persistedLong30;
			this._currentLong31 = this._persistedLong31;
			this._currentLong32 = this._persistedLong32;
			this._currentLong33 = this._persistedLong33;
			this._currentLong34 = this._persistedLong34;
			this._currentLong35 = this._persistedLong35;
			this._currentLong36 = this._persistedLong36;
			this._currentLong37 = this._persistedLong37;
			this._currentLong38 = this._persistedLong38;
			this._currentLong39 = this._persistedLong39;
			this._currentLong40 = this._persistedLong40;
			this._currentLong41 = this._persistedLong41;
			this._currentLong42 = this._persistedLong42;
			this._currentLong43 = this._persistedLong43;
			this._currentLong44 = this._persistedLong44;
			this._currentLong45 = this._persistedLong45;
			this._currentLong46 = this._persistedLong46;
			this._currentLong47 = this._persistedLong47;
			this._currentLong48 = this._persistedLong48;
			this._currentLong49 = this._persistedLong49;
			this._currentLong50 = this._persistedLong50;
			this._currentLong51 = this._persistedLong51;
			this._currentLong52 = this._persistedLong52;
			this._currentLong53 = this._persistedLong53;
			this._currentLong54 = this._persistedLong54;
			this._currentLong55 = this._persistedLong55;
			this._currentLong56 = this._persistedLong56;
			this._currentLong57 = this._persistedLong57;
			this._currentLong58 = this._persistedLong58;
			this._currentLong59 = this._persistedLong59;
			this._currentLong60 = this._persistedLong60;
			// The string pairs copy references. Because strings are immutable, a later setter call
			// replaces _currentStringNN without altering the persisted string they briefly share.
			this._currentString01 = this._persistedString01;
			this._currentString02 = this._persistedString02;
			this._currentString03 = this._persistedString03;
			this._currentString04 = this._persistedString04;
			this._currentString05 = this._persistedString05;
			this._currentString06 = this._persistedString06;
			this._currentString07 = this._persistedString07;
			this._currentString08 = this._persistedString08;
			this._currentString09 = this._persistedString09;
			this._currentString10 = this._persistedString10;
			this._currentString11 = this._persistedString11;
			this._currentString12 = this._persistedString12;
			this._currentString13 = this._persistedString13;
			this._currentString14 = this._persistedString14;
			this._currentString15 = this._persistedString15;
			this._currentString16 = this._persistedString16;
			this._currentString17 = this._persistedString17;
			this._currentString18 = this._persistedString18;
			this._currentString19 = this._persistedString19;
			this._currentString20 = this._persistedString20;
			this._currentString21 = this._persistedString21;
			this._currentString22 = this._persistedString22;
			this._currentString23 = this._persistedString23;
			this._currentString24 = this._persistedString24;
			this._currentString25 = this._persistedString25;
			this._currentString26 = this._persistedString26;
			this._currentString27 = this._persistedString27;
			this._currentString28 = this._persistedString28;
			this._currentString29 = this._persistedString29;
			this._currentString30 = this._persistedString30;
			this._currentString31 = this._persistedString31;
			this._currentString32 = this._persistedString32;
			this._currentString33 = this._persistedString33;
			this._currentString34 = this._persistedString34;
			this._currentString35 = this._persistedString35;
			this._currentString36 = this._persistedString36;
			this._currentString37 = this._persistedString37;
			this._currentString38 = this._persistedString38;
			this._currentString39 = this._persistedString39;
			this._currentString40 = this._persistedString40;
			// The double pairs are plain value copies. Each assignment is independent of the
			// others, so their order has no effect on the result.
			this._currentDouble01 = this._persistedDouble01;
			this._currentDouble02 = this._persistedDouble02;
			this._currentDouble03 = this._persistedDouble03;
			this._currentDouble04 = this._persistedDouble04;
			this._currentDouble05 = this._persistedDouble05;
			this._currentDouble06 = this._persistedDouble06;
			this._currentDouble07 = this._persistedDouble07;
			this._currentDouble08 = this._persistedDouble08;
			this._currentDouble09 = this._persistedDouble09;
			// After this line, every current field equals its persisted counterpart, so each
			// setter will demand write right again for any value that differs from the persisted
			// one.
			this._currentDouble10 = this._persistedDouble10;
		}

		#endregion // Protected Methods
	}
}
