/*
 * Loads all AddressFormat rows and builds two lookups: formats by id, and layouts by layout id.
 * Each layout groups the formats for up to five address kinds, chosen by the row's AtypeIdx. Both
 * dictionaries are filled in locals and assigned only after the loop ends, so a load that throws
 * part way leaves the previous lookups in place.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.CoreSql;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Globalization
{
	[CacheV2]
	public partial class AddressFormatCache : CacheBaseV2
	{
		// Loaded data
		private IReadOnlyDictionary<int, AddressFormat> _fromId;
		private IReadOnlyDictionary<short, AddressLayout> _fromLayout;

		protected internal override IEnumerable<string> TableNames => new[] { "AddressFormat" };

		public AddressFormat GetFromId(int addressFormatId)
		{
			_fromId.TryGetValue(addressFormatId, out var format);
			return format;
		}

		public AddressLayout GetLayout(int layoutId)
		{
			// The id is cast to short to match the key type; in an unchecked context 65537 becomes
			// 1 and can return a different layout.
			_fromLayout.TryGetValue((short)layoutId, out var format);
			return format;
		}

		[CreateSyncVersion(OmitNullableDirective = true)]
		protected override async Task OnLoadAsync(CancellationToken cancellationToken)
		{
			var fromId = new Dictionary<int, AddressFormat>();
			var fromLayout = new Dictionary<short, AddressLayout>();

			var records = S.NewSelect<AddressFormatTableInfo>()
						   .FromSelectAsync(cancellationToken);

			await foreach (var record in records)
			{
				var addressFormat = new AddressFormat(record);

				// The first record seen for a layout creates its AddressLayout, and later records
				// with the same LayoutId fill in that same object.
				if (!fromLayout.TryGetValue(record.LayoutId, out var addressLayout))
				{
					addressLayout = new AddressLayout();
					fromLayout.Add(record.LayoutId, addressLayout);
				}

				// Add throws on a duplicate AddressformatId, which aborts the whole load.
				fromId.Add(record.AddressformatId, addressFormat);

				// A type outside these five cases stays reachable by id but fills no layout slot.
				// When two records share a layout and type, the later one overwrites the earlier
				// one.
				switch ((AddressType)record.AtypeIdx)
				{
					case AddressType.ContactPostalAddress:
						addressLayout.ContactPostalAddressFormat = addressFormat;
						break;
					case AddressType.ContactStreetAddress:
						addressLayout.ContactStreetAddressFormat = addressFormat;
						break;
					case AddressType.PersonPrivateAddress:
						addressLayout.PersonAddressFormat = addressFormat;
						break;
					case AddressType.QuoteBillingAddress:
						addressLayout.QuoteBillingAddressFormat = addressFormat;
						break;
					case AddressType.QuoteShippingAddress:
						addressLayout.QuoteShippingAddressFormat = addressFormat;
						break;
				}
			}

			_fromId = fromId;
			_fromLayout = fromLayout;
		}
	}
}
