/*
 * Passes ticket data to HugoAIHelper, either one ticket's categorization item to get a category
 * guess or a selection's training items to train the model.
 */
using ZenreTix.CRM.AI;
using ZenreTix.CRM.Services.Implementation.Util;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class CategoryGuessImplementation
    {
        public static int GuessCategory(int ticketId)
        {
            // The request item is built from the ticket id, and the helper's int result is
            // returned unchanged.
            var categorizationItem = ClassFactory.Create<CategoryGuessing>().GetCategorizationRequestItem(ticketId);
            var helper = new HugoAIHelper();
            return helper.GuessCategory(categorizationItem);
        }

        public static string TrainCategoryGuesser(int selectionId, int maxItems, int maxTextLength)
        {
            // Items are fetched with the given item and text-length limits. The helper's error text is
            // returned.
            var items = ClassFactory.Create<CategoryGuessing>().GetCategorizationTrainingItems(selectionId, maxItems, maxTextLength);
            var helper = new HugoAIHelper();
            var err = helper.TrainMLModel(items);

            return err;
        }
    }
}
