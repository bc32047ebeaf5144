using System.Collections.Generic;

namespace ZenreTix.CRM.Previews
{
  /// <summary>
  /// Represents a field in a preview. A property label/value pair.
  /// </summary>
  public class PreviewField
  {
    /// <summary>
    /// Label for the field, e.g. "name"
    /// </summary>
    public string Label { get; set; }

    /// <summary>
    /// Value for the field, e.g. "Mr Big"
    /// </summary>
    public string Value { get; set; }

    /// <summary>
    /// This hint can be used to set special formatting on the field.
    /// Typically, from a plugin you would default leave this empty, but plugins can implement their own
    /// to e.g. "color" or "align" the preview. The hints are sent to the client unchanged, and the UI
    /// is written to interpret this hints and act on it. E.g. on a set of "countSales=94" and "color=red"
    /// hints, the UI could set the "countSales" font color to red with CSS.
    /// </summary>
    public string StyleHint { get; set; }
  }

  /// <summary>
  /// Represents structured preview data, which consists of a head, subhead, some fields an a footer, or parts of those.
  /// Used by the plugins for type safety and easier formatting.
  /// </summary>
  public class PreviewData
  {
    /// <summary>
    /// Fields keep the order in which they were added, which is also the display order.
    /// </summary>
    List<PreviewField> _pRows = new List<PreviewField>();

    /// <summary>
    /// heading, e.g. <h2> Mr Big-Company</h2>
    /// </summary>
    public string heading { get; set;}

    /// <summary>
    /// subheading, e.g. <h3>Purchasing Manager<h3> 
    /// </summary>
    public string subheading { get; set;}

    /// <summary>
    /// footer, e.g. <div class="footer">Big-Company\nExample Street 1\n1234 Some City</div>
    /// </summary>
    public string footer { get; set;}

    /// <summary>
    /// id of record the preview is for
    /// </summary>
    public int entityId { get; set; }

    /// <summary>
    /// URL (or generic ALA "HomeComponent link" string) to an image to embed in the preview
    /// </summary>
    public string previewImageUrl { get; set; }

    /// <summary>
    /// Get the list of preview fields
    /// </summary>
    public PreviewField[] previewFields 
    { 
      get 
      { 
        // Returns a new array each time, so changing it does not change the stored fields.
        return _pRows.ToArray(); 
      } 
    }
    
    /// <summary>
    /// Add a label/value pair as a preview field
    /// </summary>
    /// <param name="label"></param>
    /// <param name="value"></param>
    public void AddField(string label, string value)
    {
      AddField(label, value, null);
    }

    /// <summary>
    /// Add label and value a a preview field with some styling.
    /// </summary>
    /// <param name="label"></param>
    /// <param name="value"></param>
    /// <param name="styleHint">See PreviewField class for details</param>
    public void AddField(string label, string value, string styleHint)
    {
      // Labels and values are not checked; an empty label and value pair serves as a spacer row.
      _pRows.Add(new PreviewField() { Label = label, Value = value, StyleHint = styleHint } );
    }

  }


}
