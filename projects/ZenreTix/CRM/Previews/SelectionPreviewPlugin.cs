/*
 * Builds the preview card for a saved selection, named by the selection_id hint. When the hint is
 * an integer and the selection exists, the card gets the name as heading, the owner as subheading
 * and an icon from the member type. It also gets fields for member type, kind, category and
 * visibility. Otherwise the preview data comes back unchanged.
 */
using ZenreTix.ArchitectSync.SQL;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Products;
using ZenreTix.CRM.Rows.Util;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.Diary;
using ZenreTix.Util;
using ZenreTix.Web.Plugins;
using ZenreTix.Diary.EmailCommon;
using ZenreTix.SteaMail;
using ZenreTix.SteaMail.Utils;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Cache;
using ZenreTix.Text;

namespace ZenreTix.CRM.Previews
{
    /// <summary>
    /// Registers the plug-in and the hint key that callers must supply.
    /// </summary>
    [PreviewPlugin("ZenreTix:SelectionPreview", SelectionKey)]
    public class SelectionPreviewPlugin : PreviewPluginBase
    {
        #region Constants
        /// <summary>
        /// Hint name whose integer value is the selection id.
        /// </summary>
        public const string SelectionKey = "selection_id";
        #endregion

        #region GetPreview (overriden)
        protected override PreviewData InnerGetPreview(PreviewData pd)
        {
            int selectionId;
            // A missing or non-integer hint skips all filling.
            if (TryGetIntHint(SelectionKey, out selectionId))
            {
                ZenreTix.CRM.Entities.Selection selection = ZenreTix.CRM.Entities.Selection.GetFromIdxSelectionId(selectionId);
                // An entity reporting IsNew is treated as not found, and the card stays empty.
                if (!selection.IsNew)
                {
                    pd.heading = selection.Name;
                    // The owner's name fills the subheading; the Associate reference is used
                    // without a null check.
                    pd.subheading = AssociateCache.GetCurrent().GetAssociateFullName(selection.Associate.AssociateId);

                    var listLookup = ListItemLookupHelper.GetCurrent();
                    // The member type's ExtraInfo picks the icon file; with none, no image is
                    // shown.
                    string memberType = listLookup.LookupItem("SelectionMemberType", (int)selection.Row.TargetTableNumber).ExtraInfo;
                    if (!string.IsNullOrEmpty(memberType))
                    {
                        // Given as an IMG tag naming the image path, not as a direct address, e.g.
                        // member type X gives Images/LargeIcon/Selection_X.png.
                        pd.previewImageUrl = string.Format("[IMG:ImagePath=Images/LargeIcon/Selection_{0}.png]", memberType);
                    }

                    // Three lookups use different lists: "SelectionMemberType" for the icon,
                    // "SelectionMemberTypeClean" for the shown name, and "SelectionType" for the
                    // kind.
                    pd.AddField("[SR_LABEL_SELECTIONOF]", listLookup.LookupItem("SelectionMemberTypeClean", (int)selection.Row.TargetTableNumber).Name);
                    // The selection type is cast to int to serve as the list item id.
                    pd.AddField("[SR_LABEL_SELECTIONKIND]", listLookup.LookupItem("SelectionType", (int)selection.Seltype).Name);
                    pd.AddField("[SR_LABEL_CATEGORY]", selection.SearchCategory.Name);

                    string visibleForName = "";
                    // Visibility values not listed leave the field blank.
                    switch (selection.VisibleForHelper.VisibleFor)
                    {
                        case Visibility.All:
                            visibleForName = "[SR_VFC_ALL]";
                            break;
                        case Visibility.Group:
                            visibleForName = selection.VisibleForHelper.GroupName;
                            break;
                        case Visibility.Associate:
                            visibleForName = selection.VisibleForHelper.AssociateFullName;
                            break;
                    }
                    // The visibility field is always added, even when blank.
                    pd.AddField("[SR_VFC_VISIBLE_FOR]", visibleForName);
                }
            }

            // The same object that came in is returned, filled or not.
            return pd;
        }
        #endregion
    }
}
