/*
 * Stores and reads configuration XML in binary object rows, one row per application, instance,
 * element name and element type, each found by a key string that subclasses build. Saving cleans
 * the XML, writes it as UTF-8 into the row's blob and puts a hash of the text in ExtraInfo.
 * Reading recomputes that hash and deletes any row whose hash is missing or differs. GetRow is the
 * shared lookup for both directions, and it filters on the key and on the shared MIME type, which
 * EraseElements also uses when it deletes by key prefix.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.DCF.Configuration
{
    public abstract class DbBlobConfigurationBase : ConfigurationProviderBase, IConfigurationSaver
    {
        /// <summary>
        /// MIME type stamped on every saved row and required by the lookups in GetRow and
        /// EraseElements, so rows with another type are never read or erased here.
        /// </summary>
        protected static string _boMimeType = "text/xml";

        protected DbBlobConfigurationBase()
        {
        }

        public abstract void SetRawElementConfiguration(string application, string instance, string elementName, string elementType, string configXML);

        /// <summary>
        /// Written to the row's Description only when non-empty; otherwise the row keeps whatever
        /// description it already has.
        /// </summary>
        private string _blobDescription = string.Empty;

        protected string BlobDescription
        {
            get { return _blobDescription; }
            set { _blobDescription = value; }
        }

        /// <summary>
        /// Returns null when no row exists for the key or when the stored text fails its hash
        /// check; in that case the row is also deleted.
        /// </summary>
        protected override string InnerGetRawElementConfiguration(string application, string instance, string elementName, string elementType)
        {
            BinaryObjectRow row = GetRow(application, instance, elementName, elementType);
            if (!row.IsNew)
            {
                StreamReader sr = new StreamReader(row.BinaryData, new UTF8Encoding());
                string theConfig = sr.ReadToEnd();
                sr.Close();

                bool configIsGood = false;
                int hashCode;
                // ExtraInfo holds the hash written by InnerSetRawElementConfiguration; a blank or
                // non-numeric value fails TryParse and is treated like a mismatch.
                if (Int32.TryParse(row.ExtraInfo, out hashCode))
                {
                    if (theConfig.GetHashCode() != hashCode)
                    {
                        SoLogger.LogWarning<DbBlobConfigurationBase>(
                            "Hash code of cached configuration does not match" +
                            $"The {elementType} {elementName} cached in the database (row id {row.BinaryObjectId}) does not have a valid hash code and will be deleted");
                    }
                    else
                    {
                        configIsGood = true;
                    }
                }
                else
                {
                    SoLogger.LogWarning<DbBlobConfigurationBase>(
                        "Hash code of cached configuration does not match" +
                        $"The {elementType} {elementName} cached in the database (row id {row.BinaryObjectId}) does not have a valid hash code and will be deleted");
                }

                if (!configIsGood)
                {
                    row.Delete();
                    return null;
                }
                else
                    return SetProviderMark(theConfig, this);
            }

            return null;
        }

        public override List<KeyValuePair<string, string>> ListConfigurationElements(string application, string instance)
        {
            // The key is built with empty name and type, then the trailing characters spanning two
            // separators are dropped (two characters with the default ";"), which leaves the
            // application and instance prefix; the SQL LIKE wildcard % is appended to it.
            string longKey = GetKeyString(application, instance, "", "");
            longKey = longKey.Substring(0, longKey.Length - KeyElementSeparator.Length * 2) + "%";

            List<KeyValuePair<string, string>> ret = new List<KeyValuePair<string, string>>();

            Select select = S.NewSelect();
            BinaryObjectTableInfo table = TablesInfo.GetBinaryObjectTableInfo();

            select.ReturnFields.Add(table.ConceptualType);
            select.IsDistinct = true;

            select.Restriction = table.ConceptualType.Like(S.Parameter(longKey));

            using (QueryExecutionHelper helper = new QueryExecutionHelper(select))
            {
                while (helper.Reader.Read())
                {
                    // Only the first separator character is used to split; the last two parts are
                    // taken as name and type, and keys with fewer than three parts are skipped.
                    string[] vals = helper.Reader.GetString(0).Split(KeyElementSeparator[0]);
                    if (vals.Length >= 3)
                    {
                        string elementName = vals[vals.Length - 2];
                        string elementType = vals[vals.Length - 1];

                        // Stored keys are lowercased by the provider, so each part is rebuilt with
                        // its first letter upper and the rest lower, e.g. "grid" becomes "Grid"; a
                        // one-character or empty part is just uppercased.
                        if (elementName.Length > 1)
                        {
                            elementName = elementName.Substring(0, 1).ToUpperInvariant() + elementName.Substring(1).ToLowerInvariant();
                        }
                        else
                        {
                            elementName = elementName.ToUpperInvariant();
                        }

                        if (elementType.Length > 1)
                        {
                            elementType = elementType.Substring(0, 1).ToUpperInvariant() + elementType.Substring(1).ToLowerInvariant();
                        }
                        else
                        {
                            elementType = elementType.ToUpperInvariant();
                        }


                        ret.Add(new KeyValuePair<string, string>(elementName, elementType));
                    }
                }
            }

            return ret;
        }

        protected void InnerSetRawElementConfiguration(string application, string instance, string elementName, string elementType, string configXML)
        {
            BinaryObjectRow row = GetRow(application, instance, elementName, elementType);

            using (row.BeginIgnoreSentryCheck())
            {
                row.ConceptualType = GetKeyString(application, instance, elementName, elementType);

                if (configXML == null)
                {
                    row.Delete();
                }
                else
                {
                    // Clean with ConfigurationSaverHelper
                    string config = ConfigurationSaverHelper.CleanRawElementConfiguration(configXML);

                    // A fresh stream replaces the one GetRow attached, so no bytes from the
                    // previous value remain when the new text is shorter.
                    row.BinaryData = new MemoryStream();
                    StreamWriter sw = new StreamWriter(row.BinaryData, new UTF8Encoding());
                    sw.Write(config);
                    // Flush puts the encoded bytes into the stream before Save reads it; the
                    // writer is closed only after Save.
                    sw.Flush();

                    // On the next read this value is compared with string.GetHashCode of the
                    // decoded text, and any difference deletes the row.
                    row.ExtraInfo =
                        config.GetHashCode().ToString(); // Store a hash code of the config in the row for comparison later

                    row.MimeType = _boMimeType;

                    if (!string.IsNullOrEmpty(_blobDescription))
                        row.Description = _blobDescription;

                    row.OriginalSize = ((uint)config.Length);
                    row.Save();

                    sw.Close(); // This will also close underying stream
                }
            }
        }

        /// <summary>
        /// Deletes every row whose key starts with the given key string and has the shared MIME
        /// type, so a shorter key can match several elements.
        /// </summary>
        public virtual void EraseElements(string application, string instance, string elementName, string elementType)
        {
            string keystr = GetKeyString(application, instance, elementName, elementType);

            Select select = S.NewSelect();

            BinaryObjectTableInfo table = TablesInfo.GetBinaryObjectTableInfo();
            select.Restriction = table.ConceptualType.Like(S.Parameter(keystr + "%")).And(table.MimeType.Equal(S.Parameter(_boMimeType)));
            select.ReturnFields.Add(table.BinaryObjectId);

            // Ids are collected first, and the deletes are sent as one batch only after the reader
            // is closed, because the same command runs both.
            BatchSave batch = new BatchSave();
            using (SoConnection conn = ConnectionFactory.GetConnection())
            {
                conn.Open();

                using (SoCommand command = conn.CreateCommand())
                {
                    command.SqlCommand = select;

                    SoDataReader rdr = command.ExecuteReader();

                    while (rdr.Read())
                    {
                        Delete delete = S.NewDelete();

                        delete.SetPrimaryKey(table.BinaryObjectId);
                        delete.SetPrimaryKeyValue(S.Parameter(rdr.GetInt32(table.BinaryObjectId)));

                        batch.Add(delete);
                    }

                    rdr.Close();

                    command.SqlCommand = batch;
                    command.ExecuteNonQuery();
                }
            }
        }

        protected virtual BinaryObjectRow GetRow(string application, string instance, string name, string type)
        {
            string keystr = GetKeyString(application, instance, name, type);

            BinaryObjectRow.CustomSearch search = new BinaryObjectRow.CustomSearch();

            // The key goes into LIKE without added wildcards, so it is matched against the stored
            // key as a whole string.
            search.Restriction = search.TableInfo.ConceptualType.Like(S.Parameter(keystr)).And(search.TableInfo.MimeType.Equal(S.Parameter(_boMimeType)));

            BinaryObjectRow row = BinaryObjectRow.GetFromCustomSearch(search);

            using (row.BeginIgnoreSentryCheck())
            {
                // If we have a new row, need to specify column used to store blobs
                if (row.BinaryData == null)
                    row.BinaryData = new MemoryStream();

                return row;
            }
        }

        protected abstract string GetKeyString(string application, string instance, string elementName, string elementType);

        /// <summary>
        /// Subclasses may override this; the trimming in ListConfigurationElements uses its full
        /// length.
        /// </summary>
        protected virtual string KeyElementSeparator => ";";
    }
}
