/*
 * Marks a class as a batch task plugin registered under a name for IBatchTask. It carries the
 * settings that RegisterPlugin copies into a new definition row.
 */
using ZenreTix.Factory;
using System;

namespace ZenreTix.CRM.BatchProcessing
{
    [AttributeUsage(AttributeTargets.Class)]
    public class BatchTaskAttribute : PluginAttribute
    {
        /// <summary>
        /// These defaults apply when a plugin leaves a property unset: timeout 3600, start interval
        /// 1000, minimum sleep time 100, empty description.
        /// </summary>
        bool _isMultiPass = false;
        bool _manualCleanup = false;
        int _minimumSleepTime = 100;
        string _description = "";
        int _timeout = 3600;
        int _startInterval = 1000;

        public BatchTaskAttribute(string name): base(name, typeof(IBatchTask))
        { 

        }

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        public int Timeout
        {
            get { return _timeout; }
            set { _timeout = value; }
        }

        public bool IsMultiPass
        {
            get { return _isMultiPass; }
            set { _isMultiPass = value; }
        }

        public int StartInterval
        {
            get { return _startInterval; }
            set { _startInterval = value; }
        }

        public int MinimumSleepTime
        {
            get { return _minimumSleepTime; }
            set { _minimumSleepTime = value; }
        }

        public bool ManualCleanup
        {
            get { return _manualCleanup; }
            set { _manualCleanup = value; }
        }
    }
}
