/*
 * Describes one named entry of an archive list: its internal name, display text and tooltip,
 * whether it is optional, and whether it is shown by default. DefaultShow ties the last two
 * together, because a mandatory entry always reports true. Static helpers turn arrays or lists of
 * entries into name arrays or name-keyed dictionaries. A predicate can decide which entries are
 * kept. Clone makes an independent copy of the settings.
 */
using System;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
    public class ArchiveEntityInfo : ICloneable
    {
        /// <summary>
        /// Readable values for the isOptional constructor argument: Mandatory is false and Optional
        /// is true, so new ArchiveEntityInfo(n, d, Optional) makes an optional entry.
        /// </summary>
        public const bool Mandatory = false;
        public const bool Optional = true;

        private string _displayName;
        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; }
        }

        private string _displayTooltip = string.Empty;
        public string DisplayTooltip
        {
            get { return _displayTooltip; }
            set { _displayTooltip = value; }
        }

        private string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private bool _isOptional = false;
        public bool IsOptional
        {
            get { return _isOptional; }
            set { _isOptional = value; }
        }

        private bool _defaultShow = false;
        public bool DefaultShow
        {
            // Mandatory entries ignore the stored flag and always report true. Only optional
            // entries return what was set, so setting DefaultShow on a mandatory entry has no
            // visible effect until IsOptional becomes true.
            get { return _isOptional ? _defaultShow : true; }
            set { _defaultShow = value; }
        }

        public ArchiveEntityInfo() { }

        public ArchiveEntityInfo(string name, string displayName, bool isOptional)
        {
            _name = name;
            _displayName = displayName;
            _isOptional = isOptional;
        }

        /// <summary>
        /// Builds a short debug form: an optional entry named Phone with DefaultShow false gives
        /// "Phone(O:F)", while a mandatory one gives "Phone (M)" with no show flag.
        /// </summary>
        public override string ToString()
        {
            return _name + (_isOptional ? "(O:" + (_defaultShow ? "T" : "F") + ")" : " (M)");
        }

        public static string[] ToNameArray(params ArchiveEntityInfo[] entityInfos)
        {
            string[] names = new string[entityInfos.Length];
            for (int i = 0; i < entityInfos.Length; i++)
                names[i] = entityInfos[i].Name;
            return names;
        }

        /// <summary>
        /// Keeps the input order and includes only entries for which condition returns true. The
        /// list is sized for every entry, but the returned array can be shorter than the input,
        /// down to empty.
        /// </summary>
        public static string[] ToNameArray(Predicate<ArchiveEntityInfo> condition, params ArchiveEntityInfo[] entityInfos)
        {
            List<string> names = new List<string>(entityInfos.Length);
            for (int i = 0; i < entityInfos.Length; i++)
                if (condition(entityInfos[i]))
                    names.Add(entityInfos[i].Name);
            return names.ToArray();
        }

        public static string[] ToNameArray(List<ArchiveEntityInfo> entityInfos)
        {
            string[] names = new string[entityInfos.Count];
            for (int i = 0; i < entityInfos.Count; i++)
                names[i] = entityInfos[i].Name;
            return names;
        }

        public static string[] ToNameArray(Predicate<ArchiveEntityInfo> condition, List<ArchiveEntityInfo> entityInfos)
        {
            List<string> names = new List<string>(entityInfos.Count);
            for (int i = 0; i < entityInfos.Count; i++)
                if (condition(entityInfos[i]))
                    names.Add(entityInfos[i].Name);
            return names.ToArray();
        }

        /// <summary>
        /// Keys each entry by Name using a case-insensitive invariant comparer, so "Phone" and
        /// "PHONE" address the same key. The filtered overloads pass their predicate on to
        /// CollectionOps.
        /// </summary>
        public static Dictionary<string, ArchiveEntityInfo> ToNameDictionary(params ArchiveEntityInfo[] entityInfos)
        {
            return CollectionOps.CreateDictionaryFromArray<string, ArchiveEntityInfo>(entityInfos, new CollectionOps.GetKeyFromValueItem<string, ArchiveEntityInfo>(delegate(ArchiveEntityInfo item) { return item.Name; }), StringComparer.InvariantCultureIgnoreCase);
        }

        public static Dictionary<string, ArchiveEntityInfo> ToNameDictionary(Predicate<ArchiveEntityInfo> condition, params ArchiveEntityInfo[] entityInfos)
        {
            return CollectionOps.CreateDictionaryFromArray<string, ArchiveEntityInfo>(entityInfos, new CollectionOps.GetKeyFromValueItem<string, ArchiveEntityInfo>(delegate(ArchiveEntityInfo item) { return item.Name; }), StringComparer.InvariantCultureIgnoreCase, condition);
        }

        public static Dictionary<string, ArchiveEntityInfo> ToNameDictionary(List<ArchiveEntityInfo> entityInfos)
        {
            return CollectionOps.CreateDictionaryFromCollection<string, ArchiveEntityInfo>(entityInfos, new CollectionOps.GetKeyFromValueItem<string, ArchiveEntityInfo>(delegate(ArchiveEntityInfo item) { return item.Name; }), StringComparer.InvariantCultureIgnoreCase);
        }

        public static Dictionary<string, ArchiveEntityInfo> ToNameDictionary(Predicate<ArchiveEntityInfo> condition, List<ArchiveEntityInfo> entityInfos)
        {
            return CollectionOps.CreateDictionaryFromCollection<string, ArchiveEntityInfo>(entityInfos, new CollectionOps.GetKeyFromValueItem<string, ArchiveEntityInfo>(delegate(ArchiveEntityInfo item) { return item.Name; }), StringComparer.InvariantCultureIgnoreCase, condition);
        }

        #region ICloneable Members

        /// <summary>
        /// Reads DefaultShow through its getter, so cloning a mandatory entry stores true as the
        /// copy's flag. That copy keeps showing by default even if it is later made optional, while
        /// the original would report its own stored value.
        /// </summary>
        public object Clone()
        {
            return new ArchiveEntityInfo(_name, _displayName, _isOptional) { DefaultShow = this.DefaultShow, DisplayTooltip = this.DisplayTooltip };
        }

        #endregion
    }
}
