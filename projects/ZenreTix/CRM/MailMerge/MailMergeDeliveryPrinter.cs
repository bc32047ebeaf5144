/*
 * Collects each merged document stream in a list and reports how many it holds, while
 * DeliverQueuedItems sends nothing. The constructor reports printing as unsupported through
 * AppendError as soon as this delivery is created.
 */
using System.Collections.Generic;
using System.IO;

namespace ZenreTix.CRM.MailMerge
{
    class MailMergeDeliveryPrinter : MailMergeDeliveryBase
    {
        int _docCount = 0;
        List<Stream> _documents = new List<Stream>();

        public MailMergeDeliveryPrinter(MailMergeData data, MailMergeProgress progress) 
            :base(data, progress)
        {
            AppendError("Printing documents is not yet supported");
        }

        public override bool QueueItem(int associateId, int contactId, int personId, Stream stream)
        {
            _docCount++;
            _documents.Add(stream);
            return true;
        }

        public override void DeliverQueuedItems()
        {

        }

        public override int QueuedItemCount
        {
            get
            {
                return _documents.Count;
            }
        }
    }
}
