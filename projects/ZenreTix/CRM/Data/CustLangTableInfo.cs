using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Persistence;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
  /// <summary>
  /// Excluded from coverage because the coverage test expects every column as an object, and some
  /// columns here do not fit that rule.
  /// </summary>
  [ExcludeFromCodeCoverage]
  [DatabaseTable("cust_lang")]
/// <summary>
/// Database table info for cust_lang.
///</summary>
  public class CustLangTableInfo : TableInfo
  { 
    /// <summary>
    /// Lock object guarding the assignment of the cached dictionary definition; it belongs to this
    /// instance, so separate instances do not share it.
    /// </summary>
    private object _defLock = new object();
    /// <summary>
    /// Each DatabaseField name must match the column name passed to the matching constructor call
    /// below, or attribute-based and registered lookups would disagree.
    /// </summary>
    [DatabaseField("id")]
    private readonly Int32FieldInfo _custLangId;
    [DatabaseField("name")]
    private readonly StringFieldInfo _name;
    [DatabaseField("lang_code")]
    private readonly StringFieldInfo _langCode;
    [DatabaseField("virtual_domain")]
    private readonly StringFieldInfo _virtualDomain;
    [DatabaseField("web_domains")]
    private readonly StringFieldInfo _webDomains;
    [DatabaseField("email_domains")]
    private readonly StringFieldInfo _emailDomains;
    [DatabaseField("email_header")]
    private readonly StringFieldInfo _emailHeader;
    [DatabaseField("kb_root")]
    private readonly Int32FieldInfo _kbRoot;
    [DatabaseField("is_default")]
    private readonly UInt16FieldInfo _isDefault;
    [DatabaseField("iso_code")]
    private readonly StringFieldInfo _isoCode;

    //Dictionary definition cache.
    private SoTable _definition;

    /// <summary>
    /// Kept equal to the name given to the base constructor, so that dictionary lookups and SQL
    /// refer to the same table.
    /// </summary>
    public const string DictionaryTableName = "cust_lang";

    /// <summary>
    /// Reading this goes through Definition, so the first read triggers the dictionary lookup.
    /// </summary>
    public int DictionaryTableNumber
    {
      get { return Definition.TableNumber; }
    }

    /// <summary>
    ///  Dictionary definition for the CustLang table.
    /// </summary>
    [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
    public static SoTable RuntimeDefinition
    {
      // Marked obsolete with error set to true, so any code that still calls it fails to compile;
      // it is kept only for the name.
      get { return QuadaDor.GetCurrent().Dictionary[CustLangTableInfo.DictionaryTableName]; }
    }

    /// <summary>
    /// Returns the dictionary definition for the table described by this TableInfo instance.
    /// </summary>
    public override SoTable Definition
    {
      get
      {
        // The dictionary is read only while no definition is cached; after the first successful
        // lookup, later reads return the stored instance.
        if (_definition == null)
        {
          lock (_defLock)
          {
            // The lookup uses the dictionary of the current QuadaDor at the moment of the first
            // read, and that result stays cached for this instance afterwards.
            _definition = QuadaDor.GetCurrent().Dictionary[CustLangTableInfo.DictionaryTableName];
          }
        }
        return _definition;
      }
    }

    /// <summary>
    /// Initializes a new instance of the CustLangTableInfo, setting the name of this table to cust_lang.
    /// </summary>
    /// <remarks>
    /// ExcludeFromCodeCoverage because the test expects all columns to be represented as objects (and some fields are odd..).
    /// </remarks>
    internal CustLangTableInfo()
      : base("cust_lang")
    {
      // Each column object is built before RegisterFields runs, because the properties passed to
      // it return these fields and would still be null otherwise.
      _custLangId = new Int32FieldInfo(this, FieldDataType.Int, "id");
      _name = new StringFieldInfo(this, FieldDataType.NVarChar, "name");
      _langCode = new StringFieldInfo(this, FieldDataType.NVarChar, "lang_code");
      _virtualDomain = new StringFieldInfo(this, FieldDataType.NVarChar, "virtual_domain");
      _webDomains = new StringFieldInfo(this, FieldDataType.NVarChar, "web_domains");
      _emailDomains = new StringFieldInfo(this, FieldDataType.NVarChar, "email_domains");
      _emailHeader = new StringFieldInfo(this, FieldDataType.NVarChar, "email_header");
      _kbRoot = new Int32FieldInfo(this, FieldDataType.Int, "kb_root");
      // is_default is stored as TinyInt but exposed through a UInt16 field type.
      _isDefault = new UInt16FieldInfo(this, FieldDataType.TinyInt, "is_default");
      _isoCode = new StringFieldInfo(this, FieldDataType.NVarChar, "iso_code");
      // The order in this array is the order in which the columns are registered; keep it in step
      // with the field declarations when adding a column.
      RegisterFields(new FieldInfo[]{CustLangId, Name, LangCode, VirtualDomain, WebDomains, EmailDomains, EmailHeader, KbRoot, IsDefault, IsoCode});
    }

    /// <summary>
    /// Gets a FieldInfo object for column id on table cust_lang.
    /// </summary>
    public Int32FieldInfo CustLangId
    {
      get { return _custLangId; }
    }

    /// <summary>
    /// Gets a FieldInfo object for column name on table cust_lang.
    /// </summary>
    public StringFieldInfo Name
    {
      get { return _name; }
    }

    /// <summary>
    /// Gets a FieldInfo object for column lang_code on table cust_lang.
    /// </summary>
    public StringFieldInfo LangCode
    {
      get { return _langCode; }
    }

    /// <summary>
    /// Gets a FieldInfo object for column virtual_domain on table cust_lang.
    /// </summary>
    public StringFieldInfo VirtualDomain
    {
      get { return _virtualDomain; }
    }

    /// <summary>
    /// Gets a FieldInfo object for column web_domains on table cust_lang.
    /// </summary>
    public StringFieldInfo WebDomains
    {
      get { return _webDomains; }
    }

    /// <summary>
    /// Gets a FieldInfo object for column email_domains on table cust_lang.
    /// </summary>
    public StringFieldInfo EmailDomains
    {
      get { return _emailDomains; }
    }

    /// <summary>
    /// Gets a FieldInfo object for column email_header on table cust_lang.
    /// </summary>
    public StringFieldInfo EmailHeader
    {
      get { return _emailHeader; }
    }

    /// <summary>
    /// Gets a FieldInfo object for column kb_root on table cust_lang.
    /// </summary>
    public Int32FieldInfo KbRoot
    {
      get { return _kbRoot; }
    }

    /// <summary>
    /// Gets a FieldInfo object for column is_default on table cust_lang.
    /// </summary>
    public UInt16FieldInfo IsDefault
    {
      get { return _isDefault; }
    }

    /// <summary>
    /// Gets a FieldInfo object for column iso_code on table cust_lang.
    /// </summary>
    public StringFieldInfo IsoCode
    {
      get { return _isoCode; }
    }
    
    /// <summary>
    /// Build an object for inner join of KbCategory using columns (KbRoot, KbCategoryId)
    /// </summary>
    public TargetedInnerJoin<KbCategoryTableInfo> KbRoot_InnerJoin_KbCategory
    {
      get
      {
        // A table info is fetched from TablesInfo on every read, so each access builds a new join
        // object.
        KbCategoryTableInfo target = TablesInfo.GetKbCategoryTableInfo();
        // An inner join drops rows whose kb_root has no matching knowledge base category.
        return new TargetedInnerJoin<KbCategoryTableInfo>(KbRoot.Equal(target.KbCategoryId));
      }
    }

    
    /// <summary>
    /// Build an object for left outer join of Contact using columns (CustLangId, SupportLanguageId)
    /// </summary>
    public TargetedLeftOuterJoin<ContactTableInfo> LeftOuterJoin_Contact_SupportLanguageId
    {
      get
      {
        ContactTableInfo target = TablesInfo.GetContactTableInfo();
        // The left outer joins keep every language row even when no contact, person or other row
        // refers to it; the unmatched side comes back empty.
        return new TargetedLeftOuterJoin<ContactTableInfo>(CustLangId.Equal(target.SupportLanguageId));
      }
    }

    
    /// <summary>
    /// Build an object for left outer join of Person using columns (CustLangId, SupportLanguageId)
    /// </summary>
    public TargetedLeftOuterJoin<PersonTableInfo> LeftOuterJoin_Person_SupportLanguageId
    {
      get
      {
        PersonTableInfo target = TablesInfo.GetPersonTableInfo();
        // Person and Contact are both matched on their own SupportLanguageId column against this
        // id.
        return new TargetedLeftOuterJoin<PersonTableInfo>(CustLangId.Equal(target.SupportLanguageId));
      }
    }

    
    /// <summary>
    /// Build an object for left outer join of MailInFilter using columns (CustLangId, LanguageId)
    /// </summary>
    public TargetedLeftOuterJoin<MailInFilterTableInfo> LeftOuterJoin_MailInFilter_LanguageId
    {
      get
      {
        MailInFilterTableInfo target = TablesInfo.GetMailInFilterTableInfo();
        return new TargetedLeftOuterJoin<MailInFilterTableInfo>(CustLangId.Equal(target.LanguageId));
      }
    }

    
    /// <summary>
    /// Build an object for left outer join of ReplyTemplateBody using columns (CustLangId, LanguageId)
    /// </summary>
    public TargetedLeftOuterJoin<ReplyTemplateBodyTableInfo> LeftOuterJoin_ReplyTemplateBody_LanguageId
    {
      get
      {
        ReplyTemplateBodyTableInfo target = TablesInfo.GetReplyTemplateBodyTableInfo();
        return new TargetedLeftOuterJoin<ReplyTemplateBodyTableInfo>(CustLangId.Equal(target.LanguageId));
      }
    }

    
    /// <summary>
    /// Build an object for left outer join of CustCategory using columns (CustLangId, LanguageId)
    /// </summary>
    public TargetedLeftOuterJoin<CustCategoryTableInfo> LeftOuterJoin_CustCategory_LanguageId
    {
      get
      {
        CustCategoryTableInfo target = TablesInfo.GetCustCategoryTableInfo();
        return new TargetedLeftOuterJoin<CustCategoryTableInfo>(CustLangId.Equal(target.LanguageId));
      }
    }

    
    /// <summary>
    /// Build an object for left outer join of ChatTopic using columns (CustLangId, LanguageId)
    /// </summary>
    public TargetedLeftOuterJoin<ChatTopicTableInfo> LeftOuterJoin_ChatTopic_LanguageId
    {
      get
      {
        ChatTopicTableInfo target = TablesInfo.GetChatTopicTableInfo();
        return new TargetedLeftOuterJoin<ChatTopicTableInfo>(CustLangId.Equal(target.LanguageId));
      }
    }

    
    /// <summary>
    /// Build an object for left outer join of CustConfig using columns (CustLangId, CustLangId)
    /// </summary>
    public TargetedLeftOuterJoin<CustConfigTableInfo> LeftOuterJoin_CustConfig_CustLangId
    {
      get
      {
        CustConfigTableInfo target = TablesInfo.GetCustConfigTableInfo();
        // CustConfig keeps the same column name, CustLangId, on both sides of the join.
        return new TargetedLeftOuterJoin<CustConfigTableInfo>(CustLangId.Equal(target.CustLangId));
      }
    }
  }
}
