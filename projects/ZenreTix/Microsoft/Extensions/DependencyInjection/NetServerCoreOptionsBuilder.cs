/*
 * Collects core NetServer choices through chained calls, each of which writes into one
 * NetServerCoreOptions instance and returns the builder. Constructing a builder also publishes its
 * options as NetServerCoreOptions.GlobalOptions, so the most recently constructed builder's
 * options are the global ones. Only adding an identity supplier touches the service collection;
 * the other calls just record types.
 */
using ZenreTix.Factory;
using ZenreTix.IO.Files;
using ZenreTix.Security;
using ZenreTix.Security.Principal;
using ZenreTix.WebApi;

namespace Microsoft.Extensions.DependencyInjection;

public class NetServerCoreOptionsBuilder
{
	readonly IServiceCollection _serviceCollection;
	readonly NetServerCoreOptions _options;

	public NetServerCoreOptions Options
	{
		get { return _options; }
	}


	public NetServerCoreOptionsBuilder(IServiceCollection serviceCollection)
		: this(serviceCollection, new())
	{ }


	public NetServerCoreOptionsBuilder(IServiceCollection serviceCollection, NetServerCoreOptions options)
	{
		_serviceCollection = serviceCollection;
		_options = options;

		// The global slot is overwritten on each construction. Later calls on this builder still
		// change the global settings, because the same options object is shared.
		NetServerCoreOptions.GlobalOptions = options;
	}


	public NetServerCoreOptionsBuilder AddImplicitIdentitySupplier<TTokenSuplier>() where TTokenSuplier : class, IImplicitIdentitySupplier
	{
		// Adding the same supplier type twice lists it twice and registers it twice as a
		// singleton.
		_options.TokenSuppliers.Add(typeof(TTokenSuplier));
		_serviceCollection.AddSingleton<TTokenSuplier>();

		return this;
	}


	public NetServerCoreOptionsBuilder UseOnPremAD()
	{
		AddImplicitIdentitySupplier<CurrentWindowsIdentitySupplier>();

		return this;
	}


	public NetServerCoreOptionsBuilder UseNetServerLogLevels(bool useNetServerLogLevels)
	{
		_options.UseNetServerLogLevels = useNetServerLogLevels;

		return this;
	}


	public NetServerCoreOptionsBuilder UseRequestItemsAccessor<TRequestItemsAccessor>() where TRequestItemsAccessor : SoRequestItemsAccessorBase
	{
		_options.RequestItemsAccessorType = typeof(TRequestItemsAccessor);

		return this;
	}


	public NetServerCoreOptionsBuilder UseHttpContextItemsAccessor<T>() where T : class, ISoHttpContextItemsAccessor
	{
		_options.HttpContextItemsAccessorType = typeof(T);

		return this;
	}


	/// <summary>
	/// The file access type to register: disk access unless UseFileAccess picked another.
	/// </summary>
	internal Type FileAccess => _options.FileAccess;

	public NetServerCoreOptionsBuilder UseFileAccess<T>() where T : IFileAccess
	{
		_options.FileAccess = typeof(T);

		return this;
	}
}
