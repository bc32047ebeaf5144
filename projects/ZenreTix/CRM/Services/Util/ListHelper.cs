/*
 * Converts between a list id and a VisibleFor value. The visibility type and the reverse mapping
 * are delegated to the same-named helper in the Lists namespace.
 */
using System;
using ZenreTix.Data;
using ZenreTix.CRM.Lists;

namespace ZenreTix.CRM.Services.Util
{
    public class ListHelper
    {
        /// <summary>
        /// Returns the VisibleFor from a list id.
        /// </summary>
        /// <param name="listId">ListId</param>
        /// <returns/>
        public static VisibleFor GetVisibleForFromListId(Int32 listId)
        {
            VisibleFor visibleFor = new VisibleFor();
            visibleFor.Visibility = ZenreTix.CRM.Lists.ListHelper.GetVisibleForType(listId);

            if (visibleFor.Visibility == Visibility.Associate)
            {
                visibleFor.VisibleId = listId;
            }
            else if (visibleFor.Visibility == Visibility.Group)
            {
                // For group visibility the id is negated, so a list id of -5 gives VisibleId 5.
                visibleFor.VisibleId = (listId * -1);
            }
            else
            {
                // Any other visibility carries no owner id, so VisibleId is 0.
                visibleFor.VisibleId = 0;
            }

            return visibleFor;
        }

        /// <summary>
        /// Returns a list id from.
        /// </summary>
        /// <param name="visibleFor">VisibleFor</param>
        /// <returns/>
        public static int GetVisibleForListId(VisibleFor visibleFor)
        {
            return ZenreTix.CRM.Lists.ListHelper.GetVisibleForListId(visibleFor.Visibility, visibleFor.VisibleId);
        }
    }
}
