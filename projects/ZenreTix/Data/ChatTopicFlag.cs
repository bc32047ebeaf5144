/*
 * Bit flags built by shifting one left, giving 1 through 64, so any mix combines with OR; for
 * example, PopupAlert | EmailAlert is 3.
 */
using System;

namespace ZenreTix.Data
{
    [Flags]
    public enum ChatTopicFlag
    {
        None = 0,
        PopupAlert = 1 << 0,
        EmailAlert = 1 << 1,
        CollectConsent = 1 << 2,
        UseCustomQueueMessage = 1 << 3,
        WidgetSizeLarge = 1 << 4,
        OfflineCollectConsent = 1 << 5,
        UseQueueOfflineForm = 1 << 6,
    }
}
