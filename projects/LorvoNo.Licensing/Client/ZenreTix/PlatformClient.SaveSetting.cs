/*
 * Stores a named setting under a fixed section, compressing the value first and then picking a
 * storage route from the detected connection type. The override route hands the pair to
 * SetParameter. The other two routes find or create a preference row for section and key, marked
 * with the value "text", then find or create a text row owned by that preference's id and write
 * the compressed value into it. The preference must exist before the text row, since the text
 * row's owner id comes from it. One route uses runtime-loaded row types through dynamic calls, the
 * other raw SQL.
 */
using System;
using System.Data;
using System.Reflection;
using System.Collections;
using LorvoNo.Licensing.Data;

namespace LorvoNo.Licensing.Client.ZenreTix
{
    public partial class PlatformClient : IPlatformClient
    {
        public void SaveSetting( string key, string value )
        {
            // The value is compressed before branching, so every route stores the compressed form
            // rather than the caller's text.
            value = DataStatics.CompressText( value );
            // Need to detect data layer connection or webservice connection.
            ProbeConnectionType();
            
            // connectionType is only meaningful after ProbeConnectionType has run, which is why
            // the probe comes first.
            if ( connectionType == EConnectionType.MANUAL_OVERRIDE )
            {
                // No preference or text rows are involved here; the key and compressed value go
                // straight to SetParameter.
                SetParameter( key, value );
            }
            else if ( connectionType == EConnectionType.SO_NETSERVER )
            {
                // The search type comes from a runtime Type and is used through dynamic, so member
                // names like RestrictionAnd and TableInfo are resolved at run time and a wrong
                // name fails only when this line runs.
                dynamic query = Activator.CreateInstance( typeUserPreferenceRowCustomSearch );

                // The five ANDed restrictions pick one preference by default level, max level,
                // owner 0, section and key.
                query.RestrictionAnd( query.TableInfo.Deflevel.Equal( GetDynArg( getDefLevel() ) ) );
                query.RestrictionAnd( query.TableInfo.Maxlevel.Equal( GetDynArg( getMaxLevel() ) ) );
                query.RestrictionAnd( query.TableInfo.OwnerId.Equal( GetDynArg( 0 ) ) );
                query.RestrictionAnd( query.TableInfo.Prefsection.Equal( GetDynArg( prefsection ) ) );
                query.RestrictionAnd( query.TableInfo.Prefkey.Equal( GetDynArg( key ) ) );

                dynamic queryResult = UserPreferenceRow.GetFromCustomSearch( query );
                // Both null and an unsaved new row are treated as no match.
                if ( queryResult == null || queryResult.IsNew ) // did not find a preference
                {
                    // The new row gets the same five values used in the search, so a later call
                    // with the same key finds it.
                    queryResult = UserPreferenceRow.CreateNew();
                    queryResult.SetDefaults();
                    queryResult.Deflevel = getDefLevel();
                    queryResult.Maxlevel = getMaxLevel();
                    queryResult.OwnerId = 0;
                    queryResult.Prefsection = prefsection;
                    queryResult.Prefkey = key;
                }
                // The preference only carries the marker "text". It is saved before the text
                // search because that search and any new text row use its UserpreferenceId as
                // owner.
                queryResult.Prefvalue = "text";
                queryResult.Save();

                // now that we have created / fetched a userpreference, we should save a corresponding text row
                dynamic textQuery = Activator.CreateInstance( typeTextRowCustomSearch );
                // A text row is matched by type 16 and by being owned by the preference just
                // saved.
                textQuery.RestrictionAnd( textQuery.TableInfo.Type.Equal( GetDynArg( 16 ) ) );
                textQuery.RestrictionAnd( textQuery.TableInfo.OwnerId.Equal( GetDynArg( queryResult.UserpreferenceId ) ) );

                dynamic textQueryResult = TextRow.GetFromCustomSearch( textQuery );
                if ( textQueryResult == null || textQueryResult.IsNew )
                {
                    textQueryResult = TextRow.CreateNew();
                    textQueryResult.SetDefaults();
                    // The type value is read by reflection from the LongPreference field of a type
                    // in the runtime-loaded assembly.
                    textQueryResult.Type = assemblyBraviVan.GetType( "ZenreTix.Data.TextType" ).GetField( "LongPreference" ).GetValue( null );
                    textQueryResult.OwnerId = queryResult.UserpreferenceId;
                }

                // The compressed value replaces any earlier text, whether the row was found or
                // just created.
                textQueryResult.Text = value;
                textQueryResult.Save();
            }
            else
            {
                // this is the sales pro way with direct database access...
                ArrayList firstRow = GetDbFirstRow( String.Format( "SELECT userpreference_id FROM USERPREFERENCE " +
                                                                   "WHERE deflevel = 2 AND maxlevel = 5 " +
                                                                   "AND owner_id = 0 AND prefsection = '{0}' " +
                                                                   "AND prefkey = '{1}'",
                                                                   EscapeSqlText( prefsection ), EscapeSqlText( key ) ) );

                // A non-null row means a matching preference exists, and its first column is the
                // preference id.
                if ( firstRow != null )
                {
                    // This looks for the text row of type 16 owned by that preference id.
                    ArrayList firstRowText = GetDbFirstRow( String.Format( "SELECT text_id FROM TEXT " +
                                                                           "WHERE type = 16 AND owner_id = {0}",
                                                                           ( int )firstRow[ 0 ] ) );

                    if ( firstRowText != null )
                    {
                        // The existing text row is overwritten by its text_id. Each command opens
                        // its own connection inside a using block.
                        using ( IDbConnection cnn = GetDbConnection() )
                        {
                            using ( IDbCommand cmd = cnn.CreateCommand() )
                            {
                                cmd.CommandText = String.Format( "UPDATE TEXT " +
                                                                 "SET text = '{0}' " +
                                                                 "WHERE text_id = {1}",
                                                                 EscapeSqlText( value ), ( int )firstRowText[ 0 ] );
                                cmd.ExecuteScalar();
                            }
                        }
                    }
                    else
                    {
                        // The preference exists but has no text row yet, so one is inserted with
                        // the preference id as owner.
                        using ( IDbConnection cnn = GetDbConnection() )
                        {
                            using ( IDbCommand cmd = cnn.CreateCommand() )
                            {
                                cmd.CommandText = String.Format( "INSERT INTO TEXT (type, owner_id, text) " +
                                                                 "VALUES (16, {0}, '{1}')",
                                                                 ( int )firstRow[ 0 ], EscapeSqlText( value ) );
                                cmd.ExecuteScalar();
                            }
                        }
                    }
                }
                else
                {
                    // With no preference row, the preference is inserted first and the id it
                    // returns becomes the owner of the new text row.
                    Int32 userPreferenceID = 0;
                    using ( IDbConnection cnn = GetDbConnection() )
                    {
                        using ( IDbCommand cmd = cnn.CreateCommand() )
                        {
                            cmd.CommandText = String.Format( "INSERT INTO USERPREFERENCE " +
                                                             "(deflevel, maxlevel, owner_id, " +
                                                             "prefsection, prefkey, prefvalue) " +
                                                             "VALUES (2, 5, 0, '{0}', '{1}', '{2}')",
                                                             EscapeSqlText( prefsection ), EscapeSqlText( key ), "text" );
                            // The scalar result of the insert is taken as the new preference id.
                            userPreferenceID = ( Int32 )cmd.ExecuteScalar();
                        }
                    }
                    using ( IDbConnection cnn = GetDbConnection() )
                    {
                        using ( IDbCommand cmd = cnn.CreateCommand() )
                        {
                            cmd.CommandText = String.Format( "INSERT INTO TEXT (type, owner_id, text) " +
                                                             "VALUES (16, {0}, '{1}')",
                                                             userPreferenceID, EscapeSqlText( value ) );
                            cmd.ExecuteScalar();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, for example
        /// O'Hara becomes O''Hara. A null input is returned as null.
        /// </summary>
        private static string EscapeSqlText( string text )
        {
            return text == null ? null : text.Replace( "'", "''" );
        }
    }
}
