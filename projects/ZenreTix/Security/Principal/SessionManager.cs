using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.InteropServices;
using System.Reflection.Emit;
using System.Security.Principal;
using ZenreTix.Collections;
using ZenreTix.Diagnostics;

namespace ZenreTix.Security.Principal
{
	/// <summary>
	/// A class representing the current identity and security session information.
	/// In practice, this is a wrapper functionality representing thread principal 
	/// but allowing for future functionality or wrapping of different security
	/// management subsystem.
	/// </summary>
	public sealed class SessionManager
	{
		/// <summary>
		/// Gets the soidentity associated with the current execution thread.
		/// </summary>
		[Obsolete("Use SoContext.CurrentPrincipal", false)]
		public static System.Security.Claims.ClaimsIdentity Identity { get { return SoContext.CurrentIdentity; } }
	}
}
