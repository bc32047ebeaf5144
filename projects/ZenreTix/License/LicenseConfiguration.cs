namespace ZenreTix.License;

/// <summary>
/// Configuration object for Licensing.
/// </summary>
public class LicenseConfiguration
{
    /// <summary>
    /// The configuration section name that this object binds to.
    /// </summary>
    public const string SectionName = "License";

    public string LicenseUrl { get; set; }
}
