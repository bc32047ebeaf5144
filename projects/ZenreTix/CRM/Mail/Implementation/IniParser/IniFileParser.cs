using System;
using System.IO;
using ZenreTix.CRM.Mail.Implementation.IniParser.Models;

namespace ZenreTix.CRM.Mail.Implementation.IniParser
{
    /// <summary>
    /// Reads INI text: "[Section]" lines open a section, "key=value" lines add a key to it, and lines starting with
    /// ';' or '#' are comments. Keys before the first section are left out.
    /// </summary>
    public class IniFileParser
    {
        public IniData ReadData(TextReader reader)
        {
            var data = new IniData();
            Section current = null;
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                var text = line.Trim();
                if (text.Length == 0 || text[0] == ';' || text[0] == '#')
                    continue;

                if (text[0] == '[' && text.EndsWith("]", StringComparison.Ordinal))
                {
                    current = new Section(text.Substring(1, text.Length - 2).Trim());
                    data.Sections.Add(current);
                    continue;
                }

                var separator = text.IndexOf('=');
                if (current == null || separator <= 0)
                    continue;

                current.Keys[text.Substring(0, separator).Trim()] = text.Substring(separator + 1).Trim();
            }
            return data;
        }
    }
}
