/*
 * Returns the categorization model's training status by asking a new HugoAIHelper for it.
 */
using ZenreTix.CRM.Services.Implementation.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class CategorizationStatusResponseImplementation
    {
        public static CategorizationStatusResponse GetTrainingStatus()
        {
            var helper = new HugoAIHelper();
            return helper.GetMLModelStatus();
        }
    }
}
