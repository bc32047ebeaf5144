namespace ZenreTix.CRM.Rows
{
    using System.Data.Common;
    using System.Diagnostics.CodeAnalysis;

    using ZenreTix.CRM.BO;
    using ZenreTix.CRM.BO.Include;
    using ZenreTix.CRM.Database;
    using ZenreTix.CRM.Globalization;
    using ZenreTix.CRM.Globalization.CultureSensitive;
    using ZenreTix.Data;
    using ZenreTix.CRM.Logging;
    using ZenreTix.Indexing;



    /// <summary>
    /// Row object for the UDSaleSmall table.
    /// </summary>
    public partial class UDSaleSmallRow: TableRowBase
    {
      /// <summary>
      /// Gets or sets field: 'long07'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long07
      {
         // The getter answers from the field's read right only outside a save. While IsSaving is
         // true it always hands back the stored value, so the save sees real data even when the
         // caller may not read it.
         get
         {
            // IsSaving is tested first, so during a save the FieldRight lookup never runs.
            // Swapping the two operands would make every save depend on the read right.
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long07).CanDo(EFieldRight.Read))
            {
               // A hidden value and a stored 0 both come out as 0 here. Callers cannot tell from
               // this getter alone whether the field is really zero or just unreadable.
               return 0;
            }
            return _currentLong07;
         }
         set
         {
            // The write right is demanded only when the value actually changes. Assigning the
            // value already held never checks rights and never throws.
            if(_currentLong07 != value)
            {
               // Example: the stored value is 5 and the caller lacks read right, so the getter
               // gives 0. Setting that 0 back differs from 5 and lands here, so reading and
               // writing back a hidden field is not a no-op.
               _sentries.FieldRight(_tableInfo.Long07).DemandRight(EFieldRight.Write);
               // This runs only after DemandRight returns, so a refused write leaves the previous
               // value in place.
               _currentLong07 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long08'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long08
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long08).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong08;
         }
         set
         {
            // Assigning the value already held skips the write-right check and cannot throw.
            if(_currentLong08 != value)
            {
               _sentries.FieldRight(_tableInfo.Long08).DemandRight(EFieldRight.Write);
               _currentLong08 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long09'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long09
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long09).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong09;
         }
         set
         {
            // Only a real change demands the write right. Equal values leave the field untouched.
            if(_currentLong09 != value)
            {
               _sentries.FieldRight(_tableInfo.Long09).DemandRight(EFieldRight.Write);
               _currentLong09 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long10'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long10
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long10).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong10;
         }
         set
         {
            // Writing back a 0 read from a hidden field is a change unless the stored value is
            // also 0.
            if(_currentLong10 != value)
            {
               _sentries.FieldRight(_tableInfo.Long10).DemandRight(EFieldRight.Write);
               _currentLong10 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long11'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long11
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long11).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong11;
         }
         set
         {
            // Assigning the value already held skips the write-right check and cannot throw.
            if(_currentLong11 != value)
            {
               _sentries.FieldRight(_tableInfo.Long11).DemandRight(EFieldRight.Write);
               _currentLong11 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long12'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long12
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long12).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong12;
         }
         set
         {
            // Only a real change demands the write right. Equal values leave the field untouched.
            if(_currentLong12 != value)
            {
               _sentries.FieldRight(_tableInfo.Long12).DemandRight(EFieldRight.Write);
               _currentLong12 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long13'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long13
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long13).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong13;
         }
         set
         {
            // Writing back a 0 read from a hidden field is a change unless the stored value is
            // also 0.
            if(_currentLong13 != value)
            {
               _sentries.FieldRight(_tableInfo.Long13).DemandRight(EFieldRight.Write);
               _currentLong13 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long14'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long14
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long14).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong14;
         }
         set
         {
            // Assigning the value already held skips the write-right check and cannot throw.
            if(_currentLong14 != value)
            {
               _sentries.FieldRight(_tableInfo.Long14).DemandRight(EFieldRight.Write);
               _currentLong14 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long15'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long15
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long15).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong15;
         }
         set
         {
            // Only a real change demands the write right. Equal values leave the field untouched.
            if(_currentLong15 != value)
            {
               _sentries.FieldRight(_tableInfo.Long15).DemandRight(EFieldRight.Write);
               _currentLong15 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long16'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long16
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long16).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong16;
         }
         set
         {
            // Writing back a 0 read from a hidden field is a change unless the stored value is
            // also 0.
            if(_currentLong16 != value)
            {
               _sentries.FieldRight(_tableInfo.Long16).DemandRight(EFieldRight.Write);
               _currentLong16 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long17'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long17
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long17).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong17;
         }
         set
         {
            // Assigning the value already held skips the write-right check and cannot throw.
            if(_currentLong17 != value)
            {
               _sentries.FieldRight(_tableInfo.Long17).DemandRight(EFieldRight.Write);
               _currentLong17 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long18'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long18
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long18).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong18;
         }
         set
         {
            // Only a real change demands the write right. Equal values leave the field untouched.
            if(_currentLong18 != value)
            {
               _sentries.FieldRight(_tableInfo.Long18).DemandRight(EFieldRight.Write);
               _currentLong18 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long19'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long19
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long19).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong19;
         }
         set
         {
            // Writing back a 0 read from a hidden field is a change unless the stored value is
            // also 0.
            if(_currentLong19 != value)
            {
               _sentries.FieldRight(_tableInfo.Long19).DemandRight(EFieldRight.Write);
               _currentLong19 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long20'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long20
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long20).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong20;
         }
         set
         {
            // Assigning the value already held skips the write-right check and cannot throw.
            if(_currentLong20 != value)
            {
               _sentries.FieldRight(_tableInfo.Long20).DemandRight(EFieldRight.Write);
               _currentLong20 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long21'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long21
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long21).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong21;
         }
         set
         {
            // Only a real change demands the write right. Equal values leave the field untouched.
            if(_currentLong21 != value)
            {
               _sentries.FieldRight(_tableInfo.Long21).DemandRight(EFieldRight.Write);
               _currentLong21 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long22'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long22
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long22).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong22;
         }
         set
         {
            // Writing back a 0 read from a hidden field is a change unless the stored value is
            // also 0.
            if(_currentLong22 != value)
            {
               _sentries.FieldRight(_tableInfo.Long22).DemandRight(EFieldRight.Write);
               _currentLong22 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long23'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long23
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long23).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong23;
         }
         set
         {
            // Assigning the value already held skips the write-right check and cannot throw.
            if(_currentLong23 != value)
            {
               _sentries.FieldRight(_tableInfo.Long23).DemandRight(EFieldRight.Write);
               _currentLong23 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long24'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long24
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long24).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong24;
         }
         set
         {
            // Only a real change demands the write right. Equal values leave the field untouched.
            if(_currentLong24 != value)
            {
               _sentries.FieldRight(_tableInfo.Long24).DemandRight(EFieldRight.Write);
               _currentLong24 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long25'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long25
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long25).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong25;
         }
         set
         {
            // Writing back a 0 read from a hidden field is a change unless the stored value is
            // also 0.
            if(_currentLong25 != value)
            {
               _sentries.FieldRight(_tableInfo.Long25).DemandRight(EFieldRight.Write);
               _currentLong25 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long26'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long26
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long26).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong26;
         }
         set
         {
            // Assigning the value already held skips the write-right check and cannot throw.
            if(_currentLong26 != value)
            {
               _sentries.FieldRight(_tableInfo.Long26).DemandRight(EFieldRight.Write);
               _currentLong26 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long27'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long27
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long27).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong27;
         }
         set
         {
            // Only a real change demands the write right. Equal values leave the field untouched.
            if(_currentLong27 != value)
            {
               _sentries.FieldRight(_tableInfo.Long27).DemandRight(EFieldRight.Write);
               _currentLong27 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long28'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long28
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long28).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong28;
         }
         set
         {
            // Writing back a 0 read from a hidden field is a change unless the stored value is
            // also 0.
            if(_currentLong28 != value)
            {
               _sentries.FieldRight(_tableInfo.Long28).DemandRight(EFieldRight.Write);
               _currentLong28 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long29'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long29
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long29).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong29;
         }
         set
         {
            // Assigning the value already held skips the write-right check and cannot throw.
            if(_currentLong29 != value)
            {
               _sentries.FieldRight(_tableInfo.Long29).DemandRight(EFieldRight.Write);
               _currentLong29 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long30'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long30
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long30).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong30;
         }
         set
         {
            // Only a real change demands the write right. Equal values leave the field untouched.
            if(_currentLong30 != value)
            {
               _sentries.FieldRight(_tableInfo.Long30).DemandRight(EFieldRight.Write);
               _currentLong30 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long31'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long31
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long31).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong31;
         }
         set
         {
            // Writing back a 0 read from a hidden field is a change unless the stored value is
            // also 0.
            if(_currentLong31 != value)
            {
               _sentries.FieldRight(_tableInfo.Long31).DemandRight(EFieldRight.Write);
               _currentLong31 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long32'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long32
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long32).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong32;
         }
         set
         {
            // Assigning the value already held skips the write-right check and cannot throw.
            if(_currentLong32 != value)
            {
               _sentries.FieldRight(_tableInfo.Long32).DemandRight(EFieldRight.Write);
               _currentLong32 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long33'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long33
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long33).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong33;
         }
         set
         {
            // Only a real change demands the write right. Equal values leave the field untouched.
            if(_currentLong33 != value)
            {
               _sentries.FieldRight(_tableInfo.Long33).DemandRight(EFieldRight.Write);
               _currentLong33 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long34'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long34
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long34).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong34;
         }
         set
         {
            // Writing back a 0 read from a hidden field is a change unless the stored value is
            // also 0.
            if(_currentLong34 != value)
            {
               _sentries.FieldRight(_tableInfo.Long34).DemandRight(EFieldRight.Write);
               _currentLong34 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long35'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long35
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long35).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong35;
         }
         set
         {
            // Assigning the value already held skips the write-right check and cannot throw.
            if(_currentLong35 != value)
            {
               _sentries.FieldRight(_tableInfo.Long35).DemandRight(EFieldRight.Write);
               _currentLong35 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long36'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long36
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long36).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong36;
         }
         set
         {
            // Only a real change demands the write right. Equal values leave the field untouched.
            if(_currentLong36 != value)
            {
               _sentries.FieldRight(_tableInfo.Long36).DemandRight(EFieldRight.Write);
               _currentLong36 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long37'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long37
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long37).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong37;
         }
         set
         {
            // Writing back a 0 read from a hidden field is a change unless the stored value is
            // also 0.
            if(_currentLong37 != value)
            {
               _sentries.FieldRight(_tableInfo.Long37).DemandRight(EFieldRight.Write);
               _currentLong37 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long38'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long38
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long38).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong38;
         }
         set
         {
            // Assigning the value already held skips the write-right check and cannot throw.
            if(_currentLong38 != value)
            {
               _sentries.FieldRight(_tableInfo.Long38).DemandRight(EFieldRight.Write);
               _currentLong38 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long39'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long39
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long39).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong39;
         }
         set
         {
            // Only a real change demands the write right. Equal values leave the field untouched.
            if(_currentLong39 != value)
            {
               _sentries.FieldRight(_tableInfo.Long39).DemandRight(EFieldRight.Write);
               _currentLong39 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long40'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long40
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long40).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong40;
         }
         set
         {
            // Writing back a 0 read from a hidden field is a change unless the stored value is
            // also 0.
            if(_currentLong40 != value)
            {
               _sentries.FieldRight(_tableInfo.Long40).DemandRight(EFieldRight.Write);
               _currentLong40 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long41'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long41
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long41).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong41;
         }
         set
         {
            // Assigning the value already held skips the write-right check and cannot throw.
            if(_currentLong41 != value)
            {
               _sentries.FieldRight(_tableInfo.Long41).DemandRight(EFieldRight.Write);
               _currentLong41 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long42'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long42
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long42).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong42;
         }
         set
         {
            // Only a real change demands the write right. Equal values leave the field untouched.
            if(_currentLong42 != value)
            {
               _sentries.FieldRight(_tableInfo.Long42).DemandRight(EFieldRight.Write);
               _currentLong42 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long43'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long43
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long43).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong43;
         }
         set
         {
            // Writing back a 0 read from a hidden field is a change unless the stored value is
            // also 0.
            if(_currentLong43 != value)
            {
               _sentries.FieldRight(_tableInfo.Long43).DemandRight(EFieldRight.Write);
               _currentLong43 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long44'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long44
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long44).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong44;
         }
         set
         {
            // Assigning the value already held skips the write-right check and cannot throw.
            if(_currentLong44 != value)
            {
               _sentries.FieldRight(_tableInfo.Long44).DemandRight(EFieldRight.Write);
               _currentLong44 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long45'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long45
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long45).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong45;
         }
         set
         {
            // Only a real change demands the write right. Equal values leave the field untouched.
            if(_currentLong45 != value)
            {
               _sentries.FieldRight(_tableInfo.Long45).DemandRight(EFieldRight.Write);
               _currentLong45 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long46'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long46
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long46).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong46;
         }
         set
         {
            // Writing back a 0 read from a hidden field is a change unless the stored value is
            // also 0.
            if(_currentLong46 != value)
            {
               _sentries.FieldRight(_tableInfo.Long46).DemandRight(EFieldRight.Write);
               _currentLong46 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long47'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long47
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long47).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong47;
         }
         set
         {
            // Assigning the value already held skips the write-right check and cannot throw.
            if(_currentLong47 != value)
            {
               _sentries.FieldRight(_tableInfo.Long47).DemandRight(EFieldRight.Write);
               _currentLong47 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long48'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long48
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long48).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong48;
         }
         set
         {
            // Only a real change demands the write right. Equal values leave the field untouched.
            if(_currentLong48 != value)
            {
               _sentries.FieldRight(_tableInfo.Long48).DemandRight(EFieldRight.Write);
               _currentLong48 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long49'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long49
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long49).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong49;
         }
         set
         {
            // Writing back a 0 read from a hidden field is a change unless the stored value is
            // also 0.
            if(_currentLong49 != value)
            {
               _sentries.FieldRight(_tableInfo.Long49).DemandRight(EFieldRight.Write);
               _currentLong49 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long50'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long50
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long50).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong50;
         }
         set
         {
            // Assigning the value already held skips the write-right check and cannot throw.
            if(_currentLong50 != value)
            {
               _sentries.FieldRight(_tableInfo.Long50).DemandRight(EFieldRight.Write);
               _currentLong50 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long51'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long51
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long51).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong51;
         }
         set
         {
            // Only a real change demands the write right. Equal values leave the field untouched.
            if(_currentLong51 != value)
            {
               _sentries.FieldRight(_tableInfo.Long51).DemandRight(EFieldRight.Write);
               _currentLong51 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long52'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long52
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long52).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong52;
         }
         set
         {
            // Writing back a 0 read from a hidden field is a change unless the stored value is
            // also 0.
            if(_currentLong52 != value)
            {
               _sentries.FieldRight(_tableInfo.Long52).DemandRight(EFieldRight.Write);
               _currentLong52 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long53'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long53
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long53).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong53;
         }
         set
         {
            // Assigning the value already held skips the write-right check and cannot throw.
            if(_currentLong53 != value)
            {
               _sentries.FieldRight(_tableInfo.Long53).DemandRight(EFieldRight.Write);
               _currentLong53 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long54'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long54
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long54).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong54;
         }
         set
         {
            // Only a real change demands the write right. Equal values leave the field untouched.
            if(_currentLong54 != value)
            {
               _sentries.FieldRight(_tableInfo.Long54).DemandRight(EFieldRight.Write);
               _currentLong54 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long55'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long55
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long55).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong55;
         }
         set
         {
            // Writing back a 0 read from a hidden field is a change unless the stored value is
            // also 0.
            if(_currentLong55 != value)
            {
               _sentries.FieldRight(_tableInfo.Long55).DemandRight(EFieldRight.Write);
               _currentLong55 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long56'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long56
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long56).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong56;
         }
         set
         {
            // Assigning the value already held skips the write-right check and cannot throw.
            if(_currentLong56 != value)
            {
               _sentries.FieldRight(_tableInfo.Long56).DemandRight(EFieldRight.Write);
               _currentLong56 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long57'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long57
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long57).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong57;
         }
         set
         {
            // Only a real change demands the write right. Equal values leave the field untouched.
            if(_currentLong57 != value)
            {
               _sentries.FieldRight(_tableInfo.Long57).DemandRight(EFieldRight.Write);
               _currentLong57 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long58'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long58
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long58).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong58;
         }
         set
         {
            // Writing back a 0 read from a hidden field is a change unless the stored value is
            // also 0.
            if(_currentLong58 != value)
            {
               _sentries.FieldRight(_tableInfo.Long58).DemandRight(EFieldRight.Write);
               _currentLong58 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long59'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long59
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long59).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong59;
         }
         set
         {
            // Assigning the value already held skips the write-right check and cannot throw.
            if(_currentLong59 != value)
            {
               _sentries.FieldRight(_tableInfo.Long59).DemandRight(EFieldRight.Write);
               _currentLong59 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'long60'. This type will be int (overriding default of int). When accessed without field rights loaded value will be 0. May throw if set without write right.
      /// </summary>
      public virtual int Long60
      {
         get
         {
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long60).CanDo(EFieldRight.Read))
            {
               return 0;
            }
            return _currentLong60;
         }
         set
         {
            // Only a real change demands the write right. Equal values leave the field untouched.
            if(_currentLong60 != value)
            {
               _sentries.FieldRight(_tableInfo.Long60).DemandRight(EFieldRight.Write);
               _currentLong60 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'string01'. This type will be string (overriding default of string). When accessed without field rights loaded value will be empty. May throw if set without write right.
      /// </summary>
      public virtual string String01
      {
         // Same scheme as the whole-number fields, but a hidden value reads as empty text instead
         // of 0.
         get
         {
            // During a save the stored text is returned whatever the read right says. Outside a
            // save the right decides.
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.String01).CanDo(EFieldRight.Read))
            {
               // Empty text stands in for a hidden value, and it cannot be told apart from a
               // stored empty string.
               return string.Empty;
            }
            return _currentString01;
         }
         set
         {
            // String != compares contents ordinally. An equal string held in another instance
            // counts as unchanged and needs no write right. A change of letter case, or null
            // against empty, counts as a change.
            if(_currentString01 != value)
            {
               // Example: the stored text is "abc" and is hidden, so the getter gives an empty
               // string. Assigning that empty string back differs from "abc" and reaches this
               // demand.
               _sentries.FieldRight(_tableInfo.String01).DemandRight(EFieldRight.Write);
               // Reached only when the demand above returns, so a refused write keeps the old
               // text.
               _currentString01 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'string02'. This type will be string (overriding default of string). When accessed without field rights loaded value will be empty. May throw if set without write right.
      /// </summary>
      public virtual string String02
      {
         get
         {
            // While saving, the stored text is returned even without read right.
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.String02).CanDo(EFieldRight.Read))
            {
               return string.Empty;
            }
            return _currentString02;
         }
         set
         {
            // Equal text by content skips the write-right check. Null against empty still counts
            // as a change.
            if(_currentString02 != value)
            {
               _sentries.FieldRight(_tableInfo.String02).DemandRight(EFieldRight.Write);
               _currentString02 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'string03'. This type will be string (overriding default of string). When accessed without field rights loaded value will be empty. May throw if set without write right.
      /// </summary>
      public virtual string String03
      {
         get
         {
            // Outside a save, unreadable text comes back as empty.
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.String03).CanDo(EFieldRight.Read))
            {
               return string.Empty;
            }
            return _currentString03;
         }
         set
         {
            // Writing back the empty text read from a hidden field is a change unless the stored
            // text is also empty.
            if(_currentString03 != value)
            {
               _sentries.FieldRight(_tableInfo.String03).DemandRight(EFieldRight.Write);
               _currentString03 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'string04'. This type will be string (overriding default of string). When accessed without field rights loaded value will be empty. May throw if set without write right.
      /// </summary>
      public virtual string String04
      {
         get
         {
            // While saving, the stored text is returned even without read right.
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.String04).CanDo(EFieldRight.Read))
            {
               return string.Empty;
            }
            return _currentString04;
         }
         set
         {
            // Equal text by content skips the write-right check. Null against empty still counts
            // as a change.
            if(_currentString04 != value)
            {
               _sentries.FieldRight(_tableInfo.String04).DemandRight(EFieldRight.Write);
               _currentString04 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'string05'. This type will be string (overriding default of string). When accessed without field rights loaded value will be empty. May throw if set without write right.
      /// </summary>
      public virtual string String05
      {
         get
         {
            // Outside a save, unreadable text comes back as empty.
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.String05).CanDo(EFieldRight.Read))
            {
               return string.Empty;
            }
            return _currentString05;
         }
         set
         {
            // Writing back the empty text read from a hidden field is a change unless the stored
            // text is also empty.
            if(_currentString05 != value)
            {
               _sentries.FieldRight(_tableInfo.String05).DemandRight(EFieldRight.Write);
               _currentString05 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'string06'. This type will be string (overriding default of string). When accessed without field rights loaded value will be empty. May throw if set without write right.
      /// </summary>
      public virtual string String06
      {
         get
         {
            // While saving, the stored text is returned even without read right.
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.String06).CanDo(EFieldRight.Read))
            {
               return string.Empty;
            }
            return _currentString06;
         }
         set
         {
            // Equal text by content skips the write-right check. Null against empty still counts
            // as a change.
            if(_currentString06 != value)
            {
               _sentries.FieldRight(_tableInfo.String06).DemandRight(EFieldRight.Write);
               _currentString06 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'string07'. This type will be string (overriding default of string). When accessed without field rights loaded value will be empty. May throw if set without write right.
      /// </summary>
      public virtual string String07
      {
         get
         {
            // Outside a save, unreadable text comes back as empty.
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.String07).CanDo(EFieldRight.Read))
            {
               return string.Empty;
            }
            return _currentString07;
         }
         set
         {
            // Writing back the empty text read from a hidden field is a change unless the stored
            // text is also empty.
            if(_currentString07 != value)
            {
               _sentries.FieldRight(_tableInfo.String07).DemandRight(EFieldRight.Write);
               _currentString07 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'string08'. This type will be string (overriding default of string). When accessed without field rights loaded value will be empty. May throw if set without write right.
      /// </summary>
      public virtual string String08
      {
         get
         {
            // While saving, the stored text is returned even without read right.
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.String08).CanDo(EFieldRight.Read))
            {
               return string.Empty;
            }
            return _currentString08;
         }
         set
         {
            // Equal text by content skips the write-right check. Null against empty still counts
            // as a change.
            if(_currentString08 != value)
            {
               _sentries.FieldRight(_tableInfo.String08).DemandRight(EFieldRight.Write);
               _currentString08 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'string09'. This type will be string (overriding default of string). When accessed without field rights loaded value will be empty. May throw if set without write right.
      /// </summary>
      public virtual string String09
      {
         get
         {
            // Outside a save, unreadable text comes back as empty.
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.String09).CanDo(EFieldRight.Read))
            {
               return string.Empty;
            }
            return _currentString09;
         }
         set
         {
            // Writing back the empty text read from a hidden field is a change unless the stored
            // text is also empty.
            if(_currentString09 != value)
            {
               _sentries.FieldRight(_tableInfo.String09).DemandRight(EFieldRight.Write);
               _currentString09 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'string10'. This type will be string (overriding default of string). When accessed without field rights loaded value will be empty. May throw if set without write right.
      /// </summary>
      public virtual string String10
      {
         get
         {
            // While saving, the stored text is returned even without read right.
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.String10).CanDo(EFieldRight.Read))
            {
               return string.Empty;
            }
            return _currentString10;
         }
         set
         {
            // Equal text by content skips the write-right check. Null against empty still counts
            // as a change.
            if(_currentString10 != value)
            {
               _sentries.FieldRight(_tableInfo.String10).DemandRight(EFieldRight.Write);
               _currentString10 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'string11'. This type will be string (overriding default of string). When accessed without field rights loaded value will be empty. May throw if set without write right.
      /// </summary>
      public virtual string String11
      {
         get
         {
            // Outside a save, unreadable text comes back as empty.
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.String11).CanDo(EFieldRight.Read))
            {
               return string.Empty;
            }
            return _currentString11;
         }
         set
         {
            // Writing back the empty text read from a hidden field is a change unless the stored
            // text is also empty.
            if(_currentString11 != value)
            {
               _sentries.FieldRight(_tableInfo.String11).DemandRight(EFieldRight.Write);
               _currentString11 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'string12'. This type will be string (overriding default of string). When accessed without field rights loaded value will be empty. May throw if set without write right.
      /// </summary>
      public virtual string String12
      {
         get
         {
            // While saving, the stored text is returned even without read right.
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.String12).CanDo(EFieldRight.Read))
            {
               return string.Empty;
            }
            return _currentString12;
         }
         set
         {
            // Equal text by content skips the write-right check. Null against empty still counts
            // as a change.
            if(_currentString12 != value)
            {
               _sentries.FieldRight(_tableInfo.String12).DemandRight(EFieldRight.Write);
               _currentString12 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'string13'. This type will be string (overriding default of string). When accessed without field rights loaded value will be empty. May throw if set without write right.
      /// </summary>
      public virtual string String13
      {
         get
         {
            // Outside a save, unreadable text comes back as empty.
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.String13).CanDo(EFieldRight.Read))
            {
               return string.Empty;
            }
            return _currentString13;
         }
         set
         {
            // Writing back the empty text read from a hidden field is a change unless the stored
            // text is also empty.
            if(_currentString13 != value)
            {
               _sentries.FieldRight(_tableInfo.String13).DemandRight(EFieldRight.Write);
               _currentString13 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'string14'. This type will be string (overriding default of string). When accessed without field rights loaded value will be empty. May throw if set without write right.
      /// </summary>
      public virtual string String14
      {
         get
         {
            // While saving, the stored text is returned even without read right.
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.String14).CanDo(EFieldRight.Read))
            {
               return string.Empty;
            }
            return _currentString14;
         }
         set
         {
            // Equal text by content skips the write-right check. Null against empty still counts
            // as a change.
            if(_currentString14 != value)
            {
               _sentries.FieldRight(_tableInfo.String14).DemandRight(EFieldRight.Write);
               _currentString14 = value;
            }
         }
      }
      /// <summary>
      /// Gets or sets field: 'string15'. This type will be string (overriding default of string). When accessed without field rights loaded value will be empty. May throw if set without write right.
      /// </summary>
      public virtual string String15
      {
         get
         {
            // Outside a save, unreadable text comes back as empty.
            if(!IsSaving && !_sentries.FieldRight(_tableInfo.String15).CanDo(EFieldRight.Read))
            {
               return string.Empty;
            }
            return _currentString15;
         }
         set
         {
            // Writing back the empty text read from a hidden field is a change unless the stored
            // text is also empty.
            if(_currentString15 != value)
            {
               _sentries.FieldRight(_tableInfo.String15).DemandRight(EFieldRight.Write);
               _currentString15 = value;
            }
         }
      }
  }
}
