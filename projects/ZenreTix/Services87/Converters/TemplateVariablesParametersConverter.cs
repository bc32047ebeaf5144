using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
  /// <summary>
  /// Static converter class to convert an input of type &lt;see cref="ZenreTix.CRM.Services.TemplateVariablesParameters"/&gt; into an instance of type &lt;see cref="TemplateVariablesParameters"/&gt;.
  /// </summary>
  public static class TemplateVariablesParametersConverter
  {

    /// <summary>
    /// Converts a source object to its service contract counterpart of type &lt;see cref="TemplateVariablesParameters"/&gt;.
    /// </summary>
    public static TemplateVariablesParameters ToServices87(this ZenreTix.CRM.Services.TemplateVariablesParameters source)
    {
      // A null source yields null.
      if (source == null)
      {
        return null;
      }

      // CustomTags is assigned by reference rather than converted, so both objects share whatever
      // it refers to when it is a reference type.
      var dest = new TemplateVariablesParameters
      {
        SourceInput = source.SourceInput,
        Encoding = GeneratorEncodingConverter.ToServices87(source.Encoding),
        CultureName = source.CultureName,
        ContactId = source.ContactId,
        PersonId = source.PersonId,
        ProjectId = source.ProjectId,
        SelectionId = source.SelectionId,
        AppointmentId = source.AppointmentId,
        DocumentId = source.DocumentId,
        SaleId = source.SaleId,
        QuoteLineId = source.QuoteLineId,
        QuoteAlternativeId = source.QuoteAlternativeId,
        ProductKey = source.ProductKey,
        CustomTags = source.CustomTags,
        DocumentEntity = DocumentEntityConverter.ToServices87(source.DocumentEntity),
      };
      // The Carrier base is copied after the initializer, so base members set by CustomConverters
      // override the same members set above.
      CustomConverters.ToServices87((ZenreTix.CRM.Services.Carrier)source, (Carrier)dest);
      return dest;
    }
    
    /// <summary>
    /// Converts a service contract object to its counterpart of type &lt;see cref="ZenreTix.CRM.Services.TemplateVariablesParameters"/&gt;.
    /// </summary>
    public static ZenreTix.CRM.Services.TemplateVariablesParameters FromServices87(this TemplateVariablesParameters source)
    {
      // A null contract object maps back to null.
      if (source == null)
      {
        return null;
      }

      // Encoding and DocumentEntity are converted, while CustomTags and the ids are assigned as
      // they stand.
      var dest = new ZenreTix.CRM.Services.TemplateVariablesParameters
      {
        SourceInput = source.SourceInput,
        Encoding = GeneratorEncodingConverter.FromServices87(source.Encoding),
        CultureName = source.CultureName,
        ContactId = source.ContactId,
        PersonId = source.PersonId,
        ProjectId = source.ProjectId,
        SelectionId = source.SelectionId,
        AppointmentId = source.AppointmentId,
        DocumentId = source.DocumentId,
        SaleId = source.SaleId,
        QuoteLineId = source.QuoteLineId,
        QuoteAlternativeId = source.QuoteAlternativeId,
        ProductKey = source.ProductKey,
        CustomTags = source.CustomTags,
        DocumentEntity = DocumentEntityConverter.FromServices87(source.DocumentEntity),
      };
      // The Carrier base is copied after the initializer.
      CustomConverters.FromServices87((Carrier)source, (ZenreTix.CRM.Services.Carrier)dest);
      return dest;
    }
    
    /// <summary>
    /// Converts a source object array to its service contract counterpart of type <see cref="TemplateVariablesParameters"/>[].
    /// </summary>
    public static TemplateVariablesParameters[] ToServices87(this ZenreTix.CRM.Services.TemplateVariablesParameters[] source)
    {
      // A null array returns null, and an empty array gives an empty array.
      if (source == null)
      {
        return null;
      }
      
      // Length and order are kept, and null elements stay null.
      var array = new TemplateVariablesParameters[source.Length];
      
      for (int i = 0; i < source.Length; i++)
      {
        array[i] = global::ZenreTix.Services87.Converters.TemplateVariablesParametersConverter.ToServices87(source[i]);
      }
      return array;
    }
    
    /// <summary>
    /// Converts a service contract object array to its counterpart of type <see cref="ZenreTix.CRM.Services.TemplateVariablesParameters"/>[].
    /// </summary>
    public static ZenreTix.CRM.Services.TemplateVariablesParameters[] FromServices87(this TemplateVariablesParameters[] source)
    {
      // A null array returns null, and an empty array gives an empty array.
      if (source == null)
      {
        return null;
      }
      
      var array = new ZenreTix.CRM.Services.TemplateVariablesParameters[source.Length];
      
      for (int i = 0; i < source.Length; i++)
      {
        array[i] = global::ZenreTix.Services87.Converters.TemplateVariablesParametersConverter.FromServices87(source[i]);
      }
      return array;
    }
    
  }
  
}
