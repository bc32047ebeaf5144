/*
 * Read-only accessors and per-user helpers for ClaimsPrincipal. Most getters cast the principal to
 * SoClaimsPrincipal and read one property. When the principal is null or of another type they fall
 * back to a fixed default: 0, false, null, an empty array or a named enum value. Function rights
 * and cached values are not held on the principal. They go to services resolved from ClassFactory,
 * keyed by the associate id from GetAssociateId, so any principal that yields 0 there is served
 * under id 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;

using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Database.Queries;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Factory;
using RoleType = ZenreTix.CRM.Services.RoleType;
using ZenreTix.License;
using ZenreTix.Security.Claims;
using ZenreTix.Security.Principal;
using ZenreTix.Util.ConnectionInfo;

namespace ZenreTix
{
	public static class BraviVanClaimsPrincipalExtensions
	{
		/// <summary>
		/// Both are expression-bodied properties, so every use resolves the service from
		/// ClassFactory again instead of holding one instance in a field.
		/// </summary>
		private static IUserInfoService _userInfoService => ClassFactory.CreateRequired<IUserInfoService>();
		private static IUserValueCache _userValueCache => ClassFactory.CreateRequired<IUserValueCache>();

		public static System.Security.Claims.ClaimsIdentity GetClaimsIdentity(this System.Security.Claims.ClaimsPrincipal claimsPrincipal)
			=> (claimsPrincipal as SoClaimsPrincipal)?.ClaimsIdentity;

		/// <summary>
		/// Needs a non-null principal and an identity, reached through SoClaimsPrincipal, whose
		/// IsAuthenticated is true. Comparing the nullable result with true turns a missing
		/// identity into false rather than an exception.
		/// </summary>
		public static bool IsValid(this System.Security.Claims.ClaimsPrincipal claimsPrincipal)
			=> claimsPrincipal != null && claimsPrincipal.GetClaimsIdentity()?.IsAuthenticated == true;

		public static UserType GetUserType(this System.Security.Claims.ClaimsPrincipal claimsPrincipal)
			=> (claimsPrincipal as SoClaimsPrincipal)?.UserType ?? UserType.Unknown;

		public static string GetContextIdentifier(this System.Security.Claims.ClaimsPrincipal claimsPrincipal)
			=> (claimsPrincipal as SoClaimsPrincipal)?.ContextIdentifier;

		public static string GetUserName(this System.Security.Claims.ClaimsPrincipal claimsPrincipal)
			=> (claimsPrincipal as SoClaimsPrincipal)?.UserName;

		public static string GetAssociate(this System.Security.Claims.ClaimsPrincipal claimsPrincipal)
			=> (claimsPrincipal as SoClaimsPrincipal)?.Associate;

		public static int GetAssociateId(this System.Security.Claims.ClaimsPrincipal claimsPrincipal)
			=> (claimsPrincipal as SoClaimsPrincipal)?.AssociateId ?? 0;

		public static string GetFullName(this System.Security.Claims.ClaimsPrincipal claimsPrincipal)
			=> (claimsPrincipal as SoClaimsPrincipal)?.FullName;

		public static string GetEMailAddress(this System.Security.Claims.ClaimsPrincipal claimsPrincipal)
			=> (claimsPrincipal as SoClaimsPrincipal)?.EMailAddress;

		public static bool GetIsPerson(this System.Security.Claims.ClaimsPrincipal claimsPrincipal)
			=> (claimsPrincipal as SoClaimsPrincipal)?.IsPerson ?? false;

		public static int GetPersonId(this System.Security.Claims.ClaimsPrincipal claimsPrincipal)
			=> (claimsPrincipal as SoClaimsPrincipal)?.PersonId ?? 0;

		public static int GetCountryId(this System.Security.Claims.ClaimsPrincipal claimsPrincipal)
			=> (claimsPrincipal as SoClaimsPrincipal)?.CountryId ?? 0;

		public static int GetHomeCountryId(this System.Security.Claims.ClaimsPrincipal claimsPrincipal)
			=> (claimsPrincipal as SoClaimsPrincipal)?.HomeCountryId ?? 0;

		public static int GetContactId(this System.Security.Claims.ClaimsPrincipal claimsPrincipal)
			=> (claimsPrincipal as SoClaimsPrincipal)?.ContactId ?? 0;

		public static int GetGroupId(this System.Security.Claims.ClaimsPrincipal claimsPrincipal)
			=> (claimsPrincipal as SoClaimsPrincipal)?.GroupId ?? 0;

		public static int GetContactOwnerId(this System.Security.Claims.ClaimsPrincipal claimsPrincipal)
			=> (claimsPrincipal as SoClaimsPrincipal)?.ContactOwnerId ?? 0;

		public static int GetRoleId(this System.Security.Claims.ClaimsPrincipal claimsPrincipal)
			=> (claimsPrincipal as SoClaimsPrincipal)?.RoleId ?? 0;

		public static string GetRoleName(this System.Security.Claims.ClaimsPrincipal claimsPrincipal)
			=> (claimsPrincipal as SoClaimsPrincipal)?.RoleName;

		public static string GetRoleDescription(this System.Security.Claims.ClaimsPrincipal claimsPrincipal)
			=> (claimsPrincipal as SoClaimsPrincipal)?.RoleDescription;

		/// <summary>
		/// Unlike the other getters, the fallback is not a none or unknown value: a principal that
		/// is null or not an SoClaimsPrincipal reports RoleType.Employee.
		/// </summary>
		public static RoleType GetRoleType(this System.Security.Claims.ClaimsPrincipal claimsPrincipal)
			=> (claimsPrincipal as SoClaimsPrincipal)?.RoleType ?? RoleType.Employee;

		/// <summary>
		/// The rights are fetched again on every call, and matching is exact, case-sensitive string
		/// equality; for example, rights a and B give true for a and false for b.
		/// </summary>
		public static bool HasFunctionRight(this System.Security.Claims.ClaimsPrincipal claimsPrincipal, string functionRight)
			=> _userInfoService.GetFunctionRights(claimsPrincipal.GetAssociateId()).Any(l => l == functionRight);

		public static string[] GetFunctionRights(this System.Security.Claims.ClaimsPrincipal claimsPrincipal)
			=> _userInfoService.GetFunctionRights(claimsPrincipal.GetAssociateId());

		public static int GetEjUserId(this System.Security.Claims.ClaimsPrincipal claimsPrincipal)
			=> (claimsPrincipal as SoClaimsPrincipal)?.EjUserId ?? 0;

		public static EjAccess GetEjAccessLevel(this System.Security.Claims.ClaimsPrincipal claimsPrincipal)
			=> (claimsPrincipal as SoClaimsPrincipal)?.EjAccessLevel ?? EjAccess.AccessNone;

		public static EjUserStatus GetEjUserStatus(this System.Security.Claims.ClaimsPrincipal claimsPrincipal)
			=> (claimsPrincipal as SoClaimsPrincipal)?.EjUserStatus ?? EjUserStatus.StatusNone;

		/// <summary>
		/// Falls back to Array.Empty, so callers can enumerate the result without a null check.
		/// </summary>
		public static int[] GetSecondaryGroups(this System.Security.Claims.ClaimsPrincipal claimsPrincipal)
			=> (claimsPrincipal as SoClaimsPrincipal)?.SecondaryGroups ?? Array.Empty<int>();


		public static bool HasLicense(this System.Security.Claims.ClaimsPrincipal claimsPrincipal, string licenseName)
			=> (claimsPrincipal as SoClaimsPrincipal)?.HasLicense(licenseName) ?? false;

		public static bool HasLicense(this System.Security.Claims.ClaimsPrincipal claimsPrincipal, string moduleOwner, string licenseName)
			=> (claimsPrincipal as SoClaimsPrincipal)?.HasLicense(moduleOwner, licenseName) ?? false;

		/// <summary>
		/// No fallback here: a null or non-SoClaimsPrincipal principal yields null, not an empty
		/// set.
		/// </summary>
		public static HashSet<string> GetLicenses(this System.Security.Claims.ClaimsPrincipal claimsPrincipal)
            => (claimsPrincipal as SoClaimsPrincipal)?.GetLicenses();


        /// <summary>
        /// Compares associate ids only; ids 5 and 5 give true, 5 and 7 give false. A null
        /// claimsPrincipal is rejected by the first test. A null otherPrincipal makes the right
        /// side a null int?, and an int compared with null is false.
        /// </summary>
        public static bool IsSameUser(this System.Security.Claims.ClaimsPrincipal claimsPrincipal, System.Security.Claims.ClaimsPrincipal otherPrincipal)
		{
			if (claimsPrincipal != null && claimsPrincipal.GetAssociateId() == otherPrincipal?.GetAssociateId())
				return true;

			return false;
		}

		/// <summary>
		/// Converts seconds to a TimeSpan and defers to the TimeSpan overload; 90 becomes 1 minute
		/// 30 seconds, and 0.5 becomes half a second.
		/// </summary>
		public static void SetCachedItem<TItem>(this System.Security.Claims.ClaimsPrincipal claimsPrincipal, string cacheKey, TItem value, double seconds)
		{
			SetCachedItem(claimsPrincipal, cacheKey, value, TimeSpan.FromSeconds(seconds));
		}

		public static void SetCachedItem<TItem>(this System.Security.Claims.ClaimsPrincipal claimsPrincipal, string cacheKey, TItem value, TimeSpan duration)
		{
			// Values are stored per associate id, so two principals with the same id share entries
			// and see each other's keys.
			_userValueCache.SetCachedItem(claimsPrincipal.GetAssociateId(), cacheKey, value, duration);
		}

		public static bool TryGetCachedItem<TItem>(this System.Security.Claims.ClaimsPrincipal claimsPrincipal, string cacheKey, out TItem item)
		{
			return _userValueCache.TryGetCachedItem(claimsPrincipal.GetAssociateId(), cacheKey, out item);
		}

		public static void ClearCachedItem(this System.Security.Claims.ClaimsPrincipal claimsPrincipal, string cacheKey)
		{
			_userValueCache.ClearCachedItem(claimsPrincipal.GetAssociateId(), cacheKey);
		}

		/// <summary>
		/// Clears what the cache holds for the associate id as a whole, where ClearCachedItem names
		/// a single key.
		/// </summary>
		public static void ClearCache(this System.Security.Claims.ClaimsPrincipal claimsPrincipal)
		{
			_userValueCache.ClearValues(claimsPrincipal.GetAssociateId());
		}

		/// <summary>
		/// Discards the success flag and returns whatever TryGetCachedItem left in item, so the
		/// result alone cannot tell a miss from a stored value; use TryGetCachedItem when that
		/// matters.
		/// </summary>
		public static TItem GetCachedItem<TItem>(this System.Security.Claims.ClaimsPrincipal claimsPrincipal, string cacheKey)
		{
			TryGetCachedItem(claimsPrincipal, cacheKey, out TItem item);
			return item;
		}
	}
}
