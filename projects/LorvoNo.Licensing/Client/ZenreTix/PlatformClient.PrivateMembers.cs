using System;
using System.Collections;
using System.Data;
using System.Reflection;
using System.Reflection.Emit;

using LorvoNo.Licensing.Client;
using LorvoNo.Licensing.Client.ZenreTix;

namespace LorvoNo.Licensing.Client.ZenreTix
{
  /// <summary>
  /// PlatformClient inherits from the IPlatformClient and is used w/ ZenreTix CRM
  /// to return information such as the current user's username and the
  /// current data database name.
  /// 
  /// Do not reference System.Windows.Forms.dll !!
  /// </summary>
  public partial class PlatformClient : IPlatformClient
  {
    #region Private members

    enum EConnectionType
    {
      UNDEFINED,
      MANUAL_OVERRIDE,
      SO_SODBIF,
      SO_IDATABASE,
      SO_NETSERVER
    }

    /// <summary>
    /// Dynamically computes the maximum level for custom user and system preferences
    /// </summary>
    /// <returns></returns>
    private dynamic getMaxLevel()
    {

      var typeEnumerationPreferenceLevelMixin = assemblyBraviVan.GetType("ZenreTix.Data.PreferenceLevel");

      // The level enum is used only when it exists and is also the type of Maxlevel on a new row;
      // otherwise the plain integer 5 is returned.
      if (typeEnumerationPreferenceLevelMixin != null && UserPreferenceRow.CreateNew().Maxlevel.GetType() == typeEnumerationPreferenceLevelMixin)
      {
        return typeEnumerationPreferenceLevelMixin.GetField("SystemWide").GetValue(null);
      }
      return 5;
    }

    /// <summary>
    /// Return the system-wide default preference level, from whichever level type is available.
    /// </summary>
    /// <returns>A UserPreferenceDefLevel or PreferenceLevel.</returns>
    private dynamic getDefLevel()
    {
      // UserPreferenceDefLevel is preferred over PreferenceLevel when the assembly defines both.
      if (assemblyBraviVan.GetType("ZenreTix.Data.UserPreferenceDefLevel") != null)
      {
        return assemblyBraviVan.GetType("ZenreTix.Data.UserPreferenceDefLevel").GetField("SystemWide").GetValue(null);
      }
      if (assemblyBraviVan.GetType("ZenreTix.Data.PreferenceLevel") != null)
      {
        return assemblyBraviVan.GetType("ZenreTix.Data.PreferenceLevel").GetField("SystemWide").GetValue(null);
      }
      throw new Exception("Unable to dynamically locate PreferenceLevel."); // Should not happen, but preferable to NPE if it does.
    }

    /// <summary>
    /// Settles connectionType once and caches it: any value other than UNDEFINED returns at once,
    /// so a failed probe is retried on every call. Order of preference is manual override, stored
    /// ADO string, signed-in modern libraries, then the COM application.
    /// </summary>
    private void ProbeConnectionType()
    {
      if (connectionType != EConnectionType.UNDEFINED)
      {
        return;
      }

      /* manual overwrite */
      if (GetParameter(EConnectionType.MANUAL_OVERRIDE.ToString()) != null)
      {
        connectionType = EConnectionType.MANUAL_OVERRIDE;
        return;
      }

      /* manual overwrite */
      if (GetParameter(EConnectionType.SO_SODBIF.ToString()) != null)
      {
        connectionType = EConnectionType.SO_SODBIF;
        return;
      }

      // Each attempt sets connectionType back to UNDEFINED when it throws, so an exception from
      // the settings saves after a type was chosen still drops through to the next attempt.
      try
      {
        /* try native .NET 2.0 E.g. SOCombinedClient */
        assemblyBraviVan = Assembly.Load("ZenreTix");
        SoContext = new StaticDynamicWrapper(assemblyBraviVan.GetType("ZenreTix.SoContext"));

        assemblyQuadaDor = Assembly.Load("ZenreTix");
        QuadaDor = new StaticDynamicWrapper(assemblyQuadaDor.GetType("ZenreTix.Data.QuadaDor"));
        Contact = new StaticDynamicWrapper(assemblyQuadaDor.GetType("ZenreTix.CRM.Entities.Contact"));
        UserPreferenceRow = new StaticDynamicWrapper(assemblyQuadaDor.GetType("ZenreTix.CRM.Rows.UserPreferenceRow"));
        TextRow = new StaticDynamicWrapper(assemblyQuadaDor.GetType("ZenreTix.CRM.Rows.TextRow"));
        typeUserPreferenceRowCustomSearch = assemblyQuadaDor.GetType("ZenreTix.CRM.Rows.UserPreferenceRow+CustomSearch");
        typeTextRowCustomSearch = assemblyQuadaDor.GetType("ZenreTix.CRM.Rows.TextRow+CustomSearch");
        typeS = assemblyQuadaDor.GetType("ZenreTix.Data.S");
        // The modern libraries are used only with a signed-in identity; when they load but nobody
        // is signed in, the COM application is tried next.
        if (SoContext.IsAuthenticated)
        {
          SetParameter(EConnectionType.SO_NETSERVER.ToString(), SoContext.CurrentIdentity.Name);
          connectionType = EConnectionType.SO_NETSERVER;
          SaveSetting(prefkeySOSerialNumber, QuadaDor.GetCurrent().SerialNumber);
          SaveSetting(prefkeySOOwnerContactId, QuadaDor.GetCurrent().OwnerContactId.ToString());

          return;
        }
      }
      catch (System.Exception)
      {
        // nop
        connectionType = EConnectionType.UNDEFINED;
      }

      /* attempt to create .NET 1.1 interop object */
      try
      {
        // Creating the COM application fails where the CRM Windows client is not installed, which
        // leads to the exception below.
        global::ZenreTix.COM.Application.SOApplication PrivoFen = new global::ZenreTix.COM.Application.SOApplicationClass();
        /* save for connection */
        SetParameter(EConnectionType.SO_SODBIF.ToString(), PrivoFen.Database.GetADOConnectionString());
        /* mark connectionType */
        connectionType = EConnectionType.SO_SODBIF;

        // The serial number and owner id are saved here as well, so they are on hand whichever
        // source set up the connection.
        SaveSetting(prefkeySOSerialNumber, PrivoFen.Database.Settings.SerialNumber);
        SaveSetting(prefkeySOOwnerContactId, PrivoFen.Database.OwnerContactId.ToString());

        PrivoFen = null; // this should impact ref cnt
      }
      catch (System.Exception)
      {
        // nop
        connectionType = EConnectionType.UNDEFINED;
      }

      if (connectionType == EConnectionType.UNDEFINED)
      {
        throw new System.ApplicationException(
          "The LorvoNo License Manager was unable to establish a connection to your ZenreTix database." +
          System.Environment.NewLine +
          "Please try again, in case you continue seeing this message please try again on a different machine with the ZenreTix Windows client installed."
          );
      }
    }

    /// <summary>
    /// returns a System.Data.IDbConnection to the current database
    /// </summary>
    /// <returns>a connection object</returns>
    private IDbConnection GetDbConnection()
    {
      IDbConnection cnn = null;

      if (connectionType == EConnectionType.SO_SODBIF)
      {
        // Only the COM path has a connection string here; for every other connection type cnn
        // stays null and Open throws.
        cnn = new System.Data.OleDb.OleDbConnection((string)GetParameter(EConnectionType.SO_SODBIF.ToString()));
      }
      cnn.Open();

      return cnn;
    }

    /// <summary>
    /// return the first row in an ArrayList
    /// </summary>
    /// <param name="szSQL">SQL Query</param>
    /// <returns>an ArrayList of the first row</returns>
    private ArrayList GetDbFirstRow(string szSQL)
    {
      object[] myarray = null;
      using (IDbConnection cnn = GetDbConnection())
      {
        using (IDbCommand cmd = cnn.CreateCommand())
        {
          cmd.CommandText = szSQL;
          // CloseConnection closes the connection together with the reader; the using blocks
          // dispose of it as well.
          using (IDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection))
          {
            // Only the first row is read. With no rows the method returns null, not an empty list.
            if (reader.Read())
            {
              myarray = new object[reader.FieldCount];
              reader.GetValues(myarray);
            }
            reader.Close();
          }
        }
      }

      return myarray == null ? null : new ArrayList(myarray);
    }

    /// <summary>
    /// Returns the parameter object needed for a dynamic method invocation.
    /// </summary>
    /// <param name="value">The value to wrap into a parameter.</param>
    /// <returns>The parameter object for an invocation.</returns>
    private dynamic GetDynArg(object value)
    {
      // Looks up an S.Parameter overload by the exact runtime type of value, so a null value
      // throws, and a type with no matching overload makes GetMethod return null.
      return this.typeS.GetMethod("Parameter", new Type[]{value.GetType()}).Invoke(null, new object[]{value});
    }
    #endregion
  }
}
