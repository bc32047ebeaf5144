using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
  ///<summary>
  /// TableInfo class for redletterday
  ///</summary>
  [DatabaseTable("redletterday")]
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
  public class RedLetterDayTableInfo : TableInfo
  {
    /// <summary>
    /// Dictionary Table Name
    /// </summary>
    public const string DictionaryTableName = "redletterday";


    [DatabaseField("redletterday_id")] 
    private readonly Int32FieldInfo _redletterdayId;
    [DatabaseField("reddate")] 
    private readonly DateTimeFieldInfo _reddate;
    [DatabaseField("country_id")] 
    private readonly Int32FieldInfo _countryId;
    [DatabaseField("reds")] 
    private readonly FieldInfo _reds;
    [DatabaseField("colored")] 
    private readonly FieldInfo _colored;
    [DatabaseField("color")] 
    private readonly UInt16FieldInfo _color;
    [DatabaseField("text")] 
    private readonly StringFieldInfo _text;
    [DatabaseField("updatedCount")] 
    private readonly UInt16FieldInfo _updatedCount;
    [DatabaseField("rgbColour")] 
    private readonly FieldInfo _rgbColour;
    [DatabaseField("extraFlags")] 
    private readonly FieldInfo _extraFlags;

    /// <summary>
    /// Cached on first read of Definition and kept for the life of this instance, so a later switch
    /// of the current database is not reflected here.
    /// </summary>
    private SoTable _definition;

    ///<summary>
    /// The sotable number
    ///</summary>
    public int DictionaryTableNumber
    {
      get 
      {
        // Forces the Definition lookup on first use, so a current database must be available.
        return Definition.TableNumber;
      }
    }

    /// <summary>
    /// Returns the Runtime definition for the current database using a static method
    /// </summary>
    [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
    public static SoTable RuntimeDefinition
    {
      // Compile-time error when referenced. It looks the table up again on every call, with no
      // caching.
      get
      {
        return QuadaDor.GetCurrent().Dictionary[RedLetterDayTableInfo.DictionaryTableName];
      }
    }

    ///<summary>
    /// Returns the runtime table definition from the dictionary.
    ///</summary>
    public override SoTable Definition 
    {
            
      get
      {
        // Only the first reads take the lock. Once set, the cached value is returned without
        // locking.
        if (_definition == null)
        {
          // lock the lock object to avoid two different threads setting the definition at the same time
          lock (_defLock)
          {
            // The dictionary key must equal the DatabaseTable attribute value.
            _definition = QuadaDor.GetCurrent().Dictionary[RedLetterDayTableInfo.DictionaryTableName];
          }
        }

        return _definition;
      }          
    }

    /// <summary>
    /// Assigned by a field initializer, which runs before the constructor, so it is never null when
    /// Definition locks on it.
    /// </summary>
    private object _defLock = new object();

    /// <summary>
    /// Internal, so only this assembly can construct instances.
    /// </summary>
    internal RedLetterDayTableInfo() : base(RedLetterDayTableInfo.DictionaryTableName)
    {
      // Column names here must match the DatabaseField attributes above, or the field wrappers
      // refer to columns the attributes do not describe.
      this._redletterdayId = new Int32FieldInfo(this, FieldDataType.SRECID, "redletterday_id");
      this._reddate = new DateTimeFieldInfo(this, FieldDataType.NORMDATETIME, "reddate");
      this._countryId = new Int32FieldInfo(this, FieldDataType.SRECID, "country_id");
      this._reds = new FieldInfo(this, FieldDataType.SBOOL, "reds");
      this._colored = new FieldInfo(this, FieldDataType.SBOOL, "colored");
      this._color = new UInt16FieldInfo(this, FieldDataType.SBYTE, "color");
      this._text = new StringFieldInfo(this, FieldDataType.STRING, "text");
      this._updatedCount = new UInt16FieldInfo(this, FieldDataType.SBYTE, "updatedCount");
      this._rgbColour = new FieldInfo(this, FieldDataType.SBOOL, "rgbColour");
      this._extraFlags = new FieldInfo(this, FieldDataType.SBOOL, "extraFlags");

      // Fields left out of this call are not part of the table description, so each new column
      // must be added here as well.
      this.RegisterFields(
        _redletterdayId,
        _reddate,
        _countryId,
        _reds,
        _colored,
        _color,
        _text,
        _updatedCount,
        _rgbColour,
        _extraFlags);

    }

    #region Fields

    ///<summary>
    /// Represents redletterday_id for redletterday table
    ///</summary>
      
    public Int32FieldInfo RedletterdayId
    {
      get
      {
        return _redletterdayId;
      }
    }
            
    ///<summary>
    /// Represents reddate for redletterday table
    ///</summary>
      
    public DateTimeFieldInfo Reddate
    {
      get
      {
        return _reddate;
      }
    }

    ///<summary>
    /// Represents country_id for redletterday table
    ///</summary>
      
    public Int32FieldInfo CountryId
    {
      get
      {
        return _countryId;
      }
    }
            
    ///<summary>
    /// Represents reds for redletterday table
    ///</summary>
      
    public FieldInfo Reds
    {
      get
      {
        return _reds;
      }
    }
            
    ///<summary>
    /// Represents colored for redletterday table
    ///</summary>
      
    public FieldInfo Colored
    {
      get
      {
        return _colored;
      }
    }
            
    ///<summary>
    /// Represents color for redletterday table
    ///</summary>
      
    public UInt16FieldInfo Color
    {
      get
      {
        return _color;
      }
    }
            
    ///<summary>
    /// Represents text for redletterday table
    ///</summary>
      
    public StringFieldInfo Text
    {
      get
      {
        return _text;
      }
    }
            
    ///<summary>
    /// Represents updatedCount for redletterday table
    ///</summary>
      
    public UInt16FieldInfo UpdatedCount
    {
      get
      {
        return _updatedCount;
      }
    }
            
    ///<summary>
    /// Represents rgbColour for redletterday table
    ///</summary>
      
    public FieldInfo RgbColour
    {
      get
      {
        return _rgbColour;
      }
    }
            
    ///<summary>
    /// Represents extraFlags for redletterday table
    ///</summary>
      
    public FieldInfo ExtraFlags
    {
      get
      {
        return _extraFlags;
      }
    }
        
        
    #endregion

    #region Joins

    /// <summary>
    /// Join redletterday.country_id to Country.Country_id
    /// <para>
    /// </para>    /// </summary>
    public TargetedInnerJoin<CountryTableInfo> CountryId_InnerJoin_Country
    {
      get
      {
        var _tgtTable = TablesInfo.GetCountryTableInfo();
        // Inner join, so holidays whose country_id matches no country row are excluded from the
        // result.
        return new TargetedInnerJoin<CountryTableInfo>(this.CountryId.Equal(_tgtTable.CountryId));
      }
    }

    #endregion

    #region Indexes

    /// <summary>
    /// Restriction on the country_id index of the redletterday table
    /// </summary>
    public Restriction IdxCountryId(int countryId)
    {
      // The country id is sent as a query parameter rather than inlined into the SQL text. Combine
      // this restriction with others to narrow a holiday query to one country.
      return this.CountryId.Equal(S.Parameter(countryId));
    }

    #endregion

  }
}
