/*
 * Persists connection configuration in .NET isolated storage scoped to the current user, domain
 * and assembly. Each connection key gets one directory, and each field gets one text file named
 * after its field key. Every public method first checks that the store can be opened, then opens
 * it again for the real work. Password-typed fields pass through the Encrypt and Decrypt string
 * extensions on the way in and out, and all other values are stored as given.
 */
namespace ZenreTix.ErpSync.ConnectorWS
{
    using System;
    using System.IO;
    using System.IO.IsolatedStorage;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Cryptography;
    using ZenreTix.CRM;

    [ConfigDataStore("IsolatedStorage", int.MaxValue)]
    public class IsolatedStorageConfigDataStore : IConfigDataStore
    {
        public void DeleteData(string key)
        {
            CheckIsolatedStorage();
            using (IsolatedStorageFile iso = IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Domain | IsolatedStorageScope.Assembly, null, null))
            {
                string connectionKey = key;
                // A key with no directory means there is nothing to delete, so the call returns
                // quietly.
                if (!iso.GetDirectoryNames("*.*").Any(d => d == connectionKey))
                    return;
                // The files are removed first because DeleteDirectory only deletes an empty
                // directory.
                foreach (string file in iso.GetFileNames(connectionKey + "/*.*"))
                    iso.DeleteFile(connectionKey + "/" + file);
                iso.DeleteDirectory(connectionKey);
            }
        }

        public void SaveData(string key, Dictionary<string, FieldMetadataTypeInfo> members, Dictionary<string, string> data)
        {
            CheckIsolatedStorage();
            using (IsolatedStorageFile iso = IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Domain | IsolatedStorageScope.Assembly, null, null))
            {
                string connectionKey = key;
                if (!iso.GetDirectoryNames("*.*").Any(d => d == connectionKey))
                    iso.CreateDirectory(key);
                // Existing files are cleared so that a field absent from data leaves no stale
                // value behind, and so that CreateNew below never meets an existing file.
                foreach (string file in iso.GetFileNames(connectionKey + "/*.*"))
                    iso.DeleteFile(connectionKey + "/" + file);

                foreach (var kvp in data)
                {
                    FieldMetadataTypeInfo type;
                    // Every key in data must be a declared field; an undeclared key throws and
                    // stops the save at that key.
                    if (!members.TryGetValue(kvp.Key, out type))
                        throw new Exception(string.Format("Cannot store undeclared data value '{0}'", kvp.Key));

                    StreamWriter sw = new StreamWriter(new IsolatedStorageFileStream(connectionKey + "/" + kvp.Key + ".txt", FileMode.CreateNew));
                    // Only Password fields are encrypted, and their file holds the Base64 text
                    // that Encrypt returns.
                    sw.Write(type == FieldMetadataTypeInfo.Password ? kvp.Value.Encrypt() : kvp.Value);
                    sw.Close();
                }
            }
        }

        public void LoadData(string key, Dictionary<string, FieldMetadataTypeInfo> members, Dictionary<string, string> data)
        {
            CheckIsolatedStorage();
            using (IsolatedStorageFile iso = IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Domain | IsolatedStorageScope.Assembly, null, null))
            {
                string connectionKey = key;
                // Loading a key that was never saved is an error here, not an empty result.
                if (!iso.GetDirectoryNames("*.*").Any(d => d == connectionKey))
                    throw new Exception(string.Format("No data found for connection key '{0}'", key));

                foreach (var kvp in members)
                {
                    // Every declared member must have a file, because a missing file makes
                    // FileMode.Open throw. The members passed in must therefore match the field
                    // set used when saving.
                    StreamReader sr = new StreamReader(new IsolatedStorageFileStream(connectionKey + "/" + kvp.Key + ".txt", FileMode.Open));
                    var t = sr.ReadToEnd();
                    sr.Close();
                    if (kvp.Value == FieldMetadataTypeInfo.Password)
                    {
                        t = t.Decrypt();
                    }
                    // Values are written into the caller's dictionary, overwriting any entry with
                    // the same key.
                    data[kvp.Key] = t;
                }
            }
        }

        void CheckIsolatedStorage()
        {
            try
            {
                // Opening and at once disposing the store is only an access test. Any failure is
                // rethrown as a FileLoadException with the user profile folder as its file name
                // and the original error kept as the inner exception.
                using (IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Domain | IsolatedStorageScope.Assembly, null, null)) { }
            }
            catch (Exception error)
            {
                throw new FileLoadException("Could not access isolated storage.  Check that application identity has read+write access to the folder 'c:\\users\\<user>\\Local Settings\\App Data\\IsolatedStorage'.", Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), error);
            }
        }
    }
}
