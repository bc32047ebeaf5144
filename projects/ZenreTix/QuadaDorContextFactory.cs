/*
 * Resolves which QuadaDorContext a call should use. GetCurrent checks factory start-up, then the
 * top of the override stack, then the optional resolver, then the principal's identifier, and
 * finally falls back to Default. GetDatabaseContext either returns a cached entry, blocking on its
 * event until initialization ends, or wins TryAdd and runs every initializer while the new context
 * is pushed as an override and marked as initializing on this flow. A failed initialization drops
 * the entry, records the exception, wakes waiters and rethrows. DatabaseContext scopes push on
 * construction and must be disposed in reverse order.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Claims;
using System.Threading;
using Microsoft.Extensions.Logging;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Security.Claims;
using ZenreTix.Security.Principal;
using Microsoft.Extensions.DependencyInjection;
using System.Collections.Generic;

namespace ZenreTix
{
	/// <summary>
	/// Caches one QuadaDorContext per identifier, case-insensitively, and keeps an async-local
	/// stack of overrides so a scope or an initializer can pin the current context without touching
	/// the principal.
	/// </summary>
	internal class QuadaDorContextFactory : IQuadaDorContextFactory
	{
		public const string DefaultContextIdentifier = "Default";
		/// <summary>
		/// Filled lazily by the ?? fallbacks below; concurrent first calls both go through
		/// GetDatabaseContext, which hands each the same cached entry.
		/// </summary>
		internal QuadaDorContext _defaultContext;
		readonly IContextResolver _contextResolver;
		readonly IEnumerable<IContextInitializer> _contextInitializers;
		readonly INSPrincipalAccessor _principalAccessor;
		/// <summary>
		/// Lets an initializer look up the context it is itself initializing without waiting on
		/// that entry's event, which is only set after the initializers return.
		/// </summary>
		readonly AsyncLocal<QuadaDorContext> _initializingContext = new();
		/// <summary>
		/// Keys compare case-insensitively, so "CUST1" and "cust1" share one entry. A thread that
		/// fetched an entry before its initialization failed holds its own tuple copy, so it learns
		/// of the failure from _initializationFailures after the event is set.
		/// </summary>
		internal readonly ConcurrentDictionary<string, (QuadaDorContext Context, ManualResetEventSlim ResetEvent, Exception InitializationException)> _contexts = new(StringComparer.OrdinalIgnoreCase);
		/// <summary>
		/// Each push or pop replaces Value with a new immutable stack, so overrides made in a child
		/// async flow never reach the parent flow.
		/// </summary>
		readonly AsyncLocal<ImmutableStack<QuadaDorContext>> _contextOverrides = new();
		/// <summary>
		/// Each context object is created once and added at most once, so Add cannot meet a
		/// duplicate key; weak keys let discarded contexts be collected.
		/// </summary>
		readonly ConditionalWeakTable<QuadaDorContext, Exception> _initializationFailures = new();

		public QuadaDorContextFactory(IServiceProvider serviceProvider, IEnumerable<IContextInitializer> contextInitializers, INSPrincipalAccessor principalAccessor)
		{
			// Null when no resolver is registered; every path that uses it checks for null first.
			_contextResolver = serviceProvider.GetService<IContextResolver>();
			_contextInitializers = contextInitializers;
			_principalAccessor = principalAccessor;
		}

		public string[] GetAllContextIdentifiers()
		{
			return _contexts.Keys.ToArray();
		}

		public QuadaDorContext GetDatabaseContext(string contextIdentifier)
		{
			if (string.IsNullOrEmpty(contextIdentifier))
				return GetCurrent();

			// Normalizing before both lookup and creation keeps the new context's
			// ContextIdentifier in one spelling.
			contextIdentifier = Normalize(contextIdentifier);

			if (TryGetDatabaseContext(contextIdentifier, out var context))
				return context;

			// TryAdd fails when another thread added the entry after the first lookup, so the
			// lookup is repeated.
			if (TryCreateDatabaseContext(contextIdentifier, out context))
				return context;

			if (TryGetDatabaseContext(contextIdentifier, out context))
				return context;

			// Reached only when the entry that beat this thread was removed again, by a failed
			// initialization or RemoveDatabaseContext, before the second lookup.
			throw new SoException("Failed to resolve database context " + contextIdentifier);
		}

		bool TryGetDatabaseContext(string contextIdentifier, out QuadaDorContext context)
		{
			if (_contexts.TryGetValue(contextIdentifier, out var item))
			{
				if (!ReferenceEquals(_initializingContext.Value, item.Context))
				{
					// Returns immediately for ready entries; otherwise blocks until the creator's
					// finally block sets the event.
					item.ResetEvent.Wait(); //Wait for initialization to complete
					if (item.InitializationException != null)
						throw item.InitializationException;
					if (_initializationFailures.TryGetValue(item.Context, out var initializationFailure))
						throw initializationFailure;
				}

				context = item.Context;
				return true;
			}
			context = null;
			return false;
		}

		bool TryCreateDatabaseContext(string contextIdentifier, out QuadaDorContext context)
		{
			// Built before TryAdd; if another thread wins, this container is dropped unused.
			var container = (Context: new QuadaDorContext(contextIdentifier), ResetEvent: new ManualResetEventSlim(false), InitializationException: (Exception)null);

			if (_contexts.TryAdd(contextIdentifier, container))
			{
				// Saved so that creating another context from inside an initializer restores the
				// outer marker afterwards.
				var previousInitializingContext = _initializingContext.Value;
				try
				{
					_initializingContext.Value = container.Context;
					// The push makes GetCurrent return the new context while initializers run.
					lock (_contextOverrides)
						_contextOverrides.Value = _contextOverrides.Value?.Push(container.Context) ?? ImmutableStack.Create(container.Context);

					InitializeContext(contextIdentifier);
				}
				catch (Exception ex)
				{
					container.InitializationException = ex;
					_initializationFailures.Add(container.Context, ex);
					// Removing the entry lets a later call retry creation from scratch.
					_contexts.TryRemove(contextIdentifier, out _);
					throw;
				}
				finally
				{
					// The pop runs on success and on failure, so the stack is restored. The event
					// is set last, after the entry is ready or removed.
					lock (_contextOverrides)
						_contextOverrides.Value = _contextOverrides.Value.Pop();
					_initializingContext.Value = previousInitializingContext;
					container.ResetEvent.Set();
				}
				context = container.Context;
				return true;
			}
			context = null;
			return false;
		}

		internal static string Normalize(string contextIdentifier)
		{
			contextIdentifier = contextIdentifier ?? ""; 
			// Identifiers starting with "Cust" in any case are lowercased and then passed through
			// FirstToUpper. Other identifiers pass unchanged, and null becomes "".
			if (contextIdentifier.StartsWith("Cust", StringComparison.OrdinalIgnoreCase))
				contextIdentifier = contextIdentifier.ToLowerInvariant().FirstToUpper();
			return contextIdentifier;
		}

		public QuadaDorContext GetCurrent()
		{
			// During class-factory start-up, principal, overrides and resolver are skipped and
			// Default is used.
			if (ClassFactoryState.Initializing)
				return _defaultContext ?? (_defaultContext = GetDatabaseContext(DefaultContextIdentifier));

			var user = _principalAccessor.User;

			lock (_contextOverrides)
			{
				// A null stack gives null here, which is not false, so a missing stack and an
				// empty stack both fall through.
				if (_contextOverrides.Value?.IsEmpty == false)
					return _contextOverrides.Value.Peek();
			}

			// Resolver claims are tried only when a principal exists; otherwise, or when they
			// fail, the resolver's ambient lookup runs.
			if (_contextResolver != null)
				if ((user != null && _contextResolver.TryResolveContextFromClaims(user.Identities, out var contextIdentifier)) || _contextResolver.TryResolveContext(out contextIdentifier))
					return GetDatabaseContext(contextIdentifier);

			var identifier = user?.GetContextIdentifier();
			if (!string.IsNullOrEmpty(identifier))
				return GetDatabaseContext(identifier);

			return _defaultContext ?? (_defaultContext = GetDatabaseContext(DefaultContextIdentifier));
		}

		public string GetCurrentContextIdentifier()
		{
			// Unlike GetCurrent, this reads SoContext.CurrentPrincipal, skips the resolver and
			// creates no context.
			if (ClassFactoryState.Initializing)
				return "";

			lock (_contextOverrides)
			{
				if (_contextOverrides.Value?.IsEmpty == false)
					return _contextOverrides.Value.Peek().ContextIdentifier;
			}

			var user = SoContext.CurrentPrincipal;
			if (user != null)
				return user.GetContextIdentifier();
			else
				return DefaultContextIdentifier;

		}

		public bool HasDatabaseContext(string contextIdentifier)
		{
			// Also true while the entry is still initializing.
			return _contexts.ContainsKey(contextIdentifier);
		}

		public bool RemoveDatabaseContext(string contextIdentifier)
		{
			return RemoveDatabaseContext(contextIdentifier, false);
		}

		public bool RemoveDatabaseContext(string contextIdentifier, bool forceDisconnect)
		{
			if (String.Equals(contextIdentifier, QuadaDorContextFactory.DefaultContextIdentifier, StringComparison.OrdinalIgnoreCase))
				throw new SoException("It is not permitted to remove default database context, need to DisconnectDatabase instead");

			// GetCurrent may create the Default context. If the identifier matches the current
			// context, that context is disconnected but stays cached.
			var currentContext = this.GetCurrent();
			if (String.Equals(currentContext.ContextIdentifier, contextIdentifier, StringComparison.OrdinalIgnoreCase))
			{
				currentContext.DisconnectDatabase();
				return true;
			}

			if (forceDisconnect)
			{
				// Only the forced path disconnects a non-current context; the other path just
				// drops the cache entry.
				if (_contexts.TryRemove(contextIdentifier, out var container))
				{
					container.Context.DisconnectDatabase();
					return true;
				}
				else
					return false;
			}
			else
				return _contexts.TryRemove(contextIdentifier, out _);
		}

		/// <summary>
		/// Used when querying CurrentPrincipal might cause an exception.
		/// </summary>
		public QuadaDorContext GetCurrentIgnoreUser()
		{
			// Skips the principal and the resolver, so only the overrides or Default can be
			// returned.
			lock (_contextOverrides)
			{
				if (_contextOverrides.Value?.IsEmpty == false)
					return _contextOverrides.Value.Peek();
			}
			return _defaultContext ?? (_defaultContext = GetDatabaseContext(DefaultContextIdentifier));
		}

		void InitializeContext(string contextIdentifier)
		{
			// Runs in registration order; the first exception stops the rest and propagates into
			// TryCreateDatabaseContext's catch.
			foreach (var contextInitializer in _contextInitializers)
				contextInitializer.InitializeContext(contextIdentifier);
		}

		public bool TryResolveContext(out string context, string ticket)
		{
			// An empty token string never reaches the resolver.
			if (string.IsNullOrEmpty(ticket))
			{
				context = null;
				return false;
			}

			return TryResolveContext(out context, ClaimsIdentityHelper.CreateTokenIdentity(ticket));
		}

		public bool TryResolveContext(out string context, params ClaimsIdentity[] identites)
		{
			return TryResolveContext(out context, (IEnumerable<ClaimsIdentity>)identites);
		}

		public bool TryResolveContext(out string context, IEnumerable<ClaimsIdentity> identites)
		{
			// Example: with current "Cust5", a resolved "cust5" logs nothing, while "Cust7" logs a
			// warning; both still return true. The Default comparison is case-sensitive.
			var currentContextIdentifier = GetCurrent().ContextIdentifier;
			if (_contextResolver != null && TryResolveContextFromContextResolver(out context, identites))
			{
				if (currentContextIdentifier != DefaultContextIdentifier && !string.Equals(currentContextIdentifier, context, StringComparison.InvariantCultureIgnoreCase))
					SoLogger.LogWarning<QuadaDorContext>($"{_contextResolver.GetType().Name} resolved context {context} is different from current context {currentContextIdentifier}.");
				return true;
			}
			context = null;
			return false;
		}

		private bool TryResolveContextFromContextResolver(out string context, IEnumerable<ClaimsIdentity> identites)
		{
			if (identites != null && identites.Any())
			{
				// With no identities, or when the claims fail, the resolver's ambient lookup
				// decides.
				if (_contextResolver.TryResolveContextFromClaims(identites, out context))
					return true;
			}

			return _contextResolver.TryResolveContext(out context);
		}

		public IDatabaseContext EnterDatabaseContext(string contextIdentifier) => new DatabaseContext(this, contextIdentifier);

		public class DatabaseContext : IDatabaseContext
		{
			readonly QuadaDorContextFactory _factory;
			public QuadaDorContext Context { get; private set; }

			/// <summary>
			/// Resolution happens before the push, so a throwing GetDatabaseContext leaves the
			/// stack unchanged.
			/// </summary>
			internal DatabaseContext(QuadaDorContextFactory factory, string contextIdentifier)
			{
				var context = factory.GetDatabaseContext(contextIdentifier);
				lock (factory._contextOverrides)
					factory._contextOverrides.Value = factory._contextOverrides.Value?.Push(context) ?? ImmutableStack.Create(context);
				Context = context;
				_factory = factory;
			}

			/// <summary>
			/// Pushes the given object as is, without looking it up or adding it to the cache.
			/// </summary>
			internal DatabaseContext(QuadaDorContextFactory factory, QuadaDorContext context)
			{
				lock (factory._contextOverrides)
					factory._contextOverrides.Value = factory._contextOverrides.Value?.Push(context) ?? ImmutableStack.Create(context);
				Context = context;
				_factory = factory;
			}

			public void Dispose()
			{
				QuadaDorContext poppedContext;
				lock (_factory._contextOverrides)
					_factory._contextOverrides.Value = _factory._contextOverrides.Value.Pop(out poppedContext);
				if (!ReferenceEquals(poppedContext, Context))
				{
					var expectedName = Context != null ? Context.ContextIdentifier : "NULL";
					var actualName = poppedContext != null ? poppedContext.ContextIdentifier : "NULL";
					throw new SoException("Unexpected context removed. Expected '" + expectedName + "', Actual '" + actualName + "'");
				}
			}
		}
	}
}
