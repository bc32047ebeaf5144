/*
 * Builds a DocumentPreview with no content, with zero size and a null stream and type, giving
 * callers an empty default preview.
 */
using System;
using System.Web;
using ZenreTix.CRM.Archives;
using ZenreTix.CRM.Data;
using ZenreTix.Util;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Exceptions;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public class DocumentPreviewImplementation
    {
        public static DocumentPreview CreateDefault()
        {
            DocumentPreview preview = new DocumentPreview();

            // Size zero matches the null Stream set below, so the preview reports no bytes.
            preview.Size = 0;
            preview.Stream = null;
            preview.Type = null;

            return preview;
        }
    }
}
