using System;
using System.Collections.Generic;

using ZenreTix.Data.SQL;


namespace ZenreTix.Data.Private
{
	/// <summary>
	/// It is possible to write values with trailing spaces into the database and read them back, but
	/// SQL comparison can for some conditions ignore trailing whitespace (SQL92 section 8.2, table 5) so we
	/// cannot really trust it. We have therefore chosen to just silently trim whitespace off the back of
	/// everything that is written to the database.
	/// </summary>
	sealed class StringTrimmerUpdater : SimpleQueryUpdaterBase
	{
		/// <summary>
		/// Trimming is applied only to inserts and updates; deletes and selects carry no written
		/// text values.
		/// </summary>
		public StringTrimmerUpdater() : base(SqlType.IsInsert, SqlType.IsUpdate) { }


		protected override void OnBeforeGenerate(PrivateSave orgCmd, PrivateSave cmd)
		{
			using (orgCmd.BeginIgnoreSentryCheck())
			using (cmd.BeginIgnoreSentryCheck())
			{
				foreach (System.Collections.DictionaryEntry entry in cmd.InternalFieldValuePairs)
				{
					FieldInfo fieldInfo = (FieldInfo)entry.Key;

					Dictionary.SoField def = fieldInfo.Definition;
					if ((def?.DoNotTrimTrailingWhitespace ?? false) == false &&
						fieldInfo.DataType == FieldDataType.VarChar)
					{
						Parameter paramValue = (Parameter)entry.Value;
						if (paramValue.Value != DBNull.Value)
						{
							string origValue = (string)paramValue.Value;
							// Only space, tab, CR and LF are trimmed, and only at the end; leading
							// whitespace and other characters stay, e.g. "abc \r\n" becomes "abc".
							string modifiedValue = origValue.TrimEnd(' ', '\t', '\r', '\n');
							if (modifiedValue != origValue)
							{
								// Trim trailing whitespaces from the value stored into the database
								paramValue.Value = modifiedValue;

								// Trim trailing whitespaces from the command values
								cmd.UpdateField(fieldInfo, S.Parameter(modifiedValue));
								// The original command is updated too, so the in-memory values
								// match what is stored.
								orgCmd.UpdateField(fieldInfo, S.Parameter(modifiedValue));    // Trim also in memory
							}
						}
					}
				}
			}
		}
	}
}
