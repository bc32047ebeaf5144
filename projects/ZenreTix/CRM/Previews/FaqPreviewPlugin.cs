/*
 * Produces a preview for an FAQ entry. When the "kbEntry_id" hint parses as an integer, it reads
 * that entry's question and answer, runs each through the default mail sanitizer and writes them
 * into the footer. No heading or fields are set. Without a usable hint or a matching row, the
 * incoming PreviewData is returned unchanged.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Previews
{
  /// <summary>
  /// Preview plugin for FAQ entries.
  /// </summary>
  [PreviewPlugin("ZenreTix:FaqPreview", new string[] { Hint })]
  public class FaqPreviewPlugin : PreviewPluginBase
  {
    /// <summary>
    /// Hint.
    /// </summary>
    public const string Hint = "kbEntry_id";

    // Descriptor resolved once in the constructor and used for both the columns and the
    // restriction.
    private KbEntryTableInfo _kbEntryTableInfo;

    /// <summary>
    /// Returns a preview of an FAQ entry as a text.
    /// </summary>
    /// <param name="previewData"></param>
    /// <returns></returns>
    protected override PreviewData InnerGetPreview(PreviewData previewData)
    {
      if (TryGetIntHint(Hint, out int kbEntryId))
      {
        Select select = S.NewSelect();
        select.ReturnFields.Add(_kbEntryTableInfo.Question);
        select.ReturnFields.Add(_kbEntryTableInfo.Answer);
        // Matches exactly one entry id.
        select.Restriction = _kbEntryTableInfo.KbEntryId.Equal(kbEntryId);

        using (SoConnection c = ConnectionFactory.GetConnection())
        {
          c.Open();
          SoCommand command = c.CreateCommand();
          command.SqlCommand = select;

          using (SoDataReader reader = command.ExecuteReader())
          {
            // Only the first row is read. With no row, the footer keeps whatever an earlier plugin
            // put there.
            if (reader.Read())
            {
              string question = MailSanitization.MailSanitizer.Default.GetSanitizedBody(reader.GetString(_kbEntryTableInfo.Question));
              string answer = MailSanitization.MailSanitizer.Default.GetSanitizedBody(reader.GetString(_kbEntryTableInfo.Answer));
              // The sanitized question and answer are concatenated with no separator, and the
              // result replaces any earlier footer.
              previewData.footer = question + answer;
            }
          }
        }
      }

      return previewData;
    }

    /// <summary>
    /// Plugin constructor.
    /// </summary>
    public FaqPreviewPlugin()
      : base()
    {
      _kbEntryTableInfo = TablesInfo.GetKbEntryTableInfo();
    }
  }
}
