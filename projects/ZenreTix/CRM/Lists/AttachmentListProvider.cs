/*
 * Lists attachments for the generic table-list machinery. The main query returns id, name and
 * size. The search adds a substring match on the name. Each reader row becomes one list item whose
 * description combines name and size.
 */
using System;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.CRM;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Lists
{
  /// <summary>
  /// Attachment list provider
  /// </summary>
  [MDOProviderPlugin("Attachment")]
  public class AttachmentListProvider : AnyTableListProviderBase
  {
    public const string ProviderName = "Attachment";


    private AttachmentTableInfo _attachmentTableInfo;

    protected override TableInfo TableInfo
    {
      get { return _attachmentTableInfo; }
    }

    protected override void Init()
    {
      _attachmentTableInfo = TablesInfo.GetAttachmentTableInfo();
    }

    protected override Select GetMainQuery()
    {
      Select sql = new Select();
      sql.ReturnFields.Add(
          _attachmentTableInfo.AttachmentId,
          _attachmentTableInfo.Name,
          _attachmentTableInfo.AttSize
      );

      return sql;
    }

    protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
    {
      int attId = _attachmentTableInfo.AttachmentId[reader];
      string attName = _attachmentTableInfo.Name[reader];
      // The size is formatted to text so it can go into the description string alongside the name.
      string attSize = string.Format("{0}", _attachmentTableInfo.AttSize[reader]);


      string descriptionString = Util.ParameterBuilder.Format(Environment.NewLine, attName,attSize);

      // lastRank is pre-incremented, so after a previous rank of 3 this item gets rank 4.
      return new SoListItem(attId, attName, descriptionString, ++lastRank, false, string.Empty, 0, string.Empty, string.Empty, string.Empty, "");
    }

    protected override void SetSearchRestriction(Select sql, string searchValue)
    {
      // Wildcards on both sides make this a match anywhere in the name. An empty or null search
      // leaves the query unrestricted.
      if (!String.IsNullOrEmpty(searchValue))
        sql.RestrictionAnd(_attachmentTableInfo.Name.Like("%" + searchValue + "%"));
    }
  }
}
