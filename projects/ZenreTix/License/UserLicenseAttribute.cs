/*
 * Declares a marker attribute that carries no data and sets no usage restrictions.
 */
namespace ZenreTix.License;

using System;

public class UserLicenseAttribute : Attribute
{
    public UserLicenseAttribute()
    {
    }
}
