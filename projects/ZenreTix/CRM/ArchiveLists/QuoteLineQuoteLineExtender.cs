/*
 * Makes the quote line table the primary table of a list and, depending on the features, nests a
 * quote alternative provider under the prefix alternative. TableToExtend returns one table info
 * created per instance, and SetJoin returns it without adding a join. Both constructors go through
 * InitProviders, and the parameterless one passes NormalGui.
 */
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    public class QuoteLineQuoteLineExtender : QuoteLineExtenderBase
    {
        private QuoteLineTableInfo _primaryTable = TablesInfo.GetQuoteLineTableInfo();

        public QuoteLineQuoteLineExtender()
            : base(QuoteLineExtenderBase.Features.NormalGui)
        {
            InitProviders(Features.NormalGui);
        }

        public QuoteLineQuoteLineExtender(ZenreTix.CRM.ArchiveLists.QuoteLineExtenderBase.Features features)
            : base(features)
        {
            InitProviders(features);
        }

        private void InitProviders(ZenreTix.CRM.ArchiveLists.QuoteLineExtenderBase.Features features)
        {
            // DeepForDocument takes precedence: the alternative provider then gets no features,
            // and the selection flags are not examined. With none of the four flags set, no
            // provider is added.
            if (features.HasFlag(Features.DeepForDocument))
            {
                AddAndInitializeExtensionProvider(new QuoteLineQuoteAlternativeExtender(QuoteExtenderBase.Features.None), "alternative", "");
            }
            else if (features.HasFlag(Features.Selection) || features.HasFlag(Features.Find) || features.HasFlag(Features.DynamicSelection))
            {
                // Each later check overwrites the earlier one instead of combining flags, so only
                // one survives, in the order Selection, Find, DynamicSelection. For example,
                // Selection|Find gives Find, and any set that contains DynamicSelection gives
                // DynamicSelection.
                ZenreTix.CRM.ArchiveLists.QuoteExtenderBase.Features deepFeature = ZenreTix.CRM.ArchiveLists.QuoteExtenderBase.Features.None;

                if (features.HasFlag(Features.Selection))
                    deepFeature = ZenreTix.CRM.ArchiveLists.QuoteExtenderBase.Features.Selection;

                if (features.HasFlag(Features.Find))
                    deepFeature = ZenreTix.CRM.ArchiveLists.QuoteExtenderBase.Features.Find;

                if (features.HasFlag(Features.DynamicSelection))
                    deepFeature = ZenreTix.CRM.ArchiveLists.QuoteExtenderBase.Features.DynamicSelection;

                AddAndInitializeExtensionProvider(new QuoteLineQuoteAlternativeExtender(deepFeature), "alternative", "");
            }
            
        }

        protected override QuoteLineTableInfo SetJoin()
        {
            return (QuoteLineTableInfo)TableToExtend;
        }

        public override TableInfo TableToExtend
        {
          get { return _primaryTable; }
        }
    }
}
