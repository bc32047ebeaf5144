/*
 * Declares a feature toggle for selections of chats, forms and mailings, overriding only the
 * metadata, so its default state is inherited from FeatureToggleBase.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class SelectionsOfChatsFormsMailings : FeatureToggleBase
    {
        public override string Description
        {
            get
            {
                return "Enables selection of Chats, Forms, and Mailing";
            }
        }
        public override string Developer => "Nils Otto";

        public override DateTime Created => new DateTime(2021, 10, 11);
    }

}
