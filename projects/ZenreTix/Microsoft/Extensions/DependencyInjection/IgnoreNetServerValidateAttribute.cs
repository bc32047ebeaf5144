/*
 * Marks a constructor parameter that ValidateNetServerTypes leaves out of its lifetime checks.
 */
using System;

namespace Microsoft.Extensions.DependencyInjection
{
    [AttributeUsage(AttributeTargets.Parameter)]
    public class IgnoreNetServerValidateAttribute : Attribute
    {
    }
}
