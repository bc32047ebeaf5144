/*
 * Before an insert or update is generated, takes the first field being set that is a soundex
 * source and computes a metaphone key from its value. The key is written into the table's soundex
 * target column on both the working command and the original. The base class is given the insert
 * and update SQL types. A DisableAutoUpdate scope, held per async flow, skips all of this.
 */
using System;
using System.Threading;
using ZenreTix.Data.SQL;

namespace ZenreTix.Data.Private
{
    // WE3-10201
    internal sealed class SoundexUpdater : SimpleQueryUpdaterBase
    {
        private static readonly AsyncLocal<bool> _disableAutoUpdate = new AsyncLocal<bool>();

        /// <summary>
        /// Dispose sets the flag to false instead of restoring its earlier value, so nested scopes
        /// end together.
        /// </summary>
        internal sealed class DisableUpdate : IDisposable
        {
            internal DisableUpdate()
                => DisableAutoUpdateOnCurrentThread = true;

            public void Dispose()
                => DisableAutoUpdateOnCurrentThread = false;
        }

        private static bool DisableAutoUpdateOnCurrentThread
        {
            get => _disableAutoUpdate.Value;
            set => _disableAutoUpdate.Value = value;

        }

        internal static DisableUpdate DisableAutoUpdate()
        {
            return new DisableUpdate();
        }

        public SoundexUpdater() : base(SqlType.IsInsert, SqlType.IsUpdate)
        {
        }

        protected override void OnBeforeGenerate(PrivateSave orgCmd, PrivateSave cmd)
        {
            // While disabled, soundex target columns are not set by this updater.
            if (DisableAutoUpdateOnCurrentThread)
                return;

            // This works like sender.SentryCheckEnabled = false but setter is Internal
            using (orgCmd.BeginIgnoreSentryCheck())
            using (cmd.BeginIgnoreSentryCheck())
            {
                // Entries are cast to FieldInfo keys; a key of any other type makes the cast
                // throw.
                ArgumentParameterCollection fieldValues = cmd.InternalFieldValuePairs;
                foreach (System.Collections.DictionaryEntry entry in fieldValues)
                {
                    FieldInfo sourceField = (FieldInfo)entry.Key;
                    // A field with a null definition is treated as not a source.
                    if (sourceField.Definition?.IsSoundexSource ?? false)
                    {
                        FieldInfo soundexField = null;
                        // The first column flagged as a soundex target wins.
                        foreach (FieldInfo column in sourceField.Parent.All)
                        {
                            if (column.Definition?.IsSoundexTarget ?? false)
                            {
                                soundexField = column;
                                break;
                            }
                        }

                        // The value must be a Parameter, or the cast throws; a null value is read
                        // as an empty string. The key is limited to the target column's length.
                        var soundEx = CRM.Globalization.Metaphone.GetMetaphone(Convert.ToString(((Parameter)entry.Value).Value), soundexField.Definition.Length);

                        // The key is set in the field-value pairs and through UpdateField on both
                        // commands. The break right after stops the enumeration of the collection
                        // just changed, so only one source field per command is used.
                        fieldValues[soundexField] = S.Parameter(soundEx);
                        cmd.UpdateField(soundexField, S.Parameter(soundEx));
                        orgCmd.UpdateField(soundexField, S.Parameter(soundEx));

                        break;
                    }
                }
            }
        }
    }
}
