namespace Microsoft.Extensions.DependencyInjection;

using System;
using System.Collections.Generic;

/// <summary>
/// NetServer Core Options. This is used from 3000 Connect to check which server components that are included
/// </summary>
public interface INetServerCoreOptions
{
    /// <summary>
    /// List of access token supplies in NetServer Project
    /// </summary>
    IList<Type> TokenSuppliers { get; }
}
