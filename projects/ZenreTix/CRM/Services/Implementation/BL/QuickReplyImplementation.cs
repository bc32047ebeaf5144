using System.Collections.Generic;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Provides implementation of special/specific logic required by QuickReply services.
    /// </summary>
    /// <remarks>
    /// <para>
    /// <b>Notice</b>: This is an internal service class.
    /// </para>
    /// </remarks>
    public static class QuickReplyImplementation
    {
        /// <summary>
        /// Saves current list of quick replies for a specific associate as returned by the 
        /// <see cref="GetQuickReplies">GetQuickReplies</see> method.
        /// </summary>
        /// <param name="quickReplies">List of quick replies to save for the current associate.</param>
        public static void SaveQuickReplies(QuickReply[] quickReplies)
        {
            //get all current quick replies
            QuickReplyRows.CustomSearch customSearch = new QuickReplyRows.CustomSearch();
            // Only the current associate's replies are loaded, so replies of other associates are
            // never updated or deleted here.
            customSearch.RestrictionAnd(customSearch.TableInfo.AssociateId.Equal(SoContext.CurrentPrincipal.AssociateId));
            customSearch.OrderBy.Add(customSearch.TableInfo.Rank);

            //add all quick replies that is currently i the database
            QuickReplyRows quickReplyRows = customSearch.ToQuickReplyRows();

            //iterate throug all rows 
            foreach (QuickReplyRow row in quickReplyRows)
            {
                //if the quick reply is not updated we have to delete it from the database.
                bool found = false;
                // A null input array matches no row, so every stored reply of the associate is
                // deleted.
                for (int i = 0; quickReplies != null && i < quickReplies.Length && !found; i++)
                {
                    // Rank is the 1-based position in the input array, so an item at index 2 gets
                    // rank 3.
                    if (quickReplies[i].QuickReplyId == row.QuickReplyId)
                    {
                        //if found it is already updated
                        row.Rank = (short)(i + 1);
                        row.Name = quickReplies[i].Name;
                        row.HtmlBody = quickReplies[i].HtmlBody;
                        found = true;
                    }
                }

                //delete quick reply not found/normal purpose (not new)
                if (!found)
                {
                    // A stored reply whose id is absent from the input is deleted when the
                    // collection is saved below.
                    row.Delete();
                }
            }

            // Updates and deletes are saved before new rows are created, so the new rows are never
            // part of this collection.
            quickReplyRows.Save();

            //iterate throug all quick replies that might be new
            for (int i = 0; quickReplies != null && i < quickReplies.Length; i++)
            {
                //if the id is zero it should be new quick reply
                if (quickReplies[i].QuickReplyId <= 0)
                {
                    //create new quick reply
                    QuickReplyRow newQuickReply = QuickReplyRow.CreateNew();
                    // New replies get the same 1-based position rank as updated ones, so ranks
                    // follow input order across old and new items.
                    newQuickReply.Rank = (short)(i + 1);
                    newQuickReply.Name = quickReplies[i].Name;
                    newQuickReply.HtmlBody = quickReplies[i].HtmlBody;
                    // The owner always comes from the current principal and never from the input.
                    newQuickReply.AssociateId = SoContext.CurrentPrincipal.AssociateId;
                    //save
                    newQuickReply.Save();
                }
            }
        }

        /// <summary>
        /// Returns array of quick replies for the current associate.
        /// </summary>        
        /// <returns>Quick replies for the current associate.</returns>		    
        public static QuickReply[] GetQuickReplies()
        {
            List<QuickReply> quickReplyList = new List<QuickReply>();

            //prepare search to get stuff for this associate
            QuickReplyRows.CustomSearch customSearch = new QuickReplyRows.CustomSearch();
            // Results are ordered by rank, which is the order SaveQuickReplies stored them in.
            customSearch.Restriction = customSearch.TableInfo.AssociateId.Equal(SoContext.CurrentPrincipal.AssociateId);
            customSearch.OrderBy.Add(customSearch.TableInfo.Rank);

            //get the quick replies matching the search
            QuickReplyRows QuickReplyRows = QuickReplyRows.GetFromCustomSearch(customSearch);

            foreach (QuickReplyRow row in QuickReplyRows)
            {
                //make client quick reply
                QuickReply quickReply =
                     new QuickReply
                     {
                         QuickReplyId = row.QuickReplyId,
                         Name = row.Name,
                         HtmlBody = row.HtmlBody,
                     };

                //add the result
                quickReplyList.Add(quickReply);
            }

            return quickReplyList.ToArray();
        }
    }
}
