/*
 * Defines the WCF reply messages for a find service: each class is a wrapped message contract that
 * derives from SoWcfResponse, passes the caller's time zone header to the base, and usually
 * carries one body member named Response. The service builds one of these around its result, and
 * WCF writes the Response member inside an element named by WrapperName. The Save replies carry no
 * body member.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfFindService
{
  /// <summary>
  /// The wire element name comes from WrapperName, not from the class name, so renaming the class
  /// leaves the message unchanged, while editing this string breaks clients that expect the old
  /// element. IsWrapped set to true places every body member inside that one element.
  /// </summary>
  [MessageContract(WrapperName = "PopulateRestrictionsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public class PopulateRestrictionsResponse : SoWcfResponse
  {
    /// <summary>
    /// The body member's namespace matches the wrapper namespace, so Response is written as a child
    /// element in the same namespace as its wrapper.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public ArchiveRestrictionInfo[] Response;

    /// <summary>
    /// The empty constructor sets no time zone on the base and leaves Response null.
    /// </summary>
    public PopulateRestrictionsResponse(){}
    /// <summary>
    /// The response array is stored as given and is not copied, so later changes the caller makes
    /// to the array show up in the reply.
    /// </summary>
    public PopulateRestrictionsResponse(SoTimeZoneHeader timeZone, ArchiveRestrictionInfo[] response)
      : base(timeZone)
    {
      this.Response = response;
    }
  }

  /// <summary>
  /// Same pattern as the restrictions reply, but its body holds ArchiveColumnInfo items instead of
  /// restrictions.
  /// </summary>
  [MessageContract(WrapperName = "GetDefaultDesiredColumnsFromRestrictionsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public class GetDefaultDesiredColumnsFromRestrictionsResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public ArchiveColumnInfo[] Response;

    public GetDefaultDesiredColumnsFromRestrictionsResponse(){ }
    public GetDefaultDesiredColumnsFromRestrictionsResponse(SoTimeZoneHeader timeZone, ArchiveColumnInfo[] response)
      : base(timeZone)
    {
      this.Response = response;
    }
  }

  /// <summary>
  /// The body is an array of ArchiveOrderByInfo, in the order the service supplies them.
  /// </summary>
  [MessageContract(WrapperName = "GetDefaultOrderByFromDesiredColumnsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public class GetDefaultOrderByFromDesiredColumnsResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public ArchiveOrderByInfo[] Response;

    public GetDefaultOrderByFromDesiredColumnsResponse() { }
    public GetDefaultOrderByFromDesiredColumnsResponse(SoTimeZoneHeader timeZone, ArchiveOrderByInfo[] response)
      : base(timeZone)
    {
      this.Response = response;
    }
  }

  /// <summary>
  /// This reply and the other Find replies below all use FindResults as their body type, but each
  /// has its own wrapper element name. That name tells clients which operation produced the
  /// results.
  /// </summary>
  [MessageContract(WrapperName = "FindOrderByResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public class FindOrderByResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public FindResults Response;

    public FindOrderByResponse() { }
    public FindOrderByResponse(SoTimeZoneHeader timeZone, FindResults response)
      : base(timeZone)
    {
      this.Response = response;
    }
  }

  /// <summary>
  /// Identical in shape to FindOrderByResponse; only the wrapper name differs.
  /// </summary>
  [MessageContract(WrapperName = "FindWithExtraRestrictionsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public class FindWithExtraRestrictionsResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public FindResults Response;

    public FindWithExtraRestrictionsResponse() { }
    public FindWithExtraRestrictionsResponse(SoTimeZoneHeader timeZone, FindResults response)
      : base(timeZone)
    {
      this.Response = response;
    }
  }

  /// <summary>
  /// Identical in shape to FindOrderByResponse; only the wrapper name differs.
  /// </summary>
  [MessageContract(WrapperName = "FindWithColumnsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public class FindWithColumnsResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public FindResults Response;

    public FindWithColumnsResponse() { }
    public FindWithColumnsResponse(SoTimeZoneHeader timeZone, FindResults response)
      : base(timeZone)
    {
      this.Response = response;
    }
  }

  /// <summary>
  /// Has no MessageBodyMember, so the wrapper element is written empty. The only data in the reply
  /// is what the base builds from the time zone header.
  /// </summary>
  [MessageContract(WrapperName = "SaveRestrictions2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public class SaveRestrictions2Response : SoWcfResponse
  {
    public SaveRestrictions2Response() { }
    public SaveRestrictions2Response(SoTimeZoneHeader timeZone)
      : base(timeZone)
    {}
  }

  /// <summary>
  /// Like SaveRestrictions2Response, it has only an empty wrapper plus whatever the base carries
  /// from the time zone header.
  /// </summary>
  [MessageContract(WrapperName = "SaveRestrictionsWithContext2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public class SaveRestrictionsWithContext2Response : SoWcfResponse
  {
    public SaveRestrictionsWithContext2Response() { }
    public SaveRestrictionsWithContext2Response(SoTimeZoneHeader timeZone)
      : base(timeZone)
    {}
  }
  
  /// <summary>
  /// This is the only Save reply with a body. It returns a single CriteriaInformation object rather
  /// than an array.
  /// </summary>
  [MessageContract(WrapperName = "SaveRestrictionsAndGetCriteriaInformation2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public class SaveRestrictionsAndGetCriteriaInformation2Response : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public CriteriaInformation Response;

    public SaveRestrictionsAndGetCriteriaInformation2Response() { }
    public SaveRestrictionsAndGetCriteriaInformation2Response(SoTimeZoneHeader timeZone, CriteriaInformation response)
      : base(timeZone)
    {
      this.Response = response;
    }
  }

  /// <summary>
  /// The names ending in 2 are separate wrapper elements, so a client bound to
  /// FindWithColumnsResponse will not match FindFromRestrictionsColumns2Response, even though both
  /// carry FindResults.
  /// </summary>
  [MessageContract(WrapperName = "FindFromRestrictions2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public class FindFromRestrictions2Response : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public FindResults Response;

    public FindFromRestrictions2Response() { }
    public FindFromRestrictions2Response(SoTimeZoneHeader timeZone, FindResults response)
      : base(timeZone)
    {
      this.Response = response;
    }
  }

  /// <summary>
  /// Same FindResults body under another wrapper name.
  /// </summary>
  [MessageContract(WrapperName = "FindFromRestrictionsColumns2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public class FindFromRestrictionsColumns2Response : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public FindResults Response;

    public FindFromRestrictionsColumns2Response() { }
    public FindFromRestrictionsColumns2Response(SoTimeZoneHeader timeZone, FindResults response)
      : base(timeZone)
    {
      this.Response = response;
    }
  }

  /// <summary>
  /// Same FindResults body under another wrapper name.
  /// </summary>
  [MessageContract(WrapperName = "FindFromRestrictionsColumnsOrderBy2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public class FindFromRestrictionsColumnsOrderBy2Response : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public FindResults Response;

    public FindFromRestrictionsColumnsOrderBy2Response() { }
    public FindFromRestrictionsColumnsOrderBy2Response(SoTimeZoneHeader timeZone, FindResults response)
      : base(timeZone)
    {
      this.Response = response;
    }
  }

  /// <summary>
  /// Carries the same ArchiveColumnInfo array as GetDefaultDesiredColumnsFromRestrictionsResponse.
  /// The two replies are told apart only by the 2 in the wrapper element name.
  /// </summary>
  [MessageContract(WrapperName = "GetDefaultDesiredColumnsFromRestrictions2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public class GetDefaultDesiredColumnsFromRestrictions2Response : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public ArchiveColumnInfo[] Response;

    public GetDefaultDesiredColumnsFromRestrictions2Response() { }
    /// <summary>
    /// Stores the array without copying it, as the earlier column reply does.
    /// </summary>
    public GetDefaultDesiredColumnsFromRestrictions2Response(SoTimeZoneHeader timeZone, ArchiveColumnInfo[] response)
      : base(timeZone)
    {
      this.Response = response;
    }
  }
}
