/*
 * Looks up MX records and compares SPF policies over DNS. GetMXRecords stands alone. The SPF path
 * runs GetSPFRecords for raw TXT data, then GetSPFRecordsList to parse it through an hourly shared
 * cache, then GetSPFTree to expand includes. hasSPFRecord walks the target domain's items
 * breadth-first against that flattened source tree.
 */
using AngleSharp.Text;
using DnsClient;
using DnsClient.Protocol;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.Mail.Implementation.NetUtils
{
    public class DnsMx
    {
        public static string[] GetMXRecords(string domain, bool useExceptions = false)
        {
            try
            {
                domain = domain.Substring(domain.IndexOf('@') + 1);
                var lookupClient = new LookupClient();
                var mx = lookupClient.Query(domain, QueryType.MX, QueryClass.IN);
                return mx.Answers.MxRecords().Select(r => r.Exchange.Value).ToArray();
            }
            catch (DnsResponseException ex)
            {
                // A timeout always yields an empty array, even when useExceptions is true.
                if (ex.Code == DnsResponseCode.ConnectionTimeout || !useExceptions)
                {
                    return [];
                }
                throw;
            }
            catch (Exception)
            {
                if (!useExceptions)
                {
                    return [];
                }
                throw;
            }
        }

        /// <summary>
        /// Expiry time of the SPF cache, not the time of the last lookup; the default value makes
        /// the first call clear the cache.
        /// </summary>
        static DateTime s_lastSpfLookup = new DateTime();
        static readonly ConcurrentDictionary<string, string[]> s_spfRecords = new ConcurrentDictionary<string, string[]>();

        static string[] GetSPFRecords(string domain)
        {
            try
            {
                var lookupClient = new LookupClient();
                var result = lookupClient.Query(domain, QueryType.TXT, QueryClass.IN);
                // TXT strings of one record are joined, only "v=spf1" records are kept, and the
                // prefix and surrounding spaces are removed, so "v=spf1 include:example.com ~all"
                // becomes "include:example.com ~all".
                var spfLookup =
                    result.Answers.TxtRecords()
                            .Select(r => string.Join("", r.Text))
                            .Where(t => t.StartsWith("v=spf1"))
                            .Select(t => t.Remove(0, "v=spf1".Length).StripLeadingTrailingSpaces())
                            .ToArray();

                return spfLookup;
            }
            catch (DnsResponseException ex)
            {
                if (ex.Code == DnsResponseCode.ConnectionTimeout)
                    return [];
                else
                    throw;
            }
            catch (Exception)
            {
                throw;
            }

        }
        /**
         * Value => host name, address or domain
         * Type => include, redirect, A ...
         */
        public class SPFItem
        {
            public string Type;
            public string Value;
        }
        static IEnumerable<SPFItem> GetSPFRecordsList(string domain)
        {
            // Once the expiry passes, the whole cache is emptied and the next expiry is set one
            // hour ahead.
            if (DateTime.UtcNow > s_lastSpfLookup)
            {
                s_lastSpfLookup = DateTime.UtcNow.AddMinutes(60);
                s_spfRecords.Clear();
            }

            var spfItems = s_spfRecords.GetOrAdd(domain, _ => GetSPFRecords(domain));

            var itemList = new List<SPFItem>();
            foreach (var item in spfItems)
            {
                var records = item.Split(' ');
                foreach (var record in records)
                {
                    // A term splits on ':' first, then on '='. "+include:example.com" gives Type
                    // "include"; "redirect=example.com" gives Type "redirect". "~all" splits into
                    // one part and is dropped, and so is a term that yields more than two parts.
                    var spf = record.Split(':');
                    if (spf.Length == 2)
                    {
                        itemList.Add(new SPFItem { Type = spf[0].TrimStart('+'), Value = spf[1] });
                    }
                    else
                    {
                        spf = record.Split('=');
                        if (spf.Length == 2)
                        {
                            itemList.Add(new SPFItem { Type = spf[0].TrimStart('+'), Value = spf[1] });
                        }
                    }
                }
            }
            return itemList.ToArray();
        }

        static IEnumerable<SPFItem> GetSPFTree(string domain)
        {
            var returnValue = new List<SPFItem>();

            var spfRecords = GetSPFRecordsList(domain);

            var queue = new Queue<SPFItem>();
            foreach (var item in spfRecords)
            {
                queue.Enqueue(item);
            }
            var maxLoopCount = 0;
            // Breadth-first flattening: every item is kept, and include or redirect values add
            // their own items to the queue.
            while (queue.Count > 0)
            {
                var item = queue.Dequeue();
                returnValue.Add(item);
                if (item.Type == "include" || item.Type == "redirect")
                {
                    // Expansion continues while maxLoopCount is 0 through 10, so at most 11 child
                    // domains are fetched.
                    if (maxLoopCount <= 10)
                    {
                        var childSpfRecords = GetSPFRecordsList(item.Value);
                        maxLoopCount++;
                        foreach (var child in childSpfRecords)
                        {
                            queue.Enqueue(child);
                        }
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Returns true when any item reachable from targetDomain has the same Value as an item in
        /// sourceSpf's tree.
        /// </summary>
        public static bool hasSPFRecord(string sourceSpf, string targetDomain)
        {
            var sourceSpfItems = GetSPFTree(sourceSpf);
            var targetSpfItems = GetSPFRecordsList(targetDomain);

            var queue = new Queue<SPFItem>();
            foreach (var item in targetSpfItems)
            {
                queue.Enqueue(item);
            }

            var maxLoopCount = 0;
            while (queue.Count > 0)
            {
                var record = queue.Dequeue();

                // A value that contains an SPF macro cannot be compared literally and counts as a
                // match.
                if (!string.IsNullOrEmpty(record.Value) && record.Value.Contains("%{"))
                    return true;

                if (sourceSpfItems.Any(s => s.Value == record.Value))
                {
                    return true;
                }
                if (record.Type == "include" || record.Type == "redirect")
                {
                    // Once more than 100 child domains have been expanded, the result is true
                    // rather than false.
                    if (maxLoopCount > 100)
                        return true; //-- Assume that it can be sent
                    var childSpfRecords = GetSPFRecordsList(record.Value);
                    maxLoopCount++;
                    foreach (var child in childSpfRecords)
                    {
                        queue.Enqueue(child);
                    }
                }

            }
            return false;
        }
    }
}
