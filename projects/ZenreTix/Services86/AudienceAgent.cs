namespace ZenreTix.Services86;

/// <summary>
/// ZenreTix WCF Service - AudienceAgent
/// 
/// Contains methods to manage client dialogs, and their configuration. A client
/// dialog is a way of defining the way e-mail and voice communications
/// systems integrate with ZenreTix. There are generally two dialogs: the dialog
/// enabling calls to and from telephones and the dialog enabling mail to be sent
/// and received. Clients vary widely in the quality and completeness of their integration
/// with ZenreTix, and also in the configurability of this integration.
/// <br />
/// Generally, a client dialog is made up of three things: a layout, a media stream,
/// and a database.
/// <list type="bullet">
/// <item>
/// The media stream (MediaStream) describes the communications stream used by the communications
/// system. For telephone systems, this will be one or more serial ports; for e-mail
/// systems, this is one or more outlook databases. Generally, media streams hardly
/// ever need to be changed by the system integrator. The default media streams can
/// be examined using the "Installation Manager".
/// </item>
/// <item>
/// The database is the ZenreTix database that the client dialog runs against. In
/// small offices, there will usually be only one database. In larger offices, users
/// are distributed to a variety of small databases while the management runs a large
/// aggregated database of all activity in the company. The default databases can
/// be examined using the "Installation Manager". The principles under which databases
/// are distributed in the company is beyond the scope of this integrator's guide.
/// </item>
/// <item>
/// The layout describes a set of (soft) typing rules; and (if applicable) screen pop-up
/// instructions that describe how the communications system should behave. There are
/// a number of available layouts (the Standard Views in the introductory example),
/// and functions in this interface allow the configuration of these layouts.
/// </item>
/// </list>
/// </summary>
public class AudienceAgent : AgentBase<CRM.Services.IAudienceAgent>, IAudienceAgent
{
    #region Member methods

    /// <summary>
    /// Create a new AudienceLayoutEntity with default values.
    /// </summary>
    /// <returns>
    /// Default AudienceLayoutEntity.
    /// </returns>
    public AudienceLayoutEntity CreateDefaultAudienceLayoutEntity ()
    {
        // The default values come from the inner agent; this method only converts the entity.
        return Converters.AudienceLayoutEntityConverter.ToServices86 ( InnerAgent.CreateDefaultAudienceLayoutEntity () );
    }

    /// <summary>
    /// Saves an AudienceLayoutEntity. Save a completely new AudienceLayoutEntity or
    /// change one that already exist. Setting the <tt>AudienceLayoutEntity.Id</tt> = 0 will always create
    /// a new entity in the database.
    /// </summary>
    /// <param name="audienceLayoutEntity">a AudienceLayoutEntity object</param>
    /// <returns>
    /// Saved AudienceLayoutEntity.
    /// </returns>
    public AudienceLayoutEntity SaveAudienceLayoutEntity ( AudienceLayoutEntity audienceLayoutEntity )
    {
        // The entity makes a full round trip: it is converted in, saved by the inner agent, and
        // the saved entity is converted back. Callers should use the returned object, which may
        // hold values set during the save, such as a new Id.
        return Converters.AudienceLayoutEntityConverter.ToServices86 ( InnerAgent.SaveAudienceLayoutEntity ( Converters.AudienceLayoutEntityConverter.FromServices86 ( audienceLayoutEntity ) ) );
    }

    /// <summary>
    /// Deletes an AudienceLayoutEntity.
    /// </summary>
    /// <param name="audienceLayoutEntityId">AudienceLayoutEntity.Id</param>
    public void DeleteAudienceLayoutEntity ( int audienceLayoutEntityId )
    {
        // Deletion is by id only, and no result is returned.
        InnerAgent.DeleteAudienceLayoutEntity ( audienceLayoutEntityId );
    }

    /// <summary>
    /// Save a config parameter on an AudienceLayout. If the audienceConfigParameter.Id = 0
    /// a new AudienceConfigParameter will be saved on an AudienceLayoutEntity, otherwise
    /// an already existing config parameter is changed.
    /// </summary>
    /// <param name="layoutName">The name of an AudienceLayoutEntity</param>
    /// <param name="configParameter">An AudienceConfigParameter object</param>
    /// <returns>
    /// An AudienceConfigParameter object.
    /// </returns>
    public AudienceConfigParameter SaveConfigParameter ( string layoutName , AudienceConfigParameter configParameter )
    {
        // The layout is addressed by name, not by id. Per the summary, an Id of 0 inserts a new
        // parameter; any other value updates the existing one.
        return Converters.AudienceConfigParameterConverter.ToServices86 ( InnerAgent.SaveConfigParameter ( layoutName, Converters.AudienceConfigParameterConverter.FromServices86 ( configParameter ) ) );
    }

    /// <summary>
    /// Get value for specific ConfigParameter on a specific AudienceLayout.
    /// </summary>
    /// <param name="layoutName">The name of an AudienceLayout</param>
    /// <param name="parameterName">The name of the ConfigParameter</param>
    /// <returns>
    ///   a configparameter value
    /// </returns>
    public string GetConfigParameterValue ( string layoutName , string parameterName )
    {
        // Returns the raw string value. Use GetConfigParameter when the whole converted object is
        // needed.
        return InnerAgent.GetConfigParameterValue ( layoutName, parameterName );
    }

    /// <summary>
    /// Get a specific AudienceConfigParameter from a specific AudienceLayout.
    /// </summary>
    /// <param name="layoutName">The unique name of an AudienceLayout</param>
    /// <param name="parameterName">The name of the ConfigParameter</param>
    /// <returns>
    /// An AudienceConfigParameter object.
    /// </returns>
    public AudienceConfigParameter GetConfigParameter ( string layoutName , string parameterName )
    {
        return Converters.AudienceConfigParameterConverter.ToServices86 ( InnerAgent.GetConfigParameter ( layoutName, parameterName ) );
    }

    /// <summary>
    /// Delete a ConfigParameter on a specific audiencelayout.
    /// </summary>
    /// <param name="layoutName">The name of an audiencelayout</param>
    /// <param name="parameterName">The name of the ConfigParameter</param>
    public void DeleteConfigParameter ( string layoutName , string parameterName )
    {
        InnerAgent.DeleteConfigParameter ( layoutName, parameterName );
    }

    /// <summary>
    /// Get a specific AudienceConfigParameter from the AudienceLayout which is associated with
    /// the logged-in person (PersonId).
    /// </summary>
    /// <param name="parameterName">ConfigParameter name</param>
    /// <returns>
    /// Matching AudienceConfigParameter from the persons AudienceLayout, that arent associated with the UI
    /// </returns>
    public AudienceConfigParameter GetMyConfigParameter ( string parameterName )
    {
        // The layout is the one tied to the logged-in person, so the result depends on the
        // caller's identity and not on any argument.
        return Converters.AudienceConfigParameterConverter.ToServices86 ( InnerAgent.GetMyConfigParameter ( parameterName ) );
    }

    /// <summary>
    /// Get a specific ConfigParameter value from the AudienceLayout which is associated with
    /// the logged-in person (PersonId).
    /// </summary>
    /// <param name="parameterName">Name of the ConfigParameter you want.</param>
    /// <returns>
    ///   A configparameter value from the persons AudienceLayout, that arent associated with the UI
    /// </returns>
    public string GetMyConfigParameterValue ( string parameterName )
    {
        return InnerAgent.GetMyConfigParameterValue ( parameterName );
    }

    /// <summary>
    /// Get a specific ConfigParameter value from the AudienceLayout which is associated with
    /// the parameter personId.
    /// </summary>
    /// <param name="parameterName">Name of the ConfigParameter you want.</param>
    /// <param name="personId">The id of the person which can be chosen by this login given the list of configparameters</param>
    /// <returns>
    ///   A configparameter value from the persons AudienceLayout, that arent associated with the UI
    /// </returns>
    public string GetConfigParameterValueOnPerson ( string parameterName , int personId )
    {
        // Same as GetMyConfigParameterValue, but for an explicit person id instead of the
        // logged-in person.
        return InnerAgent.GetConfigParameterValueOnPerson ( parameterName, personId );
    }

    /// <summary>
    /// Get a specific AudienceConfigParameter from the AudienceLayout which is associated with
    /// the parameter personId.
    /// </summary>
    /// <param name="parameterName">Name of the ConfigParameter you want.</param>
    /// <param name="personId">The id of the person which can be chosen by this login given the list of configparameters</param>
    /// <returns>
    /// Matching AudienceConfigParameter from the persons AudienceLayout, that arent associated with the UI
    /// </returns>
    public AudienceConfigParameter GetConfigParameterOnPerson ( string parameterName , int personId )
    {
        return Converters.AudienceConfigParameterConverter.ToServices86 ( InnerAgent.GetConfigParameterOnPerson ( parameterName, personId ) );
    }

    /// <summary>
    /// Get all AudienceConfigParameters for a specific AudienceLayout.
    /// </summary>
    /// <param name="layoutName">The unique name of an AudienceLayout.</param>
    /// <returns>
    /// Array of AudienceConfigParameter objects.
    /// </returns>
    public AudienceConfigParameter[] GetConfigParametersByLayoutName ( string layoutName )
    {
        // Converts the whole array. Whether an unknown layout name gives an empty array or null is
        // up to the inner agent and the converter.
        return Converters.AudienceConfigParameterConverter.ToServices86 ( InnerAgent.GetConfigParametersByLayoutName ( layoutName ) );
    }

    /// <summary>
    /// Get all AudienceConfigParameters for the AudienceLayout that the logged
    /// in person uses.
    /// </summary>
    /// <returns>
    /// Array of AudienceConfigParameter objects.
    /// </returns>
    public AudienceConfigParameter[] GetMyConfigParameters ()
    {
        return Converters.AudienceConfigParameterConverter.ToServices86 ( InnerAgent.GetMyConfigParameters () );
    }

    /// <summary>
    /// Get all AudienceConfigParameters for the AudienceLayout that a specified
    /// person uses.
    /// </summary>
    /// <param name="personId">The primary key of a person in ZenreTix database.</param>
    /// <returns>
    /// Array of AudienceConfigParameter objects.
    /// </returns>
    public AudienceConfigParameter[] GetConfigParametersOnPerson ( int personId )
    {
        return Converters.AudienceConfigParameterConverter.ToServices86 ( InnerAgent.GetConfigParametersOnPerson ( personId ) );
    }

    /// <summary>
    /// Get a specific AudienceLayoutEntity. 
    /// </summary>
    /// <param name="audienceLayoutEntityId">The Id of the AudienceLayout</param>
    /// <returns>
    /// AudienceLayoutEntity.
    /// </returns>
    public AudienceLayoutEntity GetAudienceLayoutEntity ( int audienceLayoutEntityId )
    {
        // Looks up the layout by id; GetAudienceLayoutByName looks it up by name.
        return Converters.AudienceLayoutEntityConverter.ToServices86 ( InnerAgent.GetAudienceLayoutEntity ( audienceLayoutEntityId ) );
    }

    /// <summary>
    /// Get an AudienceLayoutEntity by Name. 
    /// </summary>
    /// <param name="layoutName">The Name of the AudienceLayout</param>
    /// <returns>
    /// AudienceLayoutEntity.
    /// </returns>
    public AudienceLayoutEntity GetAudienceLayoutByName ( string layoutName )
    {
        return Converters.AudienceLayoutEntityConverter.ToServices86 ( InnerAgent.GetAudienceLayoutByName ( layoutName ) );
    }

    /// <summary>
    /// Get the AudienceLayout that the logged-in person uses.
    /// </summary>
    /// <returns>
    /// AudienceLayoutEntity.
    /// </returns>
    public AudienceLayoutEntity GetMyAudienceLayout ()
    {
        return Converters.AudienceLayoutEntityConverter.ToServices86 ( InnerAgent.GetMyAudienceLayout () );
    }

    /// <summary>
    /// Get the AudienceLayout that a specified person uses.
    /// </summary>
    /// <param name="personId">The primary key of a person in ZenreTix database.</param>
    /// <returns>
    /// AudienceLayoutEntity.
    /// </returns>
    public AudienceLayoutEntity GetAudienceLayoutOnPerson ( int personId )
    {
        return Converters.AudienceLayoutEntityConverter.ToServices86 ( InnerAgent.GetAudienceLayoutOnPerson ( personId ) );
    }

    /// <summary>
    /// Get the default image on an audiencelayout object.
    /// </summary>
    /// <param name="layoutName">The name of an AudienceLayoutEntity.</param>
    /// <returns>A project image.</returns>
    public System.Drawing.Image GetDefaultProjectImage ( string layoutName )
    {
        // Images are System.Drawing objects passed straight through, with no converter. The caller
        // takes over the returned image, which holds GDI+ resources and can be disposed.
        return InnerAgent.GetDefaultProjectImage ( layoutName );
    }

    /// <summary>
    /// Set the default project image. Only avaible to users with admin rights.
    /// </summary>
    /// <param name="layoutName">The name of an AudienceLayout.</param>
    /// <param name="image">An image to set as default project image.</param>
    public void SetDefaultProjectImage ( string layoutName , System.Drawing.Image image )
    {
        // The image is handed to the inner agent as is. Per the summary, only admin users may call
        // this, and that rule is enforced below this layer, not here.
        InnerAgent.SetDefaultProjectImage ( layoutName, image );
    }

    /// <summary>
    /// Set the default person image. Only avaible to users with admin rights.
    /// </summary>
    /// <param name="layoutName">The name of an AudienceLayout.</param>
    /// <param name="image">An image to set as default person image.</param>
    public void SetDefaultPersonImage ( string layoutName , System.Drawing.Image image )
    {
        InnerAgent.SetDefaultPersonImage ( layoutName, image );
    }

    /// <summary>
    /// Get the default person image on an audiencelayout object.
    /// </summary>
    /// <param name="layoutName">The name of an AudienceLayoutEntity.</param>
    /// <returns>A person image.</returns>
    public System.Drawing.Image GetDefaultPersonImage ( string layoutName )
    {
        return InnerAgent.GetDefaultPersonImage ( layoutName );
    }

    /// <summary>
    /// Set the default country flag. Only avaible to users with admin rights.
    /// </summary>
    /// <param name="layoutName">The name of an AudienceLayout.</param>
    /// <param name="image">An image to set as default country flag.</param>
    public void SetDefaultCountryFlag ( string layoutName , System.Drawing.Image image )
    {
        // The same admin-only rule described for the other default-image setters applies here.
        InnerAgent.SetDefaultCountryFlag ( layoutName, image );
    }

    /// <summary>
    /// Get the default country flag on an audiencelayout object.
    /// </summary>
    /// <param name="layoutName">The name of an AudienceLayoutEntity.</param>
    /// <returns>A country flag image.</returns>
    public System.Drawing.Image GetDefaultCountryFlag ( string layoutName )
    {
        return InnerAgent.GetDefaultCountryFlag ( layoutName );
    }

    /// <summary>
    /// Get the logo image of a AudienceLayout.
    /// </summary>
    /// <param name="layoutName">Name of an AudienceLayout</param>
    /// <returns>An image.</returns>
    public System.Drawing.Image GetLogoImage ( string layoutName )
    {
        return InnerAgent.GetLogoImage ( layoutName );
    }

    /// <summary>
    /// Set the logo image for an AudienceLayout.
    /// </summary>
    /// <param name="layoutName">The name of the AudienceLayout</param>
    /// <param name="image">An image to set as the logo</param>
    public void SetLogoImage ( string layoutName , System.Drawing.Image image )
    {
        // Unlike the default-image setters, the summary states no admin restriction for the logo.
        InnerAgent.SetLogoImage ( layoutName, image );
    }

    #endregion
}
