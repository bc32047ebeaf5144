/*
 * Holds counters and an error text for one mail merge run, with the start time taken from the
 * local clock at construction. Only the two delivered-count setters take a lock on the instance,
 * since the mail delivery updates the mail count from send threads; the other properties are plain
 * fields.
 */
using System;

namespace ZenreTix.CRM.MailMerge
{
    class MailMergeProgress
    {
        DateTime _startTime;
        int _memberCount;
        int _queuedFinishedItemCount;
        int _deliveredItemCountMail;
        int _deliveredItemCountFax;
        int _skipCount;
        int _noDeliveryCount;
        string _error = String.Empty;

        public MailMergeProgress()
        {
            this._startTime = DateTime.Now;
        }

        public DateTime StartTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        public string Error
        {
            get { return _error; }
            set { _error = value; }
        }

        public int MemberCount
        {
            get { return _memberCount; }
            set { _memberCount = value; }
        }

        public int QueuedFinishedItemCount
        {
            get { return _queuedFinishedItemCount; }
            set { _queuedFinishedItemCount = value; }
        }

        public int DeliveredItemCountMail
        {
            get { return _deliveredItemCountMail; }
            set
            {
                // Locks on the progress object itself, so any other code that locks the same
                // instance is serialized with these writes.
                lock (this)
                {
                    _deliveredItemCountMail = value;
                }
            }
        }

        public int DeliveredItemCountFax
        {
            get { return _deliveredItemCountFax; }
            set 
            {
                lock (this)
                {
                    _deliveredItemCountFax = value; 
                }

            }
        }

        public int SkipCount
        {
            get { return _skipCount; }
            set { _skipCount = value; }
        }

        public int NoDeliveryCount
        {
            get { return _noDeliveryCount; }
            set { _noDeliveryCount = value; }
        }
    }
}
