/*
 * Holds the settings chosen through NetServerCoreOptionsBuilder: the implicit identity supplier
 * types, whether NetServer log levels are used (on by default), the request and HTTP context items
 * accessor types, and the file access type, which defaults to disk access.
 */
using System;
using System.Collections.Generic;
using ZenreTix.Factory;
using ZenreTix.IO.Files;
using ZenreTix.Security;
using ZenreTix.Security.Principal;
using ZenreTix.WebApi;

namespace Microsoft.Extensions.DependencyInjection;

public class NetServerCoreOptions : INetServerCoreOptions
{
	internal static INetServerCoreOptions? GlobalOptions { get; set; }


	IList<Type> INetServerCoreOptions.TokenSuppliers => TokenSuppliers;

	public List<Type> TokenSuppliers { get; } = new();

	public bool UseNetServerLogLevels { get; set; } = true;

	internal Type? RequestItemsAccessorType { get; set; }

	internal Type? HttpContextItemsAccessorType { get; set; }


	internal Type FileAccess { get; set; } = typeof(DiskFileAccess);
}
