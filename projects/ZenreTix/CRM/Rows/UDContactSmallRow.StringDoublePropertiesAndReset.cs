/*
 * Exposes string columns 16 to 40 and double columns 01 to 10 of a contact row as properties
 * backed by paired fields: a _current value that callers edit and a _persisted value that Reset
 * copies back. Each getter asks _sentries, keyed by the matching _tableInfo column, for read
 * permission unless IsSaving is set, and hides the value behind string.Empty or 0 when refused.
 * Each setter does nothing when the value is unchanged and otherwise demands write permission
 * before storing. Reset discards edits on the id, long, string and double columns, including those
 * whose properties are declared elsewhere in the class.
 */
namespace ZenreTix.CRM.Rows
{
	public partial class UDContactSmallRow : TableRowBase
	{
		/// <summary>
		/// Gets or sets the column value for 'String16'.
		/// </summary>
		public virtual string String16
		{
			// While IsSaving is true the read check is skipped, so the stored value is returned
			// even to a caller lacking the read right.
			get
			{
				// The && short-circuits, so when IsSaving is true FieldRight is never called and
				// no rights lookup happens for this read.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String16).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
				{
					// A refused read and a column that really holds an empty string both yield
					// string.Empty, so callers cannot tell hidden data from blank data by this
					// value alone.
					return string.Empty;
				}
				// Returns the edited value, not the persisted one; after an unsaved assignment
				// this differs from what Reset would restore, and it can be null if null was
				// stored.
				return _currentString16;
			}
			// Setting goes through the same column entry in _tableInfo as reading, but asks for
			// the write right instead of the read right.
			set
			{
				// The comparison reads the raw field rather than the getter, so it sees past the
				// read mask. With "abc" stored and no read right, the getter shows "" but
				// assigning "" still counts as a change and demands write; assigning "abc" is a
				// no-op and demands nothing.
				if (_currentString16 != value)
				{
					// The right is demanded before the assignment, so the field is only updated
					// once DemandRight returns; an unchanged value never reaches this call, so
					// re-assigning the same value needs no write right.
					_sentries.FieldRight(_tableInfo.String16).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
					// Only the _current field changes here; its _persisted counterpart keeps the
					// value that Reset will restore.
					_currentString16 = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the column value for 'String17'.
		/// </summary>
		public virtual string String17
		{
			get
			{
				// The right is looked up per column through its own _tableInfo entry, so access to
				// String17 is decided separately from String16.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String17).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
				{
					return string.Empty;
				}
				return _currentString17;
			}
			set
			{
				// String != is ordinal value equality: "A" and "a" differ and demand write, and
				// null and string.Empty also differ, so replacing a stored null with "" needs the
				// write right.
				if (_currentString17 != value)
				{
					_sentries.FieldRight(_tableInfo.String17).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
					_currentString17 = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the column value for 'String18'.
		/// </summary>
		public virtual string String18
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String18).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
				{
					return string.Empty;
				}
				// Can be null when the field holds null; only the refused path guarantees a
				// non-null result.
				return _currentString18;
			}
			set
			{
				// Assigning the value already stored is silently ignored, so it neither changes
				// state nor checks rights.
				if (_currentString18 != value)
				{
					_sentries.FieldRight(_tableInfo.String18).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
					_currentString18 = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the column value for 'String19'.
		/// </summary>
		public virtual string String19
		{
			get
			{
				// Same read gate as the columns above; only IsSaving bypasses it.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String19).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
				{
					return string.Empty;
				}
				return _currentString19;
			}
			set
			{
				if (_currentString19 != value)
				{
					// Write permission is checked at assignment time, not when the row is saved.
					_sentries.FieldRight(_tableInfo.String19).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
					_currentString19 = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the column value for 'String20'.
		/// </summary>
		public virtual string String20
		{
			get
			{
				// Returning string.Empty rather than null on refusal keeps callers from getting a
				// null just because a right is missing.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String20).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
				{
					return string.Empty;
				}
				return _currentString20;
			}
			set
			{
				if (_currentString20 != value)
				{
					// The check happens on every actual change, so several edits to String20 each
					// call DemandRight.
					_sentries.FieldRight(_tableInfo.String20).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
					_currentString20 = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the column value for 'String21'.
		/// </summary>
		public virtual string String21
		{
			get
			{
				// Reads during IsSaving return the real value regardless of rights.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String21).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
				{
					return string.Empty;
				}
				return _currentString21;
			}
			set
			{
				if (_currentString21 != value)
				{
					// Runs only after the inequality check, so a changed value is never stored
					// without a write demand.
					_sentries.FieldRight(_tableInfo.String21).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
					_currentString21 = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the column value for 'String22'.
		/// </summary>
		public virtual string String22
		{
			get
			{
				// As above, a masked column looks empty to callers without the read right.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String22).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
				{
					return string.Empty;
				}
				return _currentString22;
			}
			set
			{
				if (_currentString22 != value)
				{
					_sentries.FieldRight(_tableInfo.String22).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
					_currentString22 = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the column value for 'String23'.
		/// </summary>
		public virtual string String23
		{
			get
			{
				// Gate identical to the other string columns; the column key is
				// _tableInfo.String23.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String23).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
				{
					return string.Empty;
				}
				return _currentString23;
			}
			set
			{
				if (_currentString23 != value)
				{
					// Demand happens before the field is touched, so it keeps its old value unless
					// DemandRight returns.
					_sentries.FieldRight(_tableInfo.String23).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
					_currentString23 = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the column value for 'String24'.
		/// </summary>
		public virtual string String24
		{
			get
			{
				// IsSaving short-circuits the rights lookup for this read.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String24).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
				{
					return string.Empty;
				}
				return _currentString24;
			}
			set
			{
				if (_currentString24 != value)
				{
					_sentries.FieldRight(_tableInfo.String24).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
					_currentString24 = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the column value for 'String25'.
		/// </summary>
		public virtual string String25
		{
			get
			{
				// An empty result may mean either no read right or a stored empty string.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String25).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
				{
					return string.Empty;
				}
				return _currentString25;
			}
			set
			{
				if (_currentString25 != value)
				{
					_sentries.FieldRight(_tableInfo.String25).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
					_currentString25 = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the column value for 'String26'.
		/// </summary>
		public virtual string String26
		{
			get
			{
				// Same pattern, keyed to _tableInfo.String26.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String26).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
				{
					return string.Empty;
				}
				return _currentString26;
			}
			set
			{
				if (_currentString26 != value)
				{
					_sentries.FieldRight(_tableInfo.String26).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
					_currentString26 = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the column value for 'String27'.
		/// </summary>
		public virtual string String27
		{
			get
			{
				// Same read gate; the refused path returns string.Empty.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String27).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
				{
					return string.Empty;
				}
				return _currentString27;
			}
			set
			{
				if (_currentString27 != value)
				{
					_sentries.FieldRight(_tableInfo.String27).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
					_currentString27 = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the column value for 'String28'.
		/// </summary>
		public virtual string String28
		{
			get
			{
				// Same read gate, keyed to its own column entry.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String28).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
				{
					return string.Empty;
				}
				return _currentString28;
			}
			set
			{
				if (_currentString28 != value)
				{
					_sentries.FieldRight(_tableInfo.String28).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
					_currentString28 = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the column value for 'String29'.
		/// </summary>
		public virtual string String29
		{
			get
			{
				// Same read gate; IsSaving bypasses it.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String29).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
				{
					return string.Empty;
				}
				return _currentString29;
			}
			set
			{
				if (_currentString29 != value)
				{
					_sentries.FieldRight(_tableInfo.String29).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
					_currentString29 = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the column value for 'String30'.
		/// </summary>
		public virtual string String30
		{
			get
			{
				// Masked reads return string.Empty rather than the stored text.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String30).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
				{
					return string.Empty;
				}
				return _currentString30;
			}
			set
			{
				if (_currentString30 != value)
				{
					_sentries.FieldRight(_tableInfo.String30).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
					_currentString30 = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the column value for 'String31'.
		/// </summary>
		public virtual string String31
		{
			get
			{
				// Same read gate, keyed to _tableInfo.String31.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String31).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
				{
					return string.Empty;
				}
				return _currentString31;
			}
			set
			{
				if (_currentString31 != value)
				{
					_sentries.FieldRight(_tableInfo.String31).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
					_currentString31 = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the column value for 'String32'.
		/// </summary>
		public virtual string String32
		{
			get
			{
				// Same pattern as the other string columns.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String32).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
				{
					return string.Empty;
				}
				return _currentString32;
			}
			set
			{
				if (_currentString32 != value)
				{
					_sentries.FieldRight(_tableInfo.String32).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
					_currentString32 = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the column value for 'String33'.
		/// </summary>
		public virtual string String33
		{
			get
			{
				// Read access is checked unless IsSaving is true.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String33).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
				{
					return string.Empty;
				}
				return _currentString33;
			}
			set
			{
				if (_currentString33 != value)
				{
					_sentries.FieldRight(_tableInfo.String33).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
					_currentString33 = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the column value for 'String34'.
		/// </summary>
		public virtual string String34
		{
			get
			{
				// The same gate applies, keyed to this column's own entry.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String34).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
				{
					return string.Empty;
				}
				return _currentString34;
			}
			set
			{
				if (_currentString34 != value)
				{
					_sentries.FieldRight(_tableInfo.String34).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
					_currentString34 = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the column value for 'String35'.
		/// </summary>
		public virtual string String35
		{
			get
			{
				// A refused read returns string.Empty.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String35).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
				{
					return string.Empty;
				}
				return _currentString35;
			}
			set
			{
				if (_currentString35 != value)
				{
					_sentries.FieldRight(_tableInfo.String35).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
					_currentString35 = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the column value for 'String36'.
		/// </summary>
		public virtual string String36
		{
			get
			{
				// Same read gate; only IsSaving skips the lookup.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String36).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
				{
					return string.Empty;
				}
				return _currentString36;
			}
			set
			{
				if (_currentString36 != value)
				{
					_sentries.FieldRight(_tableInfo.String36).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
					_currentString36 = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the column value for 'String37'.
		/// </summary>
		public virtual string String37
		{
			get
			{
				// Same read gate, keyed to _tableInfo.String37.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String37).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
				{
					return string.Empty;
				}
				return _currentString37;
			}
			set
			{
				if (_currentString37 != value)
				{
					_sentries.FieldRight(_tableInfo.String37).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
					_currentString37 = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the column value for 'String38'.
		/// </summary>
		public virtual string String38
		{
			get
			{
				// Masked like the other string columns.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String38).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
				{
					return string.Empty;
				}
				return _currentString38;
			}
			set
			{
				if (_currentString38 != value)
				{
					_sentries.FieldRight(_tableInfo.String38).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
					_currentString38 = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the column value for 'String39'.
		/// </summary>
		public virtual string String39
		{
			get
			{
				// Same read gate, keyed to this column's own entry.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String39).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
				{
					return string.Empty;
				}
				return _currentString39;
			}
			set
			{
				if (_currentString39 != value)
				{
					_sentries.FieldRight(_tableInfo.String39).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
					_currentString39 = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the column value for 'String40'.
		/// </summary>
		public virtual string String40
		{
			get
			{
				// Last string column in this part; the gate matches String16.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.String40).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
				{
					return string.Empty;
				}
				return _currentString40;
			}
			set
			{
				if (_currentString40 != value)
				{
					// As with the other string setters, write is demanded only when the new value
					// differs from the stored one.
					_sentries.FieldRight(_tableInfo.String40).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
					_currentString40 = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the column value for 'Double01'.
		/// </summary>
		public virtual double Double01
		{
			// Double columns follow the string pattern, but a refused read yields 0 instead of an
			// empty string.
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Double01).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
				{
					// A refused read returns 0, the same as a stored zero, so a 0 reading does not
					// show whether the column is really zero or hidden.
					return 0;
				}
				return _currentDouble01;
			}
			set
			{
				// This is an IEEE comparison: if the field holds NaN, assigning NaN still counts
				// as a change (NaN != NaN) and demands write each time; 0.0 and -0.0 compare
				// equal, so assigning -0.0 over 0.0 is skipped and the stored sign is kept.
				if (_currentDouble01 != value)
				{
					// As with the strings, the write right is demanded only when the value
					// actually changes.
					_sentries.FieldRight(_tableInfo.Double01).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
					_currentDouble01 = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the column value for 'Double02'.
		/// </summary>
		public virtual double Double02
		{
			get
			{
				// Same read gate as Double01, keyed to _tableInfo.Double02.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Double02).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
				{
					return 0;
				}
				return _currentDouble02;
			}
			set
			{
				if (_currentDouble02 != value)
				{
					_sentries.FieldRight(_tableInfo.Double02).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
					_currentDouble02 = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the column value for 'Double03'.
		/// </summary>
		public virtual double Double03
		{
			get
			{
				// During IsSaving the stored number is returned without a rights lookup.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Double03).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
				{
					return 0;
				}
				return _currentDouble03;
			}
			set
			{
				if (_currentDouble03 != value)
				{
					_sentries.FieldRight(_tableInfo.Double03).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
					_currentDouble03 = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the column value for 'Double04'.
		/// </summary>
		public virtual double Double04
		{
			get
			{
				// Same read gate, keyed to this column's own entry.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Double04).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
				{
					return 0;
				}
				return _currentDouble04;
			}
			set
			{
				if (_currentDouble04 != value)
				{
					_sentries.FieldRight(_tableInfo.Double04).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
					_currentDouble04 = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the column value for 'Double05'.
		/// </summary>
		public virtual double Double05
		{
			get
			{
				// Same read gate; refusal yields 0.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Double05).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
				{
					return 0;
				}
				return _currentDouble05;
			}
			set
			{
				if (_currentDouble05 != value)
				{
					_sentries.FieldRight(_tableInfo.Double05).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
					_currentDouble05 = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the column value for 'Double06'.
		/// </summary>
		public virtual double Double06
		{
			get
			{
				// Same read gate as the other double columns.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Double06).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
				{
					return 0;
				}
				return _currentDouble06;
			}
			set
			{
				if (_currentDouble06 != value)
				{
					_sentries.FieldRight(_tableInfo.Double06).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
					_currentDouble06 = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the column value for 'Double07'.
		/// </summary>
		public virtual double Double07
		{
			get
			{
				// Same read gate, keyed to _tableInfo.Double07.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Double07).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
				{
					return 0;
				}
				return _currentDouble07;
			}
			set
			{
				if (_currentDouble07 != value)
				{
					_sentries.FieldRight(_tableInfo.Double07).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
					_currentDouble07 = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the column value for 'Double08'.
		/// </summary>
		public virtual double Double08
		{
			get
			{
				// Same read gate; IsSaving bypasses it.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Double08).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
				{
					return 0;
				}
				return _currentDouble08;
			}
			set
			{
				if (_currentDouble08 != value)
				{
					_sentries.FieldRight(_tableInfo.Double08).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
					_currentDouble08 = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the column value for 'Double09'.
		/// </summary>
		public virtual double Double09
		{
			get
			{
				// Same read gate, keyed to this column's own entry.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Double09).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
				{
					return 0;
				}
				return _currentDouble09;
			}
			set
			{
				if (_currentDouble09 != value)
				{
					_sentries.FieldRight(_tableInfo.Double09).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
					_currentDouble09 = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the column value for 'Double10'.
		/// </summary>
		public virtual double Double10
		{
			get
			{
				// Last double column; same gate as Double01.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Double10).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
				{
					return 0;
				}
				return _currentDouble10;
			}
			set
			{
				if (_currentDouble10 != value)
				{
					// Only reached on a real change, with the IEEE equality rules described for
					// Double01.
					_sentries.FieldRight(_tableInfo.Double10).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
					_currentDouble10 = value;
				}
			}
		}

		/// <summary>
		/// Resets the row to the original values.
		///
		/// Any changes to the row since the last save will be discarded.
		/// </summary>
		protected override void Reset()
		{
			// Assigns the fields directly instead of using the setters, so no write right is
			// demanded and no old and new values are compared; every listed column reverts
			// regardless of the caller's rights.
			_currentUdcontactSmallId = _persistedUdcontactSmallId;
			// Each line copies one persisted field to its current twin; the lines are independent,
			// so their order has no effect, but a column left out here would keep its unsaved edit
			// after Reset.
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
			// String columns 01 to 15 are restored alongside 16 to 40; strings are immutable, so
			// sharing one reference between _current and _persisted cannot let a later edit alter
			// the persisted text.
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
			// From here the strings match the properties above; each getter will again show the
			// persisted value, still subject to read rights.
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
			// Doubles are value types, so each _current copy is independent of its _persisted
			// field.
			_currentDouble01 = _persistedDouble01;
			_currentDouble02 = _persistedDouble02;
			_currentDouble03 = _persistedDouble03;
			_currentDouble04 = _persistedDouble04;
			_currentDouble05 = _persistedDouble05;
			_currentDouble06 = _persistedDouble06;
			_currentDouble07 = _persistedDouble07;
			_currentDouble08 = _persistedDouble08;
			_currentDouble09 = _persistedDouble09;
			// After this final copy, every column's _current field equals its _persisted field, so
			// a setter now demands write only for values differing from the persisted ones.
			_currentDouble10 = _persistedDouble10;
		}
	}
}
