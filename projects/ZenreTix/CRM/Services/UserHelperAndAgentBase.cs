/*
 * Looks up module license links on a user by case-insensitive name, and gives agents a base class
 * that creates one inner agent of the same type on first use and disposes it. A lookup by
 * "owner.module" finds the license owner first, then the module under it. A miss at any step
 * returns null instead of throwing.
 */
using System;
using System.CodeDom.Compiler;
using System.Linq;
using ZenreTix;
using ZenreTix.Factory;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Services
{
	public static class UserHelper
	{
		public static LicenseOwner FromName(this LicenseOwner[] owners, string ownerName)
		  {
		      if (owners == null)
		        return null;
		      foreach (LicenseOwner owner in owners)
		      {
		        if (string.Compare(ownerName, owner.Name, true) == 0)
		          return owner;
		      }
		      return null;
		    }
		public static ModuleLicenseLink GetModuleLicenseLink(this User user, string fullName)
		  {
		      // Only the first two segments are used, so "a.b.c" looks up owner "a" and module
		      // "b".
		      if (!fullName.Contains('.'))
		        throw new SoException("The name of the module license needs to be formated like [module owner].[module name]", true);
		      string[] strArray = fullName.Split('.');
		      return user.GetModuleLicenseLink(strArray[0], strArray[1]);
		    }
		public static ModuleLicenseLink GetModuleLicenseLink(this User user, string ownerName, string moduleName)
		  {
		      var licenseOwner = FromName(user.LicenseOwners, ownerName);
		      if (licenseOwner == null)
		        return null;
		      return licenseOwner.GetModuleLicenseLink(moduleName);
		    }
		public static ModuleLicenseLink GetModuleLicenseLink(this LicenseOwner owner, string moduleName)
		  {
		      // Restricted licenses are searched first, so a module named in both lists returns
		      // its restricted entry.
		      ModuleLicenseLink moduleLicenseLink = FromName(owner.RestrictedModuleLicenses, moduleName);
		      if (moduleLicenseLink != null)
		        return moduleLicenseLink;
		      return FromName(owner.UnrestrictedModuleLicenses, moduleName);
		    }
		public static ModuleLicenseLink FromName(this ModuleLicenseLink[] modules, string moduleName)
		  {
		      if (modules == null)
		        return null;
		      foreach (ModuleLicenseLink module in modules)
		      {
		        if (string.Compare(moduleName, module.Name, true) == 0)
		          return module;
		      }
		      return null;
		    }
	}
	public abstract class AgentBase<TAgent> : IDisposable
	  where TAgent : IAgent
	{
		/// <summary>
		/// Enables the agent to have an inner agent of the same type.
		/// </summary>
		private TAgent _innerAgent;
		public TAgent InnerAgent
		{
			get
			{
				// Created through the class factory on first access; Dispose skips the agent if it
				// was never created.
				if (_innerAgent == null)
					_innerAgent = (TAgent)ClassFactory.Create(typeof(TAgent));

				return _innerAgent;
			}
		}
		
		#region IDisposable Members

		public void Dispose()
		{
			if (_innerAgent != null && _innerAgent is IDisposable)
				((IDisposable)_innerAgent).Dispose();
		}

		#endregion
}
}
