/*
 * Declares string names for licensed modules and their owner. Because the class is marked obsolete
 * with the error flag set, any reference to it fails to compile.
 */
using System;

namespace ZenreTix.License;

/// <summary>
/// Obsolete. Use <see cref="ZenreTix.License.SoLicenseNames">ZenreTix.License.SoLicenseNames</see> instead
/// </summary>
[Obsolete("Use ZenreTix.License.SoLicenseNames instead", true)]
public static class SoModuleLicenseNames
{
    public const string ModuleOwner = "ZenreTix";

    public const string Server = "server";
    public const string ExpanderKey = "expander-key";
    public const string Audience = "audience";
    public const string Collaboration = "collaboration";
    public const string Integration = "integration";
    public const string Demo = "demo";
    public const string Repstudio = "repstudio";
    public const string NotesMailLink = "notes-mail-link";
    public const string saint = "saint";
    public const string OnlineStandard = "OnlineStandard";
    public const string OnlineProfessional = "OnlineProfessional";
    public const string Area = "area";
    public const string Satellite = "sat";
    public const string Login = "client";
    public const string WinLogin = "winclient";
    public const string WebLogin = "webclient";
    public const string NetClient = "netclient";
    public const string RemoteTravel = "remote-travel";
    public const string SyncEngine = "sync-engine";
    public const string Pocket = "pocket";
    public const string ConfidentialAppointment = "visible-for";
    public const string Publish = "publish";
    public const string Travel = "travel";
    public const string ReporterStudio = "repstudio-user";
    /// <summary>
    /// Unlike the other members, this is a static field rather than a constant, so its value is
    /// read at run time and can be reassigned.
    /// </summary>
    public static string CreateExternalPerson = "admin-extern-user";
}
