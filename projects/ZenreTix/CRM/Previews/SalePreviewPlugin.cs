/*
 * Builds sale previews in two forms. InnerGetPreview loads a Sale entity from the sale_id hint and
 * fills the heading, the contact subheading, a status icon, amount, owner, sale stage, date, type,
 * the linked contact, person and project, and the sale text as footer. FormatSaleTooltip works
 * from sale and text rows that are already loaded. It writes a shorter card: the heading, the text
 * after the heading, the date, and amount-minus-cost-equals-earning lines in one or more
 * currencies. GetSaleImage maps a status to an icon path for InnerGetPreview.
 */
using System.Collections.Generic;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Rows.Util;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.Diary;
using ZenreTix.Util;
using ZenreTix.Web.Plugins;
using ZenreTix.Diary.EmailCommon;
using ZenreTix.SteaMail;
using ZenreTix.SteaMail.Utils;
using System;
using ZenreTix.Text;

namespace ZenreTix.CRM.Previews
{
	[PreviewPlugin("ZenreTix:SalePreview", SaleKey)]
	public class SalePreviewPlugin : PreviewPluginBase
	{
		#region Constants
		public const string SaleKey = "sale_id";
		#endregion

		#region GetPreview (overriden)
		protected override PreviewData InnerGetPreview(PreviewData pd)
		{
			int saleId;
			if (TryGetIntHint(SaleKey, out saleId))
			{
				ZenreTix.CRM.Entities.Sale sale = ZenreTix.CRM.Entities.Sale.GetFromIdxSaleId(saleId);
				pd.heading = sale.Heading;
				pd.subheading = sale.Contact.Name;
				// The icon path is wrapped in a bracketed token; for example, a sold sale gives
				// "[IMG:ImagePath=Images/LargeIcon/Sale_Sold.png]".
				pd.previewImageUrl = "[IMG:ImagePath=" + GetSaleImage(sale.Status) + "]";

				string strAmount = CultureDataFormatter.EncodeMoney(sale.Amount);
				// The currency name is appended only when currency conversion is enabled.
				// Otherwise the amount is shown bare.
				if (CurrencyConversionHelper.IsCurrencyEnabled)
				{
					strAmount += " " + sale.Currency.Name;
				}

				pd.AddField("[SR_ARCHIVE_SALE_AMOUNT]", strAmount);

				// The owner, contact, person and project fields are added only when the linked
				// object exists and its id is positive, so a missing link leaves the row out
				// instead of showing it empty.
				if (sale.Associate != null && sale.Associate.AssociateId > 0)
				{
					pd.AddField("[SR_SALE_OWNER]",
						AssociateCache.GetCurrent().GetAssociateFullName(sale.Associate.AssociateId));
				}

				string strProbability =
					MDOListTableCache.GetCurrent().GetNameById(TablesInfo.GetProbTableInfo(), sale.Row.ProbabilityIdx);

				if (sale.Row.Status == SaleStatus.Sold)
				{
					strProbability = "[SR_SALE_SOLD]";
				}
				else if (sale.Row.Status == SaleStatus.Lost)
				{
					strProbability = "[SR_SALE_LOST]";
				}
				else
				{
					// Same stage rule as for quote lines. An open sale with list name "Proposal"
					// and probability 50 shows "Proposal - 50%", and an empty name gives "50%".
					strProbability += (string.IsNullOrEmpty(strProbability) ? "" : " - ") + sale.Row.Probability + "%";
				}

				pd.AddField("[SR_SALESTAGE]", strProbability);
				pd.AddField("[SR_SDLG_DATE_SHORT]", CultureDataFormatter.EncodeDate(sale.Saledate));
				pd.AddField("[SR_SALETYPE]", sale.SaleType.Name);
				pd.AddField("", "");

				if (sale.Contact != null && sale.Contact.ContactId > 0)
				{
					pd.AddField("[SR_COMMON_CONTACT]", sale.Contact.Name);
				}

				if (sale.Person != null && sale.Person.PersonId > 0)
				{
					pd.AddField("[SR_COMMON_PERSON]", PersonNameFormatter.GetFullName(sale.Person));
				}

				if (sale.Project != null && sale.Project.ProjectId > 0)
				{
					pd.AddField("[SR_COMMON_PROJECT]", sale.Project.Name);
				}

				pd.AddField("", "");

				pd.AddField("[SR_DASHBOARD_DESCRIPTION]", "");
				pd.footer = sale.SaleText.Text;
			}

			return pd;
		}
		#endregion

		#region GetSaleImage
		/// <summary>
		/// Any status other than the four listed leaves the name empty, giving
		/// "Images/LargeIcon/.png".
		/// </summary>
		private string GetSaleImage(SaleStatus datasource)
		{
			string imageName = string.Empty;
			switch (datasource)
			{
				case SaleStatus.Lost:
					imageName = "Sale_Lost";
					break;
				case SaleStatus.Open:
					imageName = "Sale_Open";
					break;
				case SaleStatus.Sold:
					imageName = "Sale_Sold";
					break;
				case SaleStatus.Stalled:
					imageName = "Sale_Stalled";
					break;
			}

			return string.Format("Images/LargeIcon/{0}.png", imageName);
		}
		#endregion

		public PreviewData FormatSaleTooltip(PreviewData pd, SaleRow saleRow, TextRow textRow)
		{
			pd.heading = saleRow.Heading;

			if (!textRow.IsNew)
			{
				// The SaleText field contains heading and body of saletext concatenated.
				// We try to find the rest of the sale text after the heading of sale.
				string saleText = textRow.Text;
				// The heading and one more character, the separator, are removed. Heading "Deal"
				// with text "Deal Body" leaves "Body". Text equal to the heading leaves an empty
				// string, so no subheading is set.
				if (textRow.Text.StartsWith(saleRow.Heading))
				{
					if (textRow.Text.Length > saleRow.Heading.Length)
					{
						saleText = textRow.Text.Substring(saleRow.Heading.Length + 1);
					}
					else
					{
						saleText = string.Empty;
					}
				}

				if (saleText != string.Empty)
				{
					pd.subheading = FormatDescriptionText(saleText);
				}
			}

			pd.AddField("Sale Date", "(" + saleRow.Saledate.ToString() + ")");

			CurrencyRecordData baseCurrency;
			CurrencyRecordData localCurrency;
			CurrencyRecordData saleCurrency;
			double                 saleAmount;
			double                 saleEarning;
			double                 saleCost;

			bool currencyConversionIsEnabled = CurrencyConversionHelper.IsCurrencyEnabled;
			baseCurrency = CurrencyConversionHelper.BaseCurrency;
			localCurrency = CurrencyConversionHelper.OurCurrency;
			saleCurrency = CurrencyCache.GetCurrent().GetCurrency(saleRow.CurrencyId);
			saleAmount = saleRow.Amount;
			saleEarning = saleRow.Earning;
			// Cost is derived, not stored. An amount of 1000 with earning 300 gives cost 700,
			// shown as amount - 700 = 300.
			saleCost = saleAmount - saleEarning;

			if (currencyConversionIsEnabled)
			{
				// Used as a set of currency names already printed, so the same currency never gets
				// a second line. If the local currency equals the sale currency, only the base
				// line can follow.
				Dictionary<string, object> addedCurrencies = new Dictionary<string, object>(2);

				// Sale currency.
				pd.AddField("", CultureDataFormatter.EncodeMoney(saleAmount) + " " + saleCurrency.Name +
					" - " + CultureDataFormatter.EncodeMoney(saleCost) + " " + saleCurrency.Name + " = " +
					CultureDataFormatter.EncodeMoney(saleEarning) + " " + saleCurrency.Name);

				addedCurrencies.Add(saleCurrency.Name, null);

				// Local currency.
				if (localCurrency == null)
				{
					// With no local currency set, the home country currency is used instead.
					localCurrency = CurrencyConversionHelper.HomeCountryCurrency;
				}
				if (localCurrency != null && (!addedCurrencies.ContainsKey(localCurrency.Name)))
				{
					pd.AddField("", CultureDataFormatter.EncodeMoney(CurrencyConversionHelper.ConvertAmount(saleAmount, saleCurrency, localCurrency)) + " " + localCurrency.Name +
						" - " + CultureDataFormatter.EncodeMoney(CurrencyConversionHelper.ConvertAmount(saleCost, saleCurrency, localCurrency)) + " " + localCurrency.Name + " = " +
						CultureDataFormatter.EncodeMoney(CurrencyConversionHelper.ConvertAmount(saleEarning, saleCurrency, localCurrency)) + " " + localCurrency.Name);

					addedCurrencies.Add(localCurrency.Name, null);
				}

				// Base currency.
				if ((baseCurrency != null) && (!addedCurrencies.ContainsKey(baseCurrency.Name)))
				{
					pd.AddField("", CultureDataFormatter.EncodeMoney(CurrencyConversionHelper.ConvertAmount(saleAmount, saleCurrency, baseCurrency)) + " " + baseCurrency.Name +
						" - " + CultureDataFormatter.EncodeMoney(CurrencyConversionHelper.ConvertAmount(saleCost, saleCurrency, baseCurrency)) + " " + baseCurrency.Name + " = " +
						CultureDataFormatter.EncodeMoney(CurrencyConversionHelper.ConvertAmount(saleEarning, saleCurrency, baseCurrency)) + " " + baseCurrency.Name);
				}
			}
			else
			{
				// Without conversion there is a single line with no currency names.
				pd.AddField("", CultureDataFormatter.EncodeMoney(saleAmount) + " - " + CultureDataFormatter.EncodeMoney(saleCost) + " = " +
					CultureDataFormatter.EncodeMoney(saleEarning));
			}

			return pd;
		}
	}
}
