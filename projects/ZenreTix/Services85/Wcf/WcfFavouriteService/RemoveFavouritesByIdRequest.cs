/*
 * Defines the wrapped RemoveFavouritesById request, whose only body element is an array of
 * favourite ids, sent with the base class's credentials and time-zone headers.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfFavouriteService
{
	[MessageContract(WrapperName = "RemoveFavouritesById", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class RemoveFavouritesByIdRequest : SoWcfAuthenticatedRequest
	{

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public int[] FavouriteIds;

		public RemoveFavouritesByIdRequest()
		{
		}

		public RemoveFavouritesByIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
			base(soCredentials, timeZone)
		{
		}

		public RemoveFavouritesByIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] favouriteIds) :
			base(soCredentials, timeZone)
		{
			// Keeps the caller's array reference, so a null argument leaves the body member null.
			FavouriteIds = favouriteIds;
		}
	}
}
