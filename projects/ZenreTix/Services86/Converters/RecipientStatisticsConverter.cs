/*
 * Translates RecipientStatistics between the CRM services model and the Services86 model in both
 * directions. The counters are copied unchanged: Total, the valid postal, email and fax counts,
 * and the two no-address counts. Nothing is recomputed, and nothing checks that they add up to
 * Total. After the copy, CustomConverters receives both objects as Carrier to convert the base
 * part, and the array overloads reuse the single-object methods per element.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;


namespace ZenreTix.Services86.Converters
{
	public static class RecipientStatisticsConverter
	{
		public static RecipientStatistics ToServices86( this ZenreTix.CRM.Services.RecipientStatistics source ) 
		{
			if (source is null) return null;
            var destination = new RecipientStatistics
			{
				Total = source.Total,
				ValidPostalAddresses = source.ValidPostalAddresses,
				ValidEmailAddresses = source.ValidEmailAddresses,
				ValidFaxNumbers = source.ValidFaxNumbers,
				NoAddresses = source.NoAddresses,
				NoFaxOrEmails = source.NoFaxOrEmails
			};

			CustomConverters.ToServices86((ZenreTix.CRM.Services.Carrier)source, (Carrier)destination);
			return destination;
		}

		public static ZenreTix.CRM.Services.RecipientStatistics FromServices86( this RecipientStatistics source )
		{
			if (source is null) return null;
			var destination = new ZenreTix.CRM.Services.RecipientStatistics
			{
				Total = source.Total,
				ValidPostalAddresses = source.ValidPostalAddresses,
				ValidEmailAddresses = source.ValidEmailAddresses,
				ValidFaxNumbers = source.ValidFaxNumbers,
				NoAddresses = source.NoAddresses,
				NoFaxOrEmails = source.NoFaxOrEmails
			};

			// Source and destination swap roles compared with ToServices86: the Services86 object
			// is read and the CRM object is written.
			CustomConverters.FromServices86((Carrier)source, (ZenreTix.CRM.Services.Carrier)destination);
			return destination;
		}

		public static RecipientStatistics[] ToServices86( this ZenreTix.CRM.Services.RecipientStatistics[] source )
		{
			if (source is null) return null;
			var destination = new RecipientStatistics[source.Length];
			for (int i = 0; i < source.Length; ++i)
				destination[i] = source[i].ToServices86();
			return destination;
		}

		public static ZenreTix.CRM.Services.RecipientStatistics[] FromServices86( this RecipientStatistics[] source )
		{
			if (source is null) return null;
			var destination = new ZenreTix.CRM.Services.RecipientStatistics[source.Length];
			for (int i = 0; i < source.Length; ++i)
				destination[i] = source[i].FromServices86();
			return destination;
		}	}
}
