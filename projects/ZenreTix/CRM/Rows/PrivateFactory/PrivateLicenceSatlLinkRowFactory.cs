/*
 * Builds LicenceSatlLinkRow for ClassFactory. A single argument declared as a row index becomes
 * the row's index, no arguments gives a row with a null index, and anything else yields null.
 */
namespace ZenreTix.CRM.Rows.PrivateFactory
{
	using System;
	using ZenreTix.Runtime;
	using ZenreTix.Factory;
	using ZenreTix.CRM.Rows;
	
	[ ClassFactory( typeof( LicenceSatlLinkRow ) ) ]
	public class PrivateLicenceSatlLinkRowFactory : IPrivateFactory
	{
		#region IPrivateFactory Members
		object IPrivateFactory.Create
		(
			Type type,
			Type[] constructorArgumentTypes,
			object[] constructorArguments
		)
		{
			// The match is on the declared argument type, not the value, so a null index declared
			// with that type still takes this branch.
			if
			(
				constructorArgumentTypes.Length == 1 &&
				typeof( LicenceSatlLinkRow.LicenceSatlLinkRowIdxBase ).IsAssignableFrom( constructorArgumentTypes[ 0 ] )
			)
				return new LicenceSatlLinkRow( ( LicenceSatlLinkRow.LicenceSatlLinkRowIdxBase )constructorArguments[ 0 ] );
			else
			if( constructorArgumentTypes.Length == 0 )
				return new LicenceSatlLinkRow( null );

			return null;
		}
		#endregion
	}
}
