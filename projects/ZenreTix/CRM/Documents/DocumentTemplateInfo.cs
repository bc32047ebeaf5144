/*
 * Holds an immutable snapshot of one document template's properties, taken either from a
 * DocTmplRow or from explicit values. The first constructor loads a row by template id and passes
 * it to the row constructor. The getters only return fields fixed at construction.
 */
using System;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Documents;

public sealed class DocumentTemplateInfo : IDocumentTemplateInfo
{
    readonly int _id;
    readonly string _name;
    readonly int _rank;
    readonly string _tooltip;
    readonly bool _isDeleted;
    readonly string _fileName;
    readonly string _mimeType;
    readonly DateTime _registered;
    readonly DateTime _updated;
    readonly int _documentPluginId;
    readonly int _templatePluginId;

    /// <summary>
    /// Loads the row through the DocTmplId index, then copies it through the row constructor.
    /// </summary>
    public DocumentTemplateInfo(int docTemplId)
        : this(new DocTmplRow.IdxDocTmplId(docTemplId).ToDocTmplRow())
    {
    }

    public DocumentTemplateInfo(DocTmplRow documentTemplateRow)
    {
        _id = documentTemplateRow.DocTmplId;
        _name = documentTemplateRow.Name;
        _rank = documentTemplateRow.Rank;
        _tooltip = documentTemplateRow.Tooltip;
        // The row stores deletion as a number, and any value above zero counts as deleted.
        _isDeleted = (documentTemplateRow.Deleted > 0);
        _mimeType = documentTemplateRow.MimeType;
        _fileName = documentTemplateRow.Filename;
        _registered = documentTemplateRow.Registered;
        _updated = documentTemplateRow.Updated;
        // The AutoeventId column is what DocumentStoredInPluginId exposes as the document's plugin
        // id.
        _documentPluginId = documentTemplateRow.AutoeventId;
        // LoadTemplateFromPlugin becomes the id returned by TemplateStoredInPluginId.
        _templatePluginId = documentTemplateRow.LoadTemplateFromPlugin;
    }

    /// <summary>
    /// Needs no database row; registered and updated dates fall back to DateTime.MinValue and both
    /// plugin ids to 0, so callers get 0 rather than a real plugin id.
    /// </summary>
    public DocumentTemplateInfo(int id, string name, int rank, string tooltip, bool isDeleted, string fileName, string mimeType)
    {
        _id = id;
        _name = name;
        _rank = rank;
        _tooltip = tooltip;
        _isDeleted = isDeleted;
        _fileName = fileName;
        _mimeType = mimeType;
        _registered = DateTime.MinValue;
        _updated = DateTime.MinValue;
        _documentPluginId = 0;
        _templatePluginId = 0;
    }

    #region IDocumentTemplateInfo Members

    public int Id
    {
        get
        {
            return _id;
        }
    }


    public string Name
    {
        get
        {
            return _name;
        }
    }

    public int Rank
    {
        get
        {
            return _rank;
        }
    }

    public string Tooltip
    {
        get
        {
            return _tooltip;
        }
    }

    public bool IsDeleted
    {
        get
        {
            return _isDeleted;
        }
    }

    public string MimeType {
        get { 
            return _mimeType;
        }
    }

    /// <summary>
    /// Returns the template's stored file name, taken from Filename or the fileName argument.
    /// </summary>
    public string ExternalReference
    {
        get
        {
            return _fileName;
        }
    }

    public DateTime Registered
    {
        get
        {
            return _registered;
        }
    }

    public DateTime Updated
    {
        get
        {
            return _updated;
        }
    }

    /// <summary>
    /// Get the ID of the plugin registered in the Plugin table
    /// </summary>
    public int DocumentStoredInPluginId
    {
        get
        {
            return _documentPluginId;
        }
    }

    /// <summary>
    /// The value is 0 for instances built with the explicit-value constructor.
    /// </summary>
    public int TemplateStoredInPluginId
    {
        get
        {
            return _templatePluginId;
        }
    }

    #endregion
}
