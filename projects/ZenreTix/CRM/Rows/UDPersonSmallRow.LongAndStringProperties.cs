/*
 * Exposes a run of numbered integer columns and numbered string columns of a row as properties,
 * each guarded by per-column field rights. Every getter asks _sentries.FieldRight for the column's
 * _tableInfo entry and hides the value behind the type's default (0 or string.Empty) when Read is
 * not granted, unless the row is saving, in which case the stored value passes through unchecked.
 * Every setter first compares the incoming value with its backing field and only on a real change
 * demands Write right before storing. The state shared by all properties is the per-column backing
 * fields, _sentries, _tableInfo and IsSaving.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.Rows;
using ZenreTix.CRM.Data;
using System.Data.Common;
using Arrays = System.Collections;
using System.Diagnostics.CodeAnalysis;
using static System.FormattableString;
namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Class UDPersonSmallRow.
	/// </summary>
	public partial class  UDPersonSmallRow : TableRowBase
	{
	
/// <summary>
/// Long07 opens the integer run; its pattern of a read guard in get and a change-only write guard
/// in set repeats unchanged for every numbered property below, each keyed by its own _tableInfo
/// column.
/// </summary>
public virtual Int32 Long07 
	{
		get 
		{
			// The && short-circuits, so while IsSaving is true FieldRight is never consulted and
			// saving code reads the real stored number whatever rights the current caller holds.
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long07).CanDo(EFieldRight.Read))
			{
				// default(Int32) is 0, so a caller without Read right cannot tell a hidden value
				// from a stored 0.
				return default(Int32);
			}
			
			
		// Reached only when the row is saving or Read is granted for this column.
		return _currentLong07;
		}	
		set 
		{
			// Comparing before checking rights means assigning the value already held does nothing
			// at all; with 5 stored, Long07 = 5 returns without calling DemandRight, even for a
			// caller lacking Write right.
			if (_currentLong07 != value)
			{
				// The demand comes before the assignment, so if DemandRight does not return
				// normally the backing field keeps its previous value.
				_sentries.FieldRight(_tableInfo.Long07).DemandRight(EFieldRight.Write);
				
				
				// No range or sign check is applied; any Int32, negatives included, is stored as
				// given.
				_currentLong07 = value;
			}
		}
	}
	
/// <summary>
/// The _tableInfo member used in both accessors must name this same column; pairing it with another
/// column's entry would apply that column's rights to this value.
/// </summary>
public virtual Int32 Long08 
	{
		get 
		{
			// Round trip example: a caller without Read right gets 0 here; if 42 is stored and
			// they assign that 0 back, 0 != 42, so Write is demanded and, if it is granted, 42 is
			// replaced by 0.
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long08).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
		return _currentLong08;
		}	
		set 
		{
			if (_currentLong08 != value)
			{
				// Read and Write are checked separately against the same column, so a caller may
				// be allowed to write Long08 while still reading it as 0.
				_sentries.FieldRight(_tableInfo.Long08).DemandRight(EFieldRight.Write);
				
				
				// The new value is visible to later reads immediately; the getter returns this
				// field whenever Read is granted or the row is saving.
				_currentLong08 = value;
			}
		}
	}
	
/// <summary>
/// Declared virtual, so a derived row type can override either accessor; an override that skips
/// these checks also skips the field rights for this column.
/// </summary>
public virtual Int32 Long09 
	{
		get 
		{
			// IsSaving is tested first and cheaply; the rights lookup only happens for reads
			// outside a save.
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long09).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
		return _currentLong09;
		}	
		set 
		{
			if (_currentLong09 != value)
			{
				// Setting Long09 from 0 to 3 demands Write once; setting it to 3 again finds no
				// change and demands nothing.
				_sentries.FieldRight(_tableInfo.Long09).DemandRight(EFieldRight.Write);
				
				
				_currentLong09 = value;
			}
		}
	}
	
public virtual Int32 Long10 
	{
		get 
		{
			// While not saving, every read of Long10 costs one FieldRight lookup and one CanDo
			// call.
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long10).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
		return _currentLong10;
		}	
		set 
		{
			if (_currentLong10 != value)
			{
				// Only the Write right is demanded here; the setter does not also require Read, so
				// a write-only caller can change the value.
				_sentries.FieldRight(_tableInfo.Long10).DemandRight(EFieldRight.Write);
				
				
				_currentLong10 = value;
			}
		}
	}
	
public virtual Int32 Long11 
	{
		get 
		{
			// Read rights are evaluated on each get, not cached in the property, so a change in
			// rights takes effect on the next read.
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long11).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
		return _currentLong11;
		}	
		set 
		{
			if (_currentLong11 != value)
			{
				// A setter that ends up storing nothing still raises no error when the value is
				// unchanged, because the rights check sits inside the comparison.
				_sentries.FieldRight(_tableInfo.Long11).DemandRight(EFieldRight.Write);
				
				
				_currentLong11 = value;
			}
		}
	}
	
public virtual Int32 Long12 
	{
		get 
		{
			// The fallback 0 is indistinguishable from a real value, so logic that branches on
			// Long12 == 0 also fires for callers lacking Read right.
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long12).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
		return _currentLong12;
		}	
		set 
		{
			if (_currentLong12 != value)
			{
				// Example: stored 7, caller assigns 8 without Write right; DemandRight runs and
				// the field stays 7 unless it returns normally.
				_sentries.FieldRight(_tableInfo.Long12).DemandRight(EFieldRight.Write);
				
				
				_currentLong12 = value;
			}
		}
	}
	
public virtual Int32 Long13 
	{
		get 
		{
			// Reading during a save returns the true value, so saving code writes out what is
			// actually held rather than the masked 0.
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long13).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
		return _currentLong13;
		}	
		set 
		{
			if (_currentLong13 != value)
			{
				// Rights are per column: permission on Long13 says nothing about Long12 or Long14,
				// each of which passes its own _tableInfo entry.
				_sentries.FieldRight(_tableInfo.Long13).DemandRight(EFieldRight.Write);
				
				
				_currentLong13 = value;
			}
		}
	}
	
public virtual Int32 Long14 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long14).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
		return _currentLong14;
		}	
		set 
		{
			if (_currentLong14 != value)
			{
				// Equality here is plain integer comparison, so -1 and 1 are different values and
				// trigger the Write demand.
				_sentries.FieldRight(_tableInfo.Long14).DemandRight(EFieldRight.Write);
				
				
				_currentLong14 = value;
			}
		}
	}
	
public virtual Int32 Long15 
	{
		get 
		{
			// No other side effect happens in the getter; it only decides between the masked 0 and
			// the stored field.
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long15).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
		return _currentLong15;
		}	
		set 
		{
			if (_currentLong15 != value)
			{
				// Bulk updates that copy every property from another row only demand Write on the
				// columns whose values actually differ.
				_sentries.FieldRight(_tableInfo.Long15).DemandRight(EFieldRight.Write);
				
				
				_currentLong15 = value;
			}
		}
	}
	
public virtual Int32 Long16 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long16).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
		return _currentLong16;
		}	
		set 
		{
			if (_currentLong16 != value)
			{
				_sentries.FieldRight(_tableInfo.Long16).DemandRight(EFieldRight.Write);
				
				
				_currentLong16 = value;
			}
		}
	}
	
public virtual Int32 Long17 
	{
		get 
		{
			// Same masking rule: a hidden Long17 reads as 0 outside a save.
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long17).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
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
	
public virtual Int32 Long18 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long18).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
		return _currentLong18;
		}	
		set 
		{
			if (_currentLong18 != value)
			{
				// A copy of a row made through these getters by a caller lacking Read right
				// carries 0 in place of each hidden column; writing that copy back would demand
				// Write for every hidden nonzero value.
				_sentries.FieldRight(_tableInfo.Long18).DemandRight(EFieldRight.Write);
				
				
				_currentLong18 = value;
			}
		}
	}
	
public virtual Int32 Long19 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long19).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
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
	
public virtual Int32 Long20 
	{
		get 
		{
			// When Read is denied outside a save, the result is 0 whatever the backing field
			// holds.
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long20).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
		return _currentLong20;
		}	
		set 
		{
			if (_currentLong20 != value)
			{
				_sentries.FieldRight(_tableInfo.Long20).DemandRight(EFieldRight.Write);
				
				
				_currentLong20 = value;
			}
		}
	}
	
public virtual Int32 Long21 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long21).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
		return _currentLong21;
		}	
		set 
		{
			if (_currentLong21 != value)
			{
				// Assigning int.MinValue or int.MaxValue is accepted like any other value once
				// Write is granted.
				_sentries.FieldRight(_tableInfo.Long21).DemandRight(EFieldRight.Write);
				
				
				_currentLong21 = value;
			}
		}
	}
	
public virtual Int32 Long22 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long22).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
		return _currentLong22;
		}	
		set 
		{
			if (_currentLong22 != value)
			{
				_sentries.FieldRight(_tableInfo.Long22).DemandRight(EFieldRight.Write);
				
				
				_currentLong22 = value;
			}
		}
	}
	
public virtual Int32 Long23 
	{
		get 
		{
			// The getter never throws for missing Read right; it masks silently, unlike the
			// setter, which demands.
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long23).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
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
	
public virtual Int32 Long24 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long24).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
		return _currentLong24;
		}	
		set 
		{
			if (_currentLong24 != value)
			{
				// The demand is made with the column key rather than the property name, so
				// renaming the property does not change which right applies.
				_sentries.FieldRight(_tableInfo.Long24).DemandRight(EFieldRight.Write);
				
				
				_currentLong24 = value;
			}
		}
	}
	
public virtual Int32 Long25 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long25).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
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
	
public virtual Int32 Long26 
	{
		get 
		{
			// IsSaving bypasses only the read mask; the setter below checks Write the same way
			// whether or not the row is saving.
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long26).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
		return _currentLong26;
		}	
		set 
		{
			if (_currentLong26 != value)
			{
				_sentries.FieldRight(_tableInfo.Long26).DemandRight(EFieldRight.Write);
				
				
				_currentLong26 = value;
			}
		}
	}
	
public virtual Int32 Long27 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long27).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
		return _currentLong27;
		}	
		set 
		{
			if (_currentLong27 != value)
			{
				// Example: stored 0, caller without Read right assigns 0; no change is seen, so no
				// right is demanded and nothing is written.
				_sentries.FieldRight(_tableInfo.Long27).DemandRight(EFieldRight.Write);
				
				
				_currentLong27 = value;
			}
		}
	}
	
public virtual Int32 Long28 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long28).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
		return _currentLong28;
		}	
		set 
		{
			if (_currentLong28 != value)
			{
				_sentries.FieldRight(_tableInfo.Long28).DemandRight(EFieldRight.Write);
				
				
				_currentLong28 = value;
			}
		}
	}
	
public virtual Int32 Long29 
	{
		get 
		{
			// Masking uses the stored value's type default, 0 for every integer property in this
			// run.
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long29).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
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
	
public virtual Int32 Long30 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long30).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
		return _currentLong30;
		}	
		set 
		{
			if (_currentLong30 != value)
			{
				// Write right is demanded per assignment, so two different successive values
				// demand it twice.
				_sentries.FieldRight(_tableInfo.Long30).DemandRight(EFieldRight.Write);
				
				
				_currentLong30 = value;
			}
		}
	}
	
public virtual Int32 Long31 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long31).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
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
	
public virtual Int32 Long32 
	{
		get 
		{
			// The read check is the same for all integer columns; only the _tableInfo member
			// differs.
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long32).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
		return _currentLong32;
		}	
		set 
		{
			if (_currentLong32 != value)
			{
				_sentries.FieldRight(_tableInfo.Long32).DemandRight(EFieldRight.Write);
				
				
				_currentLong32 = value;
			}
		}
	}
	
public virtual Int32 Long33 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long33).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
		return _currentLong33;
		}	
		set 
		{
			if (_currentLong33 != value)
			{
				// Storing happens only after the demand, so the order of these two lines matters
				// for keeping unauthorized changes out.
				_sentries.FieldRight(_tableInfo.Long33).DemandRight(EFieldRight.Write);
				
				
				_currentLong33 = value;
			}
		}
	}
	
public virtual Int32 Long34 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long34).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
		return _currentLong34;
		}	
		set 
		{
			if (_currentLong34 != value)
			{
				_sentries.FieldRight(_tableInfo.Long34).DemandRight(EFieldRight.Write);
				
				
				_currentLong34 = value;
			}
		}
	}
	
public virtual Int32 Long35 
	{
		get 
		{
			// A caller without Read right that increments Long35 computes 0 + 1 and assigns 1,
			// which, if Write is granted, overwrites whatever was stored.
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long35).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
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
	
public virtual Int32 Long36 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long36).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
		return _currentLong36;
		}	
		set 
		{
			if (_currentLong36 != value)
			{
				// The comparison uses the raw backing field, not the masked getter result, so it
				// always compares against the true stored number.
				_sentries.FieldRight(_tableInfo.Long36).DemandRight(EFieldRight.Write);
				
				
				_currentLong36 = value;
			}
		}
	}
	
public virtual Int32 Long37 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long37).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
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
	
public virtual Int32 Long38 
	{
		get 
		{
			// Hidden values never leave the row through this getter except while saving.
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long38).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
		return _currentLong38;
		}	
		set 
		{
			if (_currentLong38 != value)
			{
				_sentries.FieldRight(_tableInfo.Long38).DemandRight(EFieldRight.Write);
				
				
				_currentLong38 = value;
			}
		}
	}
	
public virtual Int32 Long39 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long39).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
		return _currentLong39;
		}	
		set 
		{
			if (_currentLong39 != value)
			{
				// When Write right is missing and the demand does not return normally, the caller
				// sees that failure only for real changes.
				_sentries.FieldRight(_tableInfo.Long39).DemandRight(EFieldRight.Write);
				
				
				_currentLong39 = value;
			}
		}
	}
	
public virtual Int32 Long40 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long40).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
		return _currentLong40;
		}	
		set 
		{
			if (_currentLong40 != value)
			{
				_sentries.FieldRight(_tableInfo.Long40).DemandRight(EFieldRight.Write);
				
				
				_currentLong40 = value;
			}
		}
	}
	
public virtual Int32 Long41 
	{
		get 
		{
			// Outside a save, denied Read yields 0 for Long41 just as for every other integer
			// column.
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long41).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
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
	
public virtual Int32 Long42 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long42).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
		return _currentLong42;
		}	
		set 
		{
			if (_currentLong42 != value)
			{
				// Assigning the same value repeatedly in a loop costs only the comparison, never a
				// rights lookup.
				_sentries.FieldRight(_tableInfo.Long42).DemandRight(EFieldRight.Write);
				
				
				_currentLong42 = value;
			}
		}
	}
	
public virtual Int32 Long43 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long43).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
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
	
public virtual Int32 Long44 
	{
		get 
		{
			// Code that needs the true value regardless of rights relies on IsSaving being true
			// during the read.
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long44).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
		return _currentLong44;
		}	
		set 
		{
			if (_currentLong44 != value)
			{
				_sentries.FieldRight(_tableInfo.Long44).DemandRight(EFieldRight.Write);
				
				
				_currentLong44 = value;
			}
		}
	}
	
public virtual Int32 Long45 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long45).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
		return _currentLong45;
		}	
		set 
		{
			if (_currentLong45 != value)
			{
				// The field is replaced wholesale; there is no merging or accumulation with the
				// old value.
				_sentries.FieldRight(_tableInfo.Long45).DemandRight(EFieldRight.Write);
				
				
				_currentLong45 = value;
			}
		}
	}
	
public virtual Int32 Long46 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long46).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
		return _currentLong46;
		}	
		set 
		{
			if (_currentLong46 != value)
			{
				_sentries.FieldRight(_tableInfo.Long46).DemandRight(EFieldRight.Write);
				
				
				_currentLong46 = value;
			}
		}
	}
	
public virtual Int32 Long47 
	{
		get 
		{
			// Reads return the masked 0 unless IsSaving is set or Read is granted.
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long47).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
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
	
public virtual Int32 Long48 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long48).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
		return _currentLong48;
		}	
		set 
		{
			if (_currentLong48 != value)
			{
				// Long48 follows the same order: compare, demand Write, then store.
				_sentries.FieldRight(_tableInfo.Long48).DemandRight(EFieldRight.Write);
				
				
				_currentLong48 = value;
			}
		}
	}
	
public virtual Int32 Long49 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long49).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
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
	
public virtual Int32 Long50 
	{
		get 
		{
			// Read checks are repeated on every access, so heavy use of these getters outside a
			// save performs many rights lookups.
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long50).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
		return _currentLong50;
		}	
		set 
		{
			if (_currentLong50 != value)
			{
				_sentries.FieldRight(_tableInfo.Long50).DemandRight(EFieldRight.Write);
				
				
				_currentLong50 = value;
			}
		}
	}
	
public virtual Int32 Long51 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long51).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
		return _currentLong51;
		}	
		set 
		{
			if (_currentLong51 != value)
			{
				// Changing Long51 from 10 to 11 demands Write; changing it back from 11 to 10
				// demands it again.
				_sentries.FieldRight(_tableInfo.Long51).DemandRight(EFieldRight.Write);
				
				
				_currentLong51 = value;
			}
		}
	}
	
public virtual Int32 Long52 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long52).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
		return _currentLong52;
		}	
		set 
		{
			if (_currentLong52 != value)
			{
				_sentries.FieldRight(_tableInfo.Long52).DemandRight(EFieldRight.Write);
				
				
				_currentLong52 = value;
			}
		}
	}
	
public virtual Int32 Long53 
	{
		get 
		{
			// Masking returns a fixed 0, not the last value the caller saw.
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long53).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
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
	
public virtual Int32 Long54 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long54).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
		return _currentLong54;
		}	
		set 
		{
			if (_currentLong54 != value)
			{
				// The same column entry governs both reads and writes of Long54.
				_sentries.FieldRight(_tableInfo.Long54).DemandRight(EFieldRight.Write);
				
				
				_currentLong54 = value;
			}
		}
	}
	
public virtual Int32 Long55 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long55).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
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
	
public virtual Int32 Long56 
	{
		get 
		{
			// Denied reads of Long56 return 0 outside a save.
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long56).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
		return _currentLong56;
		}	
		set 
		{
			if (_currentLong56 != value)
			{
				_sentries.FieldRight(_tableInfo.Long56).DemandRight(EFieldRight.Write);
				
				
				_currentLong56 = value;
			}
		}
	}
	
public virtual Int32 Long57 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long57).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
		return _currentLong57;
		}	
		set 
		{
			if (_currentLong57 != value)
			{
				// No change notification or dirty flag is raised here; the setter only updates the
				// backing field.
				_sentries.FieldRight(_tableInfo.Long57).DemandRight(EFieldRight.Write);
				
				
				_currentLong57 = value;
			}
		}
	}
	
public virtual Int32 Long58 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long58).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
		return _currentLong58;
		}	
		set 
		{
			if (_currentLong58 != value)
			{
				_sentries.FieldRight(_tableInfo.Long58).DemandRight(EFieldRight.Write);
				
				
				_currentLong58 = value;
			}
		}
	}
	
public virtual Int32 Long59 
	{
		get 
		{
			// IsSaving true lets Long59 through to saving code unmasked.
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long59).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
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
	
/// <summary>
/// Long60 closes the integer run; the string properties below keep the same guards but mask with
/// string.Empty.
/// </summary>
public virtual Int32 Long60 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long60).CanDo(EFieldRight.Read))
			{
				return default(Int32);
			}
			
			
		return _currentLong60;
		}	
		set 
		{
			if (_currentLong60 != value)
			{
				// Example: stored 100, caller assigns 200 with Write granted; the comparison
				// differs, the demand returns, and 200 is stored.
				_sentries.FieldRight(_tableInfo.Long60).DemandRight(EFieldRight.Write);
				
				
				_currentLong60 = value;
			}
		}
	}
	
/// <summary>
/// String01 returns string.Empty rather than null when Read is denied, so masked reads never
/// produce null.
/// </summary>
public virtual String String01 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.String01).CanDo(EFieldRight.Read))
			{
				// A masked read and a stored empty string look the same to the caller; a stored
				// null, however, is returned as null when Read is granted.
				return string.Empty;
			}
			
			
		return _currentString01;
		}	
		set 
		{
			// String != compares contents ordinally, so assigning an equal string built elsewhere
			// skips the Write check; null and "" count as different, so replacing "" with null
			// demands Write.
			if (_currentString01 != value)
			{
				_sentries.FieldRight(_tableInfo.String01).DemandRight(EFieldRight.Write);
				
				
				// The reference is stored as given; since strings are immutable, later changes to
				// a caller's variable do not affect this field.
				_currentString01 = value;
			}
		}
	}
	
public virtual String String02 
	{
		get 
		{
			// Round trip example: a caller without Read right sees "" here; if "abc" is stored and
			// they assign "" back, "" != "abc", so Write is demanded and, if granted, "abc"
			// becomes "".
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.String02).CanDo(EFieldRight.Read))
			{
				return string.Empty;
			}
			
			
		return _currentString02;
		}	
		set 
		{
			if (_currentString02 != value)
			{
				// With null stored and "" assigned, the values differ, so Write is demanded even
				// though both may look empty to the caller.
				_sentries.FieldRight(_tableInfo.String02).DemandRight(EFieldRight.Write);
				
				
				_currentString02 = value;
			}
		}
	}
	
public virtual String String03 
	{
		get 
		{
			// While IsSaving is true the stored string, including null, is returned without any
			// rights check.
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.String03).CanDo(EFieldRight.Read))
			{
				return string.Empty;
			}
			
			
		return _currentString03;
		}	
		set 
		{
			if (_currentString03 != value)
			{
				// Case matters in the comparison: replacing "abc" with "ABC" is a change and
				// demands Write.
				_sentries.FieldRight(_tableInfo.String03).DemandRight(EFieldRight.Write);
				
				
				_currentString03 = value;
			}
		}
	}
	
public virtual String String04 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.String04).CanDo(EFieldRight.Read))
			{
				// Masking yields the empty string for String04 whatever text is stored.
				return string.Empty;
			}
			
			
		return _currentString04;
		}	
		set 
		{
			if (_currentString04 != value)
			{
				_sentries.FieldRight(_tableInfo.String04).DemandRight(EFieldRight.Write);
				
				
				// No trimming, length limit or null replacement is applied before storing.
				_currentString04 = value;
			}
		}
	}
	
public virtual String String05 
	{
		get 
		{
			// As with the integer columns, rights are looked up per read for String05.
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.String05).CanDo(EFieldRight.Read))
			{
				return string.Empty;
			}
			
			
		return _currentString05;
		}	
		set 
		{
			if (_currentString05 != value)
			{
				// Assigning the identical text again skips the demand entirely.
				_sentries.FieldRight(_tableInfo.String05).DemandRight(EFieldRight.Write);
				
				
				_currentString05 = value;
			}
		}
	}
	
public virtual String String06 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.String06).CanDo(EFieldRight.Read))
			{
				return string.Empty;
			}
			
			
		return _currentString06;
		}	
		set 
		{
			if (_currentString06 != value)
			{
				_sentries.FieldRight(_tableInfo.String06).DemandRight(EFieldRight.Write);
				
				
				_currentString06 = value;
			}
		}
	}
	
public virtual String String07 
	{
		get 
		{
			// The masked result does not depend on the stored text, so it reveals neither its
			// length nor whether it is null.
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.String07).CanDo(EFieldRight.Read))
			{
				return string.Empty;
			}
			
			
		return _currentString07;
		}	
		set 
		{
			if (_currentString07 != value)
			{
				// A caller lacking Write right can still assign String07's current content without
				// effect or error.
				_sentries.FieldRight(_tableInfo.String07).DemandRight(EFieldRight.Write);
				
				
				_currentString07 = value;
			}
		}
	}
	
public virtual String String08 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.String08).CanDo(EFieldRight.Read))
			{
				return string.Empty;
			}
			
			
		return _currentString08;
		}	
		set 
		{
			if (_currentString08 != value)
			{
				_sentries.FieldRight(_tableInfo.String08).DemandRight(EFieldRight.Write);
				
				
				_currentString08 = value;
			}
		}
	}
	
public virtual String String09 
	{
		get 
		{
			// Outside a save, denied Read gives "" for String09.
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.String09).CanDo(EFieldRight.Read))
			{
				return string.Empty;
			}
			
			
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
	
public virtual String String10 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.String10).CanDo(EFieldRight.Read))
			{
				return string.Empty;
			}
			
			
		return _currentString10;
		}	
		set 
		{
			if (_currentString10 != value)
			{
				// Only a real change in content reaches DemandRight for String10.
				_sentries.FieldRight(_tableInfo.String10).DemandRight(EFieldRight.Write);
				
				
				_currentString10 = value;
			}
		}
	}
	
public virtual String String11 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.String11).CanDo(EFieldRight.Read))
			{
				return string.Empty;
			}
			
			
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
	
public virtual String String12 
	{
		get 
		{
			// Saving code bypasses this check via IsSaving and so sees the real String12.
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.String12).CanDo(EFieldRight.Read))
			{
				return string.Empty;
			}
			
			
		return _currentString12;
		}	
		set 
		{
			if (_currentString12 != value)
			{
				_sentries.FieldRight(_tableInfo.String12).DemandRight(EFieldRight.Write);
				
				
				_currentString12 = value;
			}
		}
	}
	
public virtual String String13 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.String13).CanDo(EFieldRight.Read))
			{
				return string.Empty;
			}
			
			
		return _currentString13;
		}	
		set 
		{
			if (_currentString13 != value)
			{
				// Example: stored "x", assigned "y" without Write right; the demand runs first and
				// "x" remains unless it returns normally.
				_sentries.FieldRight(_tableInfo.String13).DemandRight(EFieldRight.Write);
				
				
				_currentString13 = value;
			}
		}
	}
	
public virtual String String14 
	{
		get 
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.String14).CanDo(EFieldRight.Read))
			{
				return string.Empty;
			}
			
			
		return _currentString14;
		}	
		set 
		{
			if (_currentString14 != value)
			{
				_sentries.FieldRight(_tableInfo.String14).DemandRight(EFieldRight.Write);
				
				
				_currentString14 = value;
			}
		}
	}
	
public virtual String String15 
	{
		get 
		{
			// String15 ends the run; its read is masked to "" like the others.
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.String15).CanDo(EFieldRight.Read))
			{
				return string.Empty;
			}
			
			
		return _currentString15;
		}	
		set 
		{
			if (_currentString15 != value)
			{
				// The same column key as the getter governs Write for String15.
				_sentries.FieldRight(_tableInfo.String15).DemandRight(EFieldRight.Write);
				
				
				_currentString15 = value;
			}
		}
	}
		
	}
	
}
