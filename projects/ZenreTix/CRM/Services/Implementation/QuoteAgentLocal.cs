using System;
using System.Web;
using System.Web.SessionState;
using System.Drawing;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation.VersionMagic;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.Security;
using ZenreTix.Util;
using ZenreTix.SoApiEvents;
using ZenreTix.Events;
using ZenreTix.Plugins;
using ZenreTix.CRM.Services.Implementation.BL;
using ZenreTix.Web.Services;

using ZenreTix.CRM.Services.Reflection;
namespace ZenreTix.CRM.Services.Implementation
{
	//IMPORTANT! Service method signatures can only use fully qualified names of datatypes eg. "PriceList" becomes "ZenreTix.CRM.Services.PriceList"
	[System.CodeDom.Compiler.GeneratedCodeAttribute("NetServer Generator Tool", "1.0")]
	[AgentLocal(typeof(ZenreTix.CRM.Services.IQuoteAgent))]
	public class QuoteAgentLocal : ZenreTix.CRM.Services.IQuoteAgent
	{
		public QuoteAgentLocal() {}

		/// <exclude />
		public ZenreTix.CRM.Services.PriceList CreateDefaultPriceList() { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("CreateDefault")))) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ReturnType = typeof(ZenreTix.CRM.Services.PriceList);


				SoEventManager.SendEvent(("BeforeCreateDefaultPriceList"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.PriceList)ZenreTix.CRM.Services.Implementation.BL.PriceListImplementation.CreateDefault();
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterCreateDefaultPriceList"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.PriceList)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterCreateDefaultPriceListAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.CreateDefaultPriceList failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }
		//Service sections for Quote 
		/// <exclude />
		public ZenreTix.CRM.Services.PriceList SavePriceList(ZenreTix.CRM.Services.PriceList priceList) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("SavePriceList")), (("PriceList")), priceList)) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(ZenreTix.CRM.Services.PriceList)};
				args.Arguments = new object[]{priceList};
				args.ReturnType = typeof(ZenreTix.CRM.Services.PriceList);


				SoEventManager.SendEvent(("BeforeSavePriceList"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.PriceList)ZenreTix.CRM.Services.Implementation.BL.PriceListImplementation.Save((ZenreTix.CRM.Services.PriceList)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterSavePriceList"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.PriceList)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterSavePriceListAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.SavePriceList failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public void DeletePriceList(System.Int32 priceListId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("Delete")), (("priceListId")), priceListId)) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32)};
				args.Arguments = new object[]{priceListId};
				args.ReturnType = typeof(void);


				SoEventManager.SendEvent(("BeforeDeletePriceList"), false, ref source, ref args);

				ZenreTix.CRM.Services.Implementation.BL.PriceListImplementation.Delete((System.Int32)((Object[])args.Arguments)[0]);
                				SoEventManager.SendEvent(("AfterDeletePriceList"), false, ref source, ref args);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterDeletePriceListAsync"), true, ref source, ref args);
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.DeletePriceList failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.Product CreateDefaultProduct() { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("CreateDefault")))) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ReturnType = typeof(ZenreTix.CRM.Services.Product);


				SoEventManager.SendEvent(("BeforeCreateDefaultProduct"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.Product)ZenreTix.CRM.Services.Implementation.BL.ProductImplementation.CreateDefault();
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterCreateDefaultProduct"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.Product)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterCreateDefaultProductAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.CreateDefaultProduct failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.Product SaveProduct(ZenreTix.CRM.Services.Product product) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("SaveProduct")), (("Product")), product)) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(ZenreTix.CRM.Services.Product)};
				args.Arguments = new object[]{product};
				args.ReturnType = typeof(ZenreTix.CRM.Services.Product);


				SoEventManager.SendEvent(("BeforeSaveProduct"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.Product)ZenreTix.CRM.Services.Implementation.BL.ProductImplementation.Save((ZenreTix.CRM.Services.Product)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterSaveProduct"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.Product)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterSaveProductAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.SaveProduct failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public void DeleteProduct(System.Int32 productId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("Delete")), (("productId")), productId)) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32)};
				args.Arguments = new object[]{productId};
				args.ReturnType = typeof(void);


				SoEventManager.SendEvent(("BeforeDeleteProduct"), false, ref source, ref args);

				ZenreTix.CRM.Services.Implementation.BL.ProductImplementation.Delete((System.Int32)((Object[])args.Arguments)[0]);
                				SoEventManager.SendEvent(("AfterDeleteProduct"), false, ref source, ref args);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterDeleteProductAsync"), true, ref source, ref args);
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.DeleteProduct failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteAlternative CreateDefaultQuoteAlternative() { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("CreateDefault")))) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteAlternative);


				SoEventManager.SendEvent(("BeforeCreateDefaultQuoteAlternative"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteAlternative)ZenreTix.CRM.Services.Implementation.BL.QuoteAlternativeImplementation.CreateDefault();
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterCreateDefaultQuoteAlternative"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteAlternative)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterCreateDefaultQuoteAlternativeAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.CreateDefaultQuoteAlternative failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteAlternative SaveQuoteAlternative(ZenreTix.CRM.Services.QuoteAlternative quoteAlternative) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("SaveQuoteAlternative")), (("QuoteAlternative")), quoteAlternative)) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(ZenreTix.CRM.Services.QuoteAlternative)};
				args.Arguments = new object[]{quoteAlternative};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteAlternative);


				SoEventManager.SendEvent(("BeforeSaveQuoteAlternative"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteAlternative)ZenreTix.CRM.Services.Implementation.BL.QuoteAlternativeImplementation.Save((ZenreTix.CRM.Services.QuoteAlternative)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterSaveQuoteAlternative"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteAlternative)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterSaveQuoteAlternativeAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.SaveQuoteAlternative failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.FieldMetadataDictionary GetConfigurationFields(System.Int32 connectionId, System.String connectorName) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetConfigurationFields")), new System.String[]{(("connectionId")), (("connectorName"))}, new System.Object[]{connectionId, connectorName})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32), typeof(string)};
				args.Arguments = new object[]{connectionId, connectorName};
				args.ReturnType = typeof(ZenreTix.CRM.Services.FieldMetadataDictionary);


				SoEventManager.SendEvent(("BeforeGetConfigurationFields"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.FieldMetadataDictionary)ZenreTix.CRM.Services.Implementation.BL.FieldMetadataImplementation.GetConfigurationFields((System.Int32)((Object[])args.Arguments)[0], (System.String)((Object[])args.Arguments)[1]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetConfigurationFields"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.FieldMetadataDictionary)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetConfigurationFieldsAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetConfigurationFields failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.PluginResponse TestConnection(System.String connectorName, ZenreTix.CRM.Services.StringDictionary connectionData) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("TestConnection")), new System.String[]{(("connectorName")), (("connectionData"))}, new System.Object[]{connectorName, connectionData})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(string), typeof(ZenreTix.CRM.Services.StringDictionary)};
				args.Arguments = new object[]{connectorName, connectionData};
				args.ReturnType = typeof(ZenreTix.CRM.Services.PluginResponse);


				SoEventManager.SendEvent(("BeforeTestConnection"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.PluginResponse)ZenreTix.CRM.Services.Implementation.BL.FieldMetadataImplementation.TestConnection((System.String)((Object[])args.Arguments)[0], (ZenreTix.CRM.Services.StringDictionary)((Object[])args.Arguments)[1]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterTestConnection"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.PluginResponse)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterTestConnectionAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.TestConnection failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.PriceList GetPriceList(System.Int32 priceListId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetPriceList")), (("priceListId")), priceListId)) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32)};
				args.Arguments = new object[]{priceListId};
				args.ReturnType = typeof(void);


				SoEventManager.SendEvent(("BeforeGetPriceList"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.PriceList)ZenreTix.CRM.Services.Implementation.BL.PriceListImplementation.GetFromId((System.Int32)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetPriceList"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.PriceList)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetPriceListAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetPriceList failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.PriceList CopyZenreTixPriceList(System.Int32 originalPriceListId, System.String newName, System.DateTime validFrom, System.DateTime validTo, System.Int32 newCurrencyId, System.Boolean convertCurrency) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("CopyZenreTixPriceList")), new System.String[]{(("originalPriceListId")), (("newName")), (("validFrom")), (("validTo")), (("newCurrencyId")), (("convertCurrency"))}, new System.Object[]{originalPriceListId, newName, validFrom, validTo, newCurrencyId, convertCurrency})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32), typeof(System.String), typeof(DateTime), typeof(DateTime), typeof(Int32), typeof(Boolean)};
				args.Arguments = new object[]{originalPriceListId, newName, validFrom, validTo, newCurrencyId, convertCurrency};
				args.ReturnType = typeof(ZenreTix.CRM.Services.PriceList);


				SoEventManager.SendEvent(("BeforeCopyZenreTixPriceList"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.PriceList)ZenreTix.CRM.Services.Implementation.BL.PriceListImplementation.CopyZenreTixPriceList((System.Int32)((Object[])args.Arguments)[0], (System.String)((Object[])args.Arguments)[1], (DateTime)((Object[])args.Arguments)[2], (DateTime)((Object[])args.Arguments)[3], (System.Int32)((Object[])args.Arguments)[4], (System.Boolean)((Object[])args.Arguments)[5]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterCopyZenreTixPriceList"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.PriceList)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterCopyZenreTixPriceListAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.CopyZenreTixPriceList failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public System.String GetProductImage(System.Int32 quoteConnectionId, System.String eRPProductKey, System.Int32 rank) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetProductImage")), new System.String[]{(("quoteConnectionId")), (("eRPProductKey")), (("rank"))}, new System.Object[]{quoteConnectionId, eRPProductKey, rank})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32), typeof(String), typeof(Int32)};
				args.Arguments = new object[]{quoteConnectionId, eRPProductKey, rank};
				args.ReturnType = typeof(System.String);


				SoEventManager.SendEvent(("BeforeGetProductImage"), false, ref source, ref args);

				var returnValue = (System.String)ZenreTix.CRM.Services.Implementation.BL.ProductImplementation.GetProductImage((System.Int32)((Object[])args.Arguments)[0], (System.String)((Object[])args.Arguments)[1], (System.Int32)((Object[])args.Arguments)[2]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetProductImage"), false, ref source, ref args);
				returnValue = (System.String)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetProductImageAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetProductImage failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.Product[] FindProduct(System.Int32 quoteAlternativeId, System.String userInput, System.String priceListKey) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("FindProduct")), new System.String[]{(("quoteAlternativeId")), (("userInput")), (("priceListKey"))}, new System.Object[]{quoteAlternativeId, userInput, priceListKey})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32), typeof(String), typeof(String)};
				args.Arguments = new object[]{quoteAlternativeId, userInput, priceListKey};
				args.ReturnType = typeof(ZenreTix.CRM.Services.Product[]);


				SoEventManager.SendEvent(("BeforeFindProduct"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.Product[])ZenreTix.CRM.Services.Implementation.BL.ProductImplementation.FindProduct((System.Int32)((Object[])args.Arguments)[0], (System.String)((Object[])args.Arguments)[1], (System.String)((Object[])args.Arguments)[2]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterFindProduct"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.Product[])args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterFindProductAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.FindProduct failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.Product GetProduct(System.Int32 quoteConnectionId, System.String eRPProductKey) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetProduct")), new System.String[]{(("quoteConnectionId")), (("eRPProductKey"))}, new System.Object[]{quoteConnectionId, eRPProductKey})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32), typeof(String)};
				args.Arguments = new object[]{quoteConnectionId, eRPProductKey};
				args.ReturnType = typeof(ZenreTix.CRM.Services.Product);


				SoEventManager.SendEvent(("BeforeGetProduct"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.Product)ZenreTix.CRM.Services.Implementation.BL.ProductImplementation.GetProduct((System.Int32)((Object[])args.Arguments)[0], (System.String)((Object[])args.Arguments)[1]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetProduct"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.Product)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetProductAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetProduct failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.Product GetProductFromDbId(System.Int32 productId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetProductFromDbId")), new System.String[]{(("productId"))}, new System.Object[]{productId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32)};
				args.Arguments = new object[]{productId};
				args.ReturnType = typeof(ZenreTix.CRM.Services.Product);


				SoEventManager.SendEvent(("BeforeGetProductFromDbId"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.Product)ZenreTix.CRM.Services.Implementation.BL.ProductImplementation.GetProductFromDbId((System.Int32)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetProductFromDbId"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.Product)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetProductFromDbIdAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetProductFromDbId failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public void RemoveProduct(System.Int32 productId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("RemoveProduct")), new System.String[]{(("productId"))}, new System.Object[]{productId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32)};
				args.Arguments = new object[]{productId};
				args.ReturnType = typeof(void);


				SoEventManager.SendEvent(("BeforeRemoveProduct"), false, ref source, ref args);

				ZenreTix.CRM.Services.Implementation.BL.ProductImplementation.RemoveProduct((System.Int32)((Object[])args.Arguments)[0]);
                				SoEventManager.SendEvent(("AfterRemoveProduct"), false, ref source, ref args);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterRemoveProductAsync"), true, ref source, ref args);
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.RemoveProduct failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public void ToggleProductInAssortment(System.Int32 productId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("ToggleProductInAssortment")), new System.String[]{(("productId"))}, new System.Object[]{productId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32)};
				args.Arguments = new object[]{productId};
				args.ReturnType = typeof(void);


				SoEventManager.SendEvent(("BeforeToggleProductInAssortment"), false, ref source, ref args);

				ZenreTix.CRM.Services.Implementation.BL.ProductImplementation.ToggleProductInAssortment((System.Int32)((Object[])args.Arguments)[0]);
                				SoEventManager.SendEvent(("AfterToggleProductInAssortment"), false, ref source, ref args);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterToggleProductInAssortmentAsync"), true, ref source, ref args);
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.ToggleProductInAssortment failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.Quote SaveQuote(ZenreTix.CRM.Services.Quote quote) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("SaveQuote")), new System.String[]{(("quote"))}, new System.Object[]{quote})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(ZenreTix.CRM.Services.Quote)};
				args.Arguments = new object[]{quote};
				args.ReturnType = typeof(ZenreTix.CRM.Services.Quote);


				SoEventManager.SendEvent(("BeforeSaveQuote"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.Quote)ZenreTix.CRM.Services.Implementation.BL.QuoteImplementation.SaveQuote((ZenreTix.CRM.Services.Quote)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterSaveQuote"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.Quote)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterSaveQuoteAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.SaveQuote failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.Quote GetQuote(System.Int32 quoteId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetQuote")), new System.String[]{(("quoteId"))}, new System.Object[]{quoteId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32)};
				args.Arguments = new object[]{quoteId};
				args.ReturnType = typeof(ZenreTix.CRM.Services.Quote);


				SoEventManager.SendEvent(("BeforeGetQuote"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.Quote)ZenreTix.CRM.Services.Implementation.BL.QuoteImplementation.GetQuote((System.Int32)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetQuote"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.Quote)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetQuoteAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetQuote failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.Quote GetQuoteFromSaleId(System.Int32 saleId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetQuoteFromSaleId")), new System.String[]{(("saleId"))}, new System.Object[]{saleId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32)};
				args.Arguments = new object[]{saleId};
				args.ReturnType = typeof(ZenreTix.CRM.Services.Quote);


				SoEventManager.SendEvent(("BeforeGetQuoteFromSaleId"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.Quote)ZenreTix.CRM.Services.Implementation.BL.QuoteImplementation.GetQuoteFromSaleId((System.Int32)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetQuoteFromSaleId"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.Quote)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetQuoteFromSaleIdAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetQuoteFromSaleId failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteAlternative GetQuoteAlternative(System.Int32 quoteAlternativeId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetQuoteAlternative")), (("quoteAlternativeId")), quoteAlternativeId)) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32)};
				args.Arguments = new object[]{quoteAlternativeId};
				args.ReturnType = typeof(void);


				SoEventManager.SendEvent(("BeforeGetQuoteAlternative"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteAlternative)ZenreTix.CRM.Services.Implementation.BL.QuoteAlternativeImplementation.GetFromId((System.Int32)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetQuoteAlternative"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteAlternative)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetQuoteAlternativeAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetQuoteAlternative failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteAlternativeRecalculated RecalculateQuoteAlternative(System.Int32 quoteAlternative) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("RecalculateQuoteAlternative")), new System.String[]{(("quoteAlternative"))}, new System.Object[]{quoteAlternative})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32)};
				args.Arguments = new object[]{quoteAlternative};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteAlternativeRecalculated);


				SoEventManager.SendEvent(("BeforeRecalculateQuoteAlternative"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteAlternativeRecalculated)ZenreTix.CRM.Services.Implementation.BL.QuoteAlternativeImplementation.RecalculateQuoteAlternative((System.Int32)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterRecalculateQuoteAlternative"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteAlternativeRecalculated)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterRecalculateQuoteAlternativeAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.RecalculateQuoteAlternative failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteAlternative[] GetQuoteAlternatives(System.Int32 quoteVersionId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetQuoteAlternatives")), new System.String[]{(("quoteVersionId"))}, new System.Object[]{quoteVersionId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32)};
				args.Arguments = new object[]{quoteVersionId};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteAlternative[]);


				SoEventManager.SendEvent(("BeforeGetQuoteAlternatives"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteAlternative[])ZenreTix.CRM.Services.Implementation.BL.QuoteAlternativeImplementation.GetQuoteAlternatives((System.Int32)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetQuoteAlternatives"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteAlternative[])args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetQuoteAlternativesAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetQuoteAlternatives failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public void MoveQuoteLine(System.Int32 quoteLineId, System.Boolean direction) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("MoveQuoteLine")), new System.String[]{(("quoteLineId")), (("direction"))}, new System.Object[]{quoteLineId, direction})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32), typeof(Boolean)};
				args.Arguments = new object[]{quoteLineId, direction};
				args.ReturnType = typeof(void);


				SoEventManager.SendEvent(("BeforeMoveQuoteLine"), false, ref source, ref args);

				ZenreTix.CRM.Services.Implementation.BL.QuoteAlternativeImplementation.MoveQuoteLine((System.Int32)((Object[])args.Arguments)[0], (System.Boolean)((Object[])args.Arguments)[1]);
                				SoEventManager.SendEvent(("AfterMoveQuoteLine"), false, ref source, ref args);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterMoveQuoteLineAsync"), true, ref source, ref args);
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.MoveQuoteLine failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteAlternative CreateQuoteAlternative(System.Int32 quoteVersionId, System.String quoteAlternativeName, System.String quoteAlternativeDescription) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("CreateQuoteAlternative")), new System.String[]{(("quoteVersionId")), (("quoteAlternativeName")), (("quoteAlternativeDescription"))}, new System.Object[]{quoteVersionId, quoteAlternativeName, quoteAlternativeDescription})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32), typeof(System.String), typeof(System.String)};
				args.Arguments = new object[]{quoteVersionId, quoteAlternativeName, quoteAlternativeDescription};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteAlternative);


				SoEventManager.SendEvent(("BeforeCreateQuoteAlternative"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteAlternative)ZenreTix.CRM.Services.Implementation.BL.QuoteAlternativeImplementation.CreateQuoteAlternative((System.Int32)((Object[])args.Arguments)[0], (System.String)((Object[])args.Arguments)[1], (System.String)((Object[])args.Arguments)[2]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterCreateQuoteAlternative"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteAlternative)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterCreateQuoteAlternativeAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.CreateQuoteAlternative failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteAlternative CopyQuoteAlternative(System.Int32 quoteVersionId, System.Int32 quoteAlternativeId, System.String quoteAlternativeName) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("CopyQuoteAlternative")), new System.String[]{(("quoteVersionId")), (("quoteAlternativeId")), (("quoteAlternativeName"))}, new System.Object[]{quoteVersionId, quoteAlternativeId, quoteAlternativeName})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32), typeof(Int32), typeof(System.String)};
				args.Arguments = new object[]{quoteVersionId, quoteAlternativeId, quoteAlternativeName};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteAlternative);


				SoEventManager.SendEvent(("BeforeCopyQuoteAlternative"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteAlternative)ZenreTix.CRM.Services.Implementation.BL.QuoteAlternativeImplementation.CopyQuoteAlternative((System.Int32)((Object[])args.Arguments)[0], (System.Int32)((Object[])args.Arguments)[1], (System.String)((Object[])args.Arguments)[2]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterCopyQuoteAlternative"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteAlternative)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterCopyQuoteAlternativeAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.CopyQuoteAlternative failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public void DeleteQuoteAlternative(System.Int32 quoteAlternativeId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("DeleteQuoteAlternative")), new System.String[]{(("quoteAlternativeId"))}, new System.Object[]{quoteAlternativeId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32)};
				args.Arguments = new object[]{quoteAlternativeId};
				args.ReturnType = typeof(void);


				SoEventManager.SendEvent(("BeforeDeleteQuoteAlternative"), false, ref source, ref args);

				ZenreTix.CRM.Services.Implementation.BL.QuoteAlternativeImplementation.DeleteQuoteAlternative((System.Int32)((Object[])args.Arguments)[0]);
                				SoEventManager.SendEvent(("AfterDeleteQuoteAlternative"), false, ref source, ref args);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterDeleteQuoteAlternativeAsync"), true, ref source, ref args);
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.DeleteQuoteAlternative failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.PluginResponse HasConnections() { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("HasConnections")), new System.String[]{}, new System.Object[]{})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{};
				args.Arguments = new object[]{};
				args.ReturnType = typeof(ZenreTix.CRM.Services.PluginResponse);


				SoEventManager.SendEvent(("BeforeHasConnections"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.PluginResponse)ZenreTix.CRM.Services.Implementation.BL.QuoteConnectionImplementation.HasConnections();
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterHasConnections"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.PluginResponse)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterHasConnectionsAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.HasConnections failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteConnection[] GetAllInstalledQuoteConnections() { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetAllInstalledQuoteConnections")), new System.String[]{}, new System.Object[]{})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{};
				args.Arguments = new object[]{};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteConnection[]);


				SoEventManager.SendEvent(("BeforeGetAllInstalledQuoteConnections"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteConnection[])ZenreTix.CRM.Services.Implementation.BL.QuoteConnectionImplementation.GetAllInstalledQuoteConnections();
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetAllInstalledQuoteConnections"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteConnection[])args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetAllInstalledQuoteConnectionsAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetAllInstalledQuoteConnections failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteConnection[] GetAllAvailableQuoteConnections() { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetAllAvailableQuoteConnections")), new System.String[]{}, new System.Object[]{})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{};
				args.Arguments = new object[]{};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteConnection[]);


				SoEventManager.SendEvent(("BeforeGetAllAvailableQuoteConnections"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteConnection[])ZenreTix.CRM.Services.Implementation.BL.QuoteConnectionImplementation.GetAllAvailableQuoteConnections();
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetAllAvailableQuoteConnections"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteConnection[])args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetAllAvailableQuoteConnectionsAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetAllAvailableQuoteConnections failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteConnection[] GetAllAvailableQuoteConnectionsWithPriceLists() { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetAllAvailableQuoteConnectionsWithPriceLists")), new System.String[]{}, new System.Object[]{})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{};
				args.Arguments = new object[]{};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteConnection[]);


				SoEventManager.SendEvent(("BeforeGetAllAvailableQuoteConnectionsWithPriceLists"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteConnection[])ZenreTix.CRM.Services.Implementation.BL.QuoteConnectionImplementation.GetAllAvailableQuoteConnectionsWithPriceLists();
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetAllAvailableQuoteConnectionsWithPriceLists"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteConnection[])args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetAllAvailableQuoteConnectionsWithPriceListsAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetAllAvailableQuoteConnectionsWithPriceLists failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteConnection CreateConnectionFromConnectorName(System.String connectorName) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("CreateConnectionFromConnectorName")), new System.String[]{(("connectorName"))}, new System.Object[]{connectorName})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(string)};
				args.Arguments = new object[]{connectorName};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteConnection);


				SoEventManager.SendEvent(("BeforeCreateConnectionFromConnectorName"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteConnection)ZenreTix.CRM.Services.Implementation.BL.QuoteConnectionImplementation.CreateConnectionFromConnectorName((System.String)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterCreateConnectionFromConnectorName"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteConnection)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterCreateConnectionFromConnectorNameAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.CreateConnectionFromConnectorName failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteConnection GetConnection(System.Int32 quoteConnectionId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetConnection")), new System.String[]{(("quoteConnectionId"))}, new System.Object[]{quoteConnectionId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32)};
				args.Arguments = new object[]{quoteConnectionId};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteConnection);


				SoEventManager.SendEvent(("BeforeGetConnection"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteConnection)ZenreTix.CRM.Services.Implementation.BL.QuoteConnectionImplementation.GetConnection((System.Int32)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetConnection"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteConnection)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetConnectionAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetConnection failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteConnection SaveConnection(ZenreTix.CRM.Services.QuoteConnection connection) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("SaveConnection")), new System.String[]{(("connection"))}, new System.Object[]{connection})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(ZenreTix.CRM.Services.QuoteConnection)};
				args.Arguments = new object[]{connection};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteConnection);


				SoEventManager.SendEvent(("BeforeSaveConnection"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteConnection)ZenreTix.CRM.Services.Implementation.BL.QuoteConnectionImplementation.SaveConnection((ZenreTix.CRM.Services.QuoteConnection)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterSaveConnection"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteConnection)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterSaveConnectionAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.SaveConnection failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public void DeleteConnection(System.Int32 quoteConnectionId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("DeleteConnection")), new System.String[]{(("quoteConnectionId"))}, new System.Object[]{quoteConnectionId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32)};
				args.Arguments = new object[]{quoteConnectionId};
				args.ReturnType = typeof(void);


				SoEventManager.SendEvent(("BeforeDeleteConnection"), false, ref source, ref args);

				ZenreTix.CRM.Services.Implementation.BL.QuoteConnectionImplementation.DeleteConnection((System.Int32)((Object[])args.Arguments)[0]);
                				SoEventManager.SendEvent(("AfterDeleteConnection"), false, ref source, ref args);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterDeleteConnectionAsync"), true, ref source, ref args);
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.DeleteConnection failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public void RestoreConnection(System.Int32 quoteConnectionId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("RestoreConnection")), new System.String[]{(("quoteConnectionId"))}, new System.Object[]{quoteConnectionId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32)};
				args.Arguments = new object[]{quoteConnectionId};
				args.ReturnType = typeof(void);


				SoEventManager.SendEvent(("BeforeRestoreConnection"), false, ref source, ref args);

				ZenreTix.CRM.Services.Implementation.BL.QuoteConnectionImplementation.RestoreConnection((System.Int32)((Object[])args.Arguments)[0]);
                				SoEventManager.SendEvent(("AfterRestoreConnection"), false, ref source, ref args);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterRestoreConnectionAsync"), true, ref source, ref args);
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.RestoreConnection failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteConnection[] GetConnectionsForAssociate(System.Int32 associateId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetConnectionsForAssociate")), new System.String[]{(("associateId"))}, new System.Object[]{associateId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32)};
				args.Arguments = new object[]{associateId};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteConnection[]);


				SoEventManager.SendEvent(("BeforeGetConnectionsForAssociate"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteConnection[])ZenreTix.CRM.Services.Implementation.BL.QuoteConnectionImplementation.GetConnectionsForAssociate((System.Int32)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetConnectionsForAssociate"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteConnection[])args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetConnectionsForAssociateAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetConnectionsForAssociate failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.PriceList[] GetActivePriceLists(System.Int32 quoteConnectionId, System.String currency) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetActivePriceLists")), new System.String[]{(("quoteConnectionId")), (("currency"))}, new System.Object[]{quoteConnectionId, currency})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32), typeof(string)};
				args.Arguments = new object[]{quoteConnectionId, currency};
				args.ReturnType = typeof(ZenreTix.CRM.Services.PriceList[]);


				SoEventManager.SendEvent(("BeforeGetActivePriceLists"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.PriceList[])ZenreTix.CRM.Services.Implementation.BL.QuoteConnectionImplementation.GetActivePriceLists((System.Int32)((Object[])args.Arguments)[0], (System.String)((Object[])args.Arguments)[1]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetActivePriceLists"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.PriceList[])args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetActivePriceListsAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetActivePriceLists failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.PriceList[] GetActivePriceListsByCurrencyId(System.Int32 quoteConnectionId, System.Int32 currencyId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetActivePriceListsByCurrencyId")), new System.String[]{(("quoteConnectionId")), (("currencyId"))}, new System.Object[]{quoteConnectionId, currencyId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32), typeof(Int32)};
				args.Arguments = new object[]{quoteConnectionId, currencyId};
				args.ReturnType = typeof(ZenreTix.CRM.Services.PriceList[]);


				SoEventManager.SendEvent(("BeforeGetActivePriceListsByCurrencyId"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.PriceList[])ZenreTix.CRM.Services.Implementation.BL.QuoteConnectionImplementation.GetActivePriceListsByCurrencyId((System.Int32)((Object[])args.Arguments)[0], (System.Int32)((Object[])args.Arguments)[1]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetActivePriceListsByCurrencyId"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.PriceList[])args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetActivePriceListsByCurrencyIdAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetActivePriceListsByCurrencyId failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.PriceList[] GetAllPriceLists(System.Int32 quoteConnectionId, System.String currency) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetAllPriceLists")), new System.String[]{(("quoteConnectionId")), (("currency"))}, new System.Object[]{quoteConnectionId, currency})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32), typeof(string)};
				args.Arguments = new object[]{quoteConnectionId, currency};
				args.ReturnType = typeof(ZenreTix.CRM.Services.PriceList[]);


				SoEventManager.SendEvent(("BeforeGetAllPriceLists"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.PriceList[])ZenreTix.CRM.Services.Implementation.BL.QuoteConnectionImplementation.GetAllPriceLists((System.Int32)((Object[])args.Arguments)[0], (System.String)((Object[])args.Arguments)[1]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetAllPriceLists"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.PriceList[])args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetAllPriceListsAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetAllPriceLists failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.PriceList[] GetAllPriceListsByCurrencyId(System.Int32 quoteConnectionId, System.Int32 currencyId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetAllPriceListsByCurrencyId")), new System.String[]{(("quoteConnectionId")), (("currencyId"))}, new System.Object[]{quoteConnectionId, currencyId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32), typeof(Int32)};
				args.Arguments = new object[]{quoteConnectionId, currencyId};
				args.ReturnType = typeof(ZenreTix.CRM.Services.PriceList[]);


				SoEventManager.SendEvent(("BeforeGetAllPriceListsByCurrencyId"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.PriceList[])ZenreTix.CRM.Services.Implementation.BL.QuoteConnectionImplementation.GetAllPriceListsByCurrencyId((System.Int32)((Object[])args.Arguments)[0], (System.Int32)((Object[])args.Arguments)[1]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetAllPriceListsByCurrencyId"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.PriceList[])args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetAllPriceListsByCurrencyIdAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetAllPriceListsByCurrencyId failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public System.String[] GetConnectorCapabilityNames(System.Int32 quoteConnectionId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetConnectorCapabilityNames")), new System.String[]{(("quoteConnectionId"))}, new System.Object[]{quoteConnectionId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32)};
				args.Arguments = new object[]{quoteConnectionId};
				args.ReturnType = typeof(System.String[]);


				SoEventManager.SendEvent(("BeforeGetConnectorCapabilityNames"), false, ref source, ref args);

				var returnValue = (System.String[])ZenreTix.CRM.Services.Implementation.BL.QuoteConnectionImplementation.GetConnectorCapabilityNames((System.Int32)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetConnectorCapabilityNames"), false, ref source, ref args);
				returnValue = (System.String[])args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetConnectorCapabilityNamesAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetConnectorCapabilityNames failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public System.String[] GetConnectorCapabilities(System.Int32 quoteConnectionId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetConnectorCapabilities")), new System.String[]{(("quoteConnectionId"))}, new System.Object[]{quoteConnectionId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32)};
				args.Arguments = new object[]{quoteConnectionId};
				args.ReturnType = typeof(System.String[]);


				SoEventManager.SendEvent(("BeforeGetConnectorCapabilities"), false, ref source, ref args);

				var returnValue = (System.String[])ZenreTix.CRM.Services.Implementation.BL.QuoteConnectionImplementation.GetConnectorCapabilities((System.Int32)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetConnectorCapabilities"), false, ref source, ref args);
				returnValue = (System.String[])args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetConnectorCapabilitiesAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetConnectorCapabilities failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public System.Boolean CanConnectorProvideCapability(System.Int32 quoteConnectionId, System.String capabilityName) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("CanConnectorProvideCapability")), new System.String[]{(("quoteConnectionId")), (("capabilityName"))}, new System.Object[]{quoteConnectionId, capabilityName})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32), typeof(string)};
				args.Arguments = new object[]{quoteConnectionId, capabilityName};
				args.ReturnType = typeof(System.Boolean);


				SoEventManager.SendEvent(("BeforeCanConnectorProvideCapability"), false, ref source, ref args);

				var returnValue = (System.Boolean)ZenreTix.CRM.Services.Implementation.BL.QuoteConnectionImplementation.CanConnectorProvideCapability((System.Int32)((Object[])args.Arguments)[0], (System.String)((Object[])args.Arguments)[1]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterCanConnectorProvideCapability"), false, ref source, ref args);
				returnValue = (System.Boolean)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterCanConnectorProvideCapabilityAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.CanConnectorProvideCapability failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.PluginResponse[] GetConnectionStartupErrors() { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetConnectionStartupErrors")), new System.String[]{}, new System.Object[]{})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{};
				args.Arguments = new object[]{};
				args.ReturnType = typeof(ZenreTix.CRM.Services.PluginResponse[]);


				SoEventManager.SendEvent(("BeforeGetConnectionStartupErrors"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.PluginResponse[])ZenreTix.CRM.Services.Implementation.BL.QuoteConnectionImplementation.GetConnectionStartupErrors();
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetConnectionStartupErrors"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.PluginResponse[])args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetConnectionStartupErrorsAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetConnectionStartupErrors failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.PluginResponse GetConnectionStartupResponse(System.Int32 quoteConnectionId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetConnectionStartupResponse")), new System.String[]{(("quoteConnectionId"))}, new System.Object[]{quoteConnectionId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32)};
				args.Arguments = new object[]{quoteConnectionId};
				args.ReturnType = typeof(ZenreTix.CRM.Services.PluginResponse);


				SoEventManager.SendEvent(("BeforeGetConnectionStartupResponse"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.PluginResponse)ZenreTix.CRM.Services.Implementation.BL.QuoteConnectionImplementation.GetConnectionStartupResponse((System.Int32)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetConnectionStartupResponse"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.PluginResponse)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetConnectionStartupResponseAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetConnectionStartupResponse failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.StringDictionary GetConnectionConfigFields(System.Int32 quoteConnectionId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetConnectionConfigFields")), new System.String[]{(("quoteConnectionId"))}, new System.Object[]{quoteConnectionId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32)};
				args.Arguments = new object[]{quoteConnectionId};
				args.ReturnType = typeof(ZenreTix.CRM.Services.StringDictionary);


				SoEventManager.SendEvent(("BeforeGetConnectionConfigFields"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.StringDictionary)ZenreTix.CRM.Services.Implementation.BL.QuoteConnectionImplementation.GetConnectionConfigFields((System.Int32)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetConnectionConfigFields"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.StringDictionary)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetConnectionConfigFieldsAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetConnectionConfigFields failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.StringDictionary SaveConnectionConfigFields(System.Int32 quoteConnectionId, ZenreTix.CRM.Services.StringDictionary connectionConfigFields) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("SaveConnectionConfigFields")), new System.String[]{(("quoteConnectionId")), (("connectionConfigFields"))}, new System.Object[]{quoteConnectionId, connectionConfigFields})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32), typeof(ZenreTix.CRM.Services.StringDictionary)};
				args.Arguments = new object[]{quoteConnectionId, connectionConfigFields};
				args.ReturnType = typeof(ZenreTix.CRM.Services.StringDictionary);


				SoEventManager.SendEvent(("BeforeSaveConnectionConfigFields"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.StringDictionary)ZenreTix.CRM.Services.Implementation.BL.QuoteConnectionImplementation.SaveConnectionConfigFields((System.Int32)((Object[])args.Arguments)[0], (ZenreTix.CRM.Services.StringDictionary)((Object[])args.Arguments)[1]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterSaveConnectionConfigFields"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.StringDictionary)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterSaveConnectionConfigFieldsAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.SaveConnectionConfigFields failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteEntity CreateAndSaveQuote(System.Int32 saleId, System.Int32 connectionId, System.String firstAlternativeName) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("CreateAndSaveQuote")), new System.String[]{(("saleId")), (("connectionId")), (("firstAlternativeName"))}, new System.Object[]{saleId, connectionId, firstAlternativeName})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32), typeof(Int32), typeof(string)};
				args.Arguments = new object[]{saleId, connectionId, firstAlternativeName};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteEntity);


				SoEventManager.SendEvent(("BeforeCreateAndSaveQuote"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteEntity)ZenreTix.CRM.Services.Implementation.BL.QuoteEntityImplementation.CreateAndSaveQuote((System.Int32)((Object[])args.Arguments)[0], (System.Int32)((Object[])args.Arguments)[1], (System.String)((Object[])args.Arguments)[2]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterCreateAndSaveQuote"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteEntity)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterCreateAndSaveQuoteAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.CreateAndSaveQuote failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteEntity GetQuoteEntity(System.Int32 quoteId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetQuoteEntity")), new System.String[]{(("quoteId"))}, new System.Object[]{quoteId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32)};
				args.Arguments = new object[]{quoteId};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteEntity);


				SoEventManager.SendEvent(("BeforeGetQuoteEntity"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteEntity)ZenreTix.CRM.Services.Implementation.BL.QuoteEntityImplementation.GetQuoteEntity((System.Int32)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetQuoteEntity"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteEntity)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetQuoteEntityAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetQuoteEntity failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteEntity GetQuoteEntityFromSaleId(System.Int32 saleId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetQuoteEntityFromSaleId")), new System.String[]{(("saleId"))}, new System.Object[]{saleId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32)};
				args.Arguments = new object[]{saleId};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteEntity);


				SoEventManager.SendEvent(("BeforeGetQuoteEntityFromSaleId"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteEntity)ZenreTix.CRM.Services.Implementation.BL.QuoteEntityImplementation.GetQuoteEntityFromSaleId((System.Int32)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetQuoteEntityFromSaleId"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteEntity)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetQuoteEntityFromSaleIdAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetQuoteEntityFromSaleId failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteEntity SaveQuoteEntity(ZenreTix.CRM.Services.QuoteEntity quoteEntity) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("SaveQuoteEntity")), new System.String[]{(("quoteEntity"))}, new System.Object[]{quoteEntity})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(ZenreTix.CRM.Services.QuoteEntity)};
				args.Arguments = new object[]{quoteEntity};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteEntity);


				SoEventManager.SendEvent(("BeforeSaveQuoteEntity"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteEntity)ZenreTix.CRM.Services.Implementation.BL.QuoteEntityImplementation.SaveQuoteEntity((ZenreTix.CRM.Services.QuoteEntity)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterSaveQuoteEntity"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteEntity)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterSaveQuoteEntityAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.SaveQuoteEntity failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteEntity CreateAndSaveQuoteFromSale(System.Int32 copyFromSaleId, System.Int32 copyToSaleId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("CreateAndSaveQuoteFromSale")), new System.String[]{(("copyFromSaleId")), (("copyToSaleId"))}, new System.Object[]{copyFromSaleId, copyToSaleId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32), typeof(Int32)};
				args.Arguments = new object[]{copyFromSaleId, copyToSaleId};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteEntity);


				SoEventManager.SendEvent(("BeforeCreateAndSaveQuoteFromSale"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteEntity)ZenreTix.CRM.Services.Implementation.BL.QuoteEntityImplementation.CreateAndSaveQuoteFromSale((System.Int32)((Object[])args.Arguments)[0], (System.Int32)((Object[])args.Arguments)[1]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterCreateAndSaveQuoteFromSale"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteEntity)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterCreateAndSaveQuoteFromSaleAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.CreateAndSaveQuoteFromSale failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.PluginUrlResponse PlaceOrder(System.Int32 quoteAlternativeId, System.Boolean markSaleAsSold, System.String poNumber, System.String orderComment, System.String culture) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("PlaceOrder")), new System.String[]{(("quoteAlternativeId")), (("markSaleAsSold")), (("poNumber")), (("orderComment")), (("culture"))}, new System.Object[]{quoteAlternativeId, markSaleAsSold, poNumber, orderComment, culture})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32), typeof(Boolean), typeof(string), typeof(string), typeof(string)};
				args.Arguments = new object[]{quoteAlternativeId, markSaleAsSold, poNumber, orderComment, culture};
				args.ReturnType = typeof(ZenreTix.CRM.Services.PluginUrlResponse);


				SoEventManager.SendEvent(("BeforePlaceOrder"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.PluginUrlResponse)ZenreTix.CRM.Services.Implementation.BL.QuoteEntityImplementation.PlaceOrder((System.Int32)((Object[])args.Arguments)[0], (System.Boolean)((Object[])args.Arguments)[1], (System.String)((Object[])args.Arguments)[2], (System.String)((Object[])args.Arguments)[3], (System.String)((Object[])args.Arguments)[4]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterPlaceOrder"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.PluginUrlResponse)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterPlaceOrderAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.PlaceOrder failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.PluginUrlResponse GetOrderState(System.Int32 quoteVersionId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetOrderState")), new System.String[]{(("quoteVersionId"))}, new System.Object[]{quoteVersionId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32)};
				args.Arguments = new object[]{quoteVersionId};
				args.ReturnType = typeof(ZenreTix.CRM.Services.PluginUrlResponse);


				SoEventManager.SendEvent(("BeforeGetOrderState"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.PluginUrlResponse)ZenreTix.CRM.Services.Implementation.BL.QuoteEntityImplementation.GetOrderState((System.Int32)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetOrderState"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.PluginUrlResponse)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetOrderStateAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetOrderState failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public void DeleteQuote(System.Int32 quoteId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("DeleteQuote")), new System.String[]{(("quoteId"))}, new System.Object[]{quoteId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32)};
				args.Arguments = new object[]{quoteId};
				args.ReturnType = typeof(void);


				SoEventManager.SendEvent(("BeforeDeleteQuote"), false, ref source, ref args);

				ZenreTix.CRM.Services.Implementation.BL.QuoteEntityImplementation.DeleteQuote((System.Int32)((Object[])args.Arguments)[0]);
                				SoEventManager.SendEvent(("AfterDeleteQuote"), false, ref source, ref args);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterDeleteQuoteAsync"), true, ref source, ref args);
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.DeleteQuote failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteLine CreateQuoteLine(System.Int32 quoteAlternativeId, System.String eRPProductKey) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("CreateQuoteLine")), new System.String[]{(("quoteAlternativeId")), (("eRPProductKey"))}, new System.Object[]{quoteAlternativeId, eRPProductKey})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32), typeof(String)};
				args.Arguments = new object[]{quoteAlternativeId, eRPProductKey};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteLine);


				SoEventManager.SendEvent(("BeforeCreateQuoteLine"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteLine)ZenreTix.CRM.Services.Implementation.BL.QuoteLineImplementation.CreateQuoteLine((System.Int32)((Object[])args.Arguments)[0], (System.String)((Object[])args.Arguments)[1]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterCreateQuoteLine"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteLine)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterCreateQuoteLineAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.CreateQuoteLine failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteLine CreateQuoteLineFromProduct(System.Int32 quoteAlternativeId, ZenreTix.CRM.Services.Product product) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("CreateQuoteLineFromProduct")), new System.String[]{(("quoteAlternativeId")), (("product"))}, new System.Object[]{quoteAlternativeId, product})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32), typeof(ZenreTix.CRM.Services.Product)};
				args.Arguments = new object[]{quoteAlternativeId, product};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteLine);


				SoEventManager.SendEvent(("BeforeCreateQuoteLineFromProduct"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteLine)ZenreTix.CRM.Services.Implementation.BL.QuoteLineImplementation.CreateQuoteLineFromProduct((System.Int32)((Object[])args.Arguments)[0], (ZenreTix.CRM.Services.Product)((Object[])args.Arguments)[1]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterCreateQuoteLineFromProduct"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteLine)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterCreateQuoteLineFromProductAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.CreateQuoteLineFromProduct failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteLine SaveQuoteLine(ZenreTix.CRM.Services.QuoteLine quoteLine) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("SaveQuoteLine")), new System.String[]{(("quoteLine"))}, new System.Object[]{quoteLine})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(ZenreTix.CRM.Services.QuoteLine)};
				args.Arguments = new object[]{quoteLine};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteLine);


				SoEventManager.SendEvent(("BeforeSaveQuoteLine"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteLine)ZenreTix.CRM.Services.Implementation.BL.QuoteLineImplementation.SaveQuoteLine((ZenreTix.CRM.Services.QuoteLine)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterSaveQuoteLine"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteLine)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterSaveQuoteLineAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.SaveQuoteLine failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteLine[] SaveQuoteLines(ZenreTix.CRM.Services.QuoteLine[] quoteLines) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("SaveQuoteLines")), new System.String[]{(("quoteLines"))}, new System.Object[]{quoteLines})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(ZenreTix.CRM.Services.QuoteLine[])};
				args.Arguments = new object[]{quoteLines};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteLine[]);


				SoEventManager.SendEvent(("BeforeSaveQuoteLines"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteLine[])ZenreTix.CRM.Services.Implementation.BL.QuoteLineImplementation.SaveQuoteLines((ZenreTix.CRM.Services.QuoteLine[])((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterSaveQuoteLines"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteLine[])args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterSaveQuoteLinesAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.SaveQuoteLines failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteLine GetQuoteLine(System.Int32 quoteLineId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetQuoteLine")), new System.String[]{(("quoteLineId"))}, new System.Object[]{quoteLineId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32)};
				args.Arguments = new object[]{quoteLineId};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteLine);


				SoEventManager.SendEvent(("BeforeGetQuoteLine"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteLine)ZenreTix.CRM.Services.Implementation.BL.QuoteLineImplementation.GetQuoteLine((System.Int32)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetQuoteLine"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteLine)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetQuoteLineAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetQuoteLine failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteLine[] GetQuoteLines(System.Int32 quoteAlternativeId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetQuoteLines")), new System.String[]{(("quoteAlternativeId"))}, new System.Object[]{quoteAlternativeId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32)};
				args.Arguments = new object[]{quoteAlternativeId};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteLine[]);


				SoEventManager.SendEvent(("BeforeGetQuoteLines"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteLine[])ZenreTix.CRM.Services.Implementation.BL.QuoteLineImplementation.GetQuoteLines((System.Int32)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetQuoteLines"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteLine[])args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetQuoteLinesAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetQuoteLines failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public void DeleteQuoteLine(System.Int32 quoteLineId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("DeleteQuoteLine")), new System.String[]{(("quoteLineId"))}, new System.Object[]{quoteLineId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32)};
				args.Arguments = new object[]{quoteLineId};
				args.ReturnType = typeof(void);


				SoEventManager.SendEvent(("BeforeDeleteQuoteLine"), false, ref source, ref args);

				ZenreTix.CRM.Services.Implementation.BL.QuoteLineImplementation.DeleteQuoteLine((System.Int32)((Object[])args.Arguments)[0]);
                				SoEventManager.SendEvent(("AfterDeleteQuoteLine"), false, ref source, ref args);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterDeleteQuoteLineAsync"), true, ref source, ref args);
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.DeleteQuoteLine failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public void DeleteQuoteLines(System.Int32[] quoteLineIds) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("DeleteQuoteLines")), new System.String[]{(("quoteLineIds"))}, new System.Object[]{quoteLineIds})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32[])};
				args.Arguments = new object[]{quoteLineIds};
				args.ReturnType = typeof(void);


				SoEventManager.SendEvent(("BeforeDeleteQuoteLines"), false, ref source, ref args);

				ZenreTix.CRM.Services.Implementation.BL.QuoteLineImplementation.DeleteQuoteLines((System.Int32[])((Object[])args.Arguments)[0]);
                				SoEventManager.SendEvent(("AfterDeleteQuoteLines"), false, ref source, ref args);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterDeleteQuoteLinesAsync"), true, ref source, ref args);
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.DeleteQuoteLines failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteLine RecalculateQuoteLine(ZenreTix.CRM.Services.QuoteLine quoteLine, System.String[] changedFields) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("RecalculateQuoteLine")), new System.String[]{(("quoteLine")), (("changedFields"))}, new System.Object[]{quoteLine, changedFields})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(ZenreTix.CRM.Services.QuoteLine), typeof(string[])};
				args.Arguments = new object[]{quoteLine, changedFields};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteLine);


				SoEventManager.SendEvent(("BeforeRecalculateQuoteLine"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteLine)ZenreTix.CRM.Services.Implementation.BL.QuoteLineImplementation.RecalculateQuoteLine((ZenreTix.CRM.Services.QuoteLine)((Object[])args.Arguments)[0], (System.String[])((Object[])args.Arguments)[1]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterRecalculateQuoteLine"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteLine)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterRecalculateQuoteLineAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.RecalculateQuoteLine failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public System.Drawing.Image GetQuoteLineImage(System.Int32 quoteLineId, System.Int32 rank) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetQuoteLineImage")), new System.String[]{(("quoteLineId")), (("rank"))}, new System.Object[]{quoteLineId, rank})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32), typeof(Int32)};
				args.Arguments = new object[]{quoteLineId, rank};
				args.ReturnType = typeof(System.Drawing.Image);


				SoEventManager.SendEvent(("BeforeGetQuoteLineImage"), false, ref source, ref args);

				var returnValue = (System.Drawing.Image)ZenreTix.CRM.Services.Implementation.BL.QuoteLineImplementation.GetQuoteLineImage((System.Int32)((Object[])args.Arguments)[0], (System.Int32)((Object[])args.Arguments)[1]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetQuoteLineImage"), false, ref source, ref args);
				returnValue = (System.Drawing.Image)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetQuoteLineImageAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetQuoteLineImage failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public void SaveQuoteLineImage(System.Int32 quoteLineId, System.Drawing.Image image, System.Int32 rank) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("SaveQuoteLineImage")), new System.String[]{(("quoteLineId")), (("image")), (("rank"))}, new System.Object[]{quoteLineId, image, rank})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32), typeof(System.Drawing.Image), typeof(Int32)};
				args.Arguments = new object[]{quoteLineId, image, rank};
				args.ReturnType = typeof(void);


				SoEventManager.SendEvent(("BeforeSaveQuoteLineImage"), false, ref source, ref args);

				ZenreTix.CRM.Services.Implementation.BL.QuoteLineImplementation.SaveQuoteLineImage((System.Int32)((Object[])args.Arguments)[0], (System.Drawing.Image)((Object[])args.Arguments)[1], (System.Int32)((Object[])args.Arguments)[2]);
                				SoEventManager.SendEvent(("AfterSaveQuoteLineImage"), false, ref source, ref args);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterSaveQuoteLineImageAsync"), true, ref source, ref args);
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.SaveQuoteLineImage failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.ProductExtraDataField[] GetExtraInfo(System.String quoteLineExtraData) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetExtraInfo")), new System.String[]{(("quoteLineExtraData"))}, new System.Object[]{quoteLineExtraData})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(string)};
				args.Arguments = new object[]{quoteLineExtraData};
				args.ReturnType = typeof(ZenreTix.CRM.Services.ProductExtraDataField[]);


				SoEventManager.SendEvent(("BeforeGetExtraInfo"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.ProductExtraDataField[])ZenreTix.CRM.Services.Implementation.BL.QuoteLineImplementation.GetExtraInfo((System.String)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetExtraInfo"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.ProductExtraDataField[])args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetExtraInfoAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetExtraInfo failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteLineConfiguration GetQuoteLineConfiguration(System.Int32 quoteLineConfigurationId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetQuoteLineConfiguration")), new System.String[]{(("quoteLineConfigurationId"))}, new System.Object[]{quoteLineConfigurationId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32)};
				args.Arguments = new object[]{quoteLineConfigurationId};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteLineConfiguration);


				SoEventManager.SendEvent(("BeforeGetQuoteLineConfiguration"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteLineConfiguration)ZenreTix.CRM.Services.Implementation.BL.QuoteLineConfigurationImplementation.GetQuoteLineConfiguration((System.Int32)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetQuoteLineConfiguration"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteLineConfiguration)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetQuoteLineConfigurationAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetQuoteLineConfiguration failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteLineConfiguration GetQuoteLineConfigurationFromFieldName(System.String fieldName) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetQuoteLineConfigurationFromFieldName")), new System.String[]{(("fieldName"))}, new System.Object[]{fieldName})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(string)};
				args.Arguments = new object[]{fieldName};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteLineConfiguration);


				SoEventManager.SendEvent(("BeforeGetQuoteLineConfigurationFromFieldName"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteLineConfiguration)ZenreTix.CRM.Services.Implementation.BL.QuoteLineConfigurationImplementation.GetQuoteLineConfigurationFromFieldName((System.String)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetQuoteLineConfigurationFromFieldName"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteLineConfiguration)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetQuoteLineConfigurationFromFieldNameAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetQuoteLineConfigurationFromFieldName failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteLineConfiguration[] GetAllQuoteLineConfigurations() { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetAllQuoteLineConfigurations")), new System.String[]{}, new System.Object[]{})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{};
				args.Arguments = new object[]{};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteLineConfiguration[]);


				SoEventManager.SendEvent(("BeforeGetAllQuoteLineConfigurations"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteLineConfiguration[])ZenreTix.CRM.Services.Implementation.BL.QuoteLineConfigurationImplementation.GetAllQuoteLineConfigurations();
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetAllQuoteLineConfigurations"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteLineConfiguration[])args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetAllQuoteLineConfigurationsAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetAllQuoteLineConfigurations failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteLineConfiguration[] GetInUseQuoteLineConfigurations() { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetInUseQuoteLineConfigurations")), new System.String[]{}, new System.Object[]{})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{};
				args.Arguments = new object[]{};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteLineConfiguration[]);


				SoEventManager.SendEvent(("BeforeGetInUseQuoteLineConfigurations"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteLineConfiguration[])ZenreTix.CRM.Services.Implementation.BL.QuoteLineConfigurationImplementation.GetInUseQuoteLineConfigurations();
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetInUseQuoteLineConfigurations"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteLineConfiguration[])args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetInUseQuoteLineConfigurationsAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetInUseQuoteLineConfigurations failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteLineConfiguration SaveQuoteLineConfiguration(ZenreTix.CRM.Services.QuoteLineConfiguration quoteLineConfiguration) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("SaveQuoteLineConfiguration")), new System.String[]{(("quoteLineConfiguration"))}, new System.Object[]{quoteLineConfiguration})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(ZenreTix.CRM.Services.QuoteLineConfiguration)};
				args.Arguments = new object[]{quoteLineConfiguration};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteLineConfiguration);


				SoEventManager.SendEvent(("BeforeSaveQuoteLineConfiguration"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteLineConfiguration)ZenreTix.CRM.Services.Implementation.BL.QuoteLineConfigurationImplementation.SaveQuoteLineConfiguration((ZenreTix.CRM.Services.QuoteLineConfiguration)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterSaveQuoteLineConfiguration"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteLineConfiguration)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterSaveQuoteLineConfigurationAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.SaveQuoteLineConfiguration failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteLineConfiguration[] SaveQuoteLineConfigurations(ZenreTix.CRM.Services.QuoteLineConfiguration[] quoteLineConfigurations) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("SaveQuoteLineConfigurations")), new System.String[]{(("quoteLineConfigurations"))}, new System.Object[]{quoteLineConfigurations})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(ZenreTix.CRM.Services.QuoteLineConfiguration[])};
				args.Arguments = new object[]{quoteLineConfigurations};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteLineConfiguration[]);


				SoEventManager.SendEvent(("BeforeSaveQuoteLineConfigurations"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteLineConfiguration[])ZenreTix.CRM.Services.Implementation.BL.QuoteLineConfigurationImplementation.SaveQuoteLineConfigurations((ZenreTix.CRM.Services.QuoteLineConfiguration[])((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterSaveQuoteLineConfigurations"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteLineConfiguration[])args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterSaveQuoteLineConfigurationsAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.SaveQuoteLineConfigurations failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteListItem[] GetQuoteList(System.String quoteListType) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetQuoteList")), new System.String[]{(("quoteListType"))}, new System.Object[]{quoteListType})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(string)};
				args.Arguments = new object[]{quoteListType};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteListItem[]);


				SoEventManager.SendEvent(("BeforeGetQuoteList"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteListItem[])ZenreTix.CRM.Services.Implementation.BL.QuoteListItemImplementation.GetQuoteList((System.String)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetQuoteList"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteListItem[])args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetQuoteListAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetQuoteList failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteVersionValidated ValidateQuoteVersion(System.Int32 quoteVersionId, ZenreTix.Data.QuoteVersionButtonAction action) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("ValidateQuoteVersion")), new System.String[]{(("quoteVersionId")), (("action"))}, new System.Object[]{quoteVersionId, action})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32), typeof(ZenreTix.Data.QuoteVersionButtonAction)};
				args.Arguments = new object[]{quoteVersionId, action};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteVersionValidated);


				SoEventManager.SendEvent(("BeforeValidateQuoteVersion"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteVersionValidated)ZenreTix.CRM.Services.Implementation.BL.QuoteVersionImplementation.ValidateQuoteVersion((System.Int32)((Object[])args.Arguments)[0], (QuoteVersionButtonAction)((Object[])args.Arguments)[1]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterValidateQuoteVersion"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteVersionValidated)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterValidateQuoteVersionAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.ValidateQuoteVersion failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteVersion CreateAndSaveQuoteVersion(System.Int32 quoteVersionId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("CreateAndSaveQuoteVersion")), new System.String[]{(("quoteVersionId"))}, new System.Object[]{quoteVersionId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32)};
				args.Arguments = new object[]{quoteVersionId};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteVersion);


				SoEventManager.SendEvent(("BeforeCreateAndSaveQuoteVersion"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteVersion)ZenreTix.CRM.Services.Implementation.BL.QuoteVersionImplementation.CreateAndSaveQuoteVersion((System.Int32)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterCreateAndSaveQuoteVersion"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteVersion)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterCreateAndSaveQuoteVersionAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.CreateAndSaveQuoteVersion failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteVersion GetQuoteVersion(System.Int32 quoteVersionId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetQuoteVersion")), new System.String[]{(("quoteVersionId"))}, new System.Object[]{quoteVersionId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32)};
				args.Arguments = new object[]{quoteVersionId};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteVersion);


				SoEventManager.SendEvent(("BeforeGetQuoteVersion"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteVersion)ZenreTix.CRM.Services.Implementation.BL.QuoteVersionImplementation.GetQuoteVersion((System.Int32)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetQuoteVersion"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteVersion)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetQuoteVersionAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetQuoteVersion failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteVersion[] GetQuoteVersions(System.Int32 quoteId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetQuoteVersions")), new System.String[]{(("quoteId"))}, new System.Object[]{quoteId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32)};
				args.Arguments = new object[]{quoteId};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteVersion[]);


				SoEventManager.SendEvent(("BeforeGetQuoteVersions"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteVersion[])ZenreTix.CRM.Services.Implementation.BL.QuoteVersionImplementation.GetQuoteVersions((System.Int32)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetQuoteVersions"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteVersion[])args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetQuoteVersionsAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetQuoteVersions failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.PluginUrlResponse SendQuoteVersion(System.Int32 quoteVersionId, System.DateTime expiryDate, System.DateTime followupDate, System.String followupText, System.String culture) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("SendQuoteVersion")), new System.String[]{(("quoteVersionId")), (("expiryDate")), (("followupDate")), (("followupText")), (("culture"))}, new System.Object[]{quoteVersionId, expiryDate, followupDate, followupText, culture})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32), typeof(DateTime), typeof(DateTime), typeof(System.String), typeof(System.String)};
				args.Arguments = new object[]{quoteVersionId, expiryDate, followupDate, followupText, culture};
				args.ReturnType = typeof(ZenreTix.CRM.Services.PluginUrlResponse);


				SoEventManager.SendEvent(("BeforeSendQuoteVersion"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.PluginUrlResponse)ZenreTix.CRM.Services.Implementation.BL.QuoteVersionImplementation.SendQuoteVersion((System.Int32)((Object[])args.Arguments)[0], (DateTime)((Object[])args.Arguments)[1], (DateTime)((Object[])args.Arguments)[2], (System.String)((Object[])args.Arguments)[3], (System.String)((Object[])args.Arguments)[4]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterSendQuoteVersion"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.PluginUrlResponse)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterSendQuoteVersionAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.SendQuoteVersion failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteVersion SaveQuoteVersion(ZenreTix.CRM.Services.QuoteVersion quoteVersion) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("SaveQuoteVersion")), new System.String[]{(("quoteVersion"))}, new System.Object[]{quoteVersion})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(ZenreTix.CRM.Services.QuoteVersion)};
				args.Arguments = new object[]{quoteVersion};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteVersion);


				SoEventManager.SendEvent(("BeforeSaveQuoteVersion"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteVersion)ZenreTix.CRM.Services.Implementation.BL.QuoteVersionImplementation.SaveQuoteVersion((ZenreTix.CRM.Services.QuoteVersion)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterSaveQuoteVersion"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteVersion)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterSaveQuoteVersionAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.SaveQuoteVersion failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.ApproveRejectResponse ApproveQuoteVersion(System.Int32 quoteVersionId, System.String approvedByText, System.Int32 approvedByAssociateId, System.String approvalText) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("ApproveQuoteVersion")), new System.String[]{(("quoteVersionId")), (("approvedByText")), (("approvedByAssociateId")), (("approvalText"))}, new System.Object[]{quoteVersionId, approvedByText, approvedByAssociateId, approvalText})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32), typeof(string), typeof(Int32), typeof(string)};
				args.Arguments = new object[]{quoteVersionId, approvedByText, approvedByAssociateId, approvalText};
				args.ReturnType = typeof(ZenreTix.CRM.Services.ApproveRejectResponse);


				SoEventManager.SendEvent(("BeforeApproveQuoteVersion"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.ApproveRejectResponse)ZenreTix.CRM.Services.Implementation.BL.QuoteVersionImplementation.ApproveQuoteVersion((System.Int32)((Object[])args.Arguments)[0], (System.String)((Object[])args.Arguments)[1], (System.Int32)((Object[])args.Arguments)[2], (System.String)((Object[])args.Arguments)[3]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterApproveQuoteVersion"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.ApproveRejectResponse)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterApproveQuoteVersionAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.ApproveQuoteVersion failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.ApproveRejectResponse RejectQuoteVersion(System.Int32 quoteVersionId, System.String rejectedByText, System.Int32 rejectedByAssociateId, System.String rejectionText) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("RejectQuoteVersion")), new System.String[]{(("quoteVersionId")), (("rejectedByText")), (("rejectedByAssociateId")), (("rejectionText"))}, new System.Object[]{quoteVersionId, rejectedByText, rejectedByAssociateId, rejectionText})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32), typeof(string), typeof(Int32), typeof(string)};
				args.Arguments = new object[]{quoteVersionId, rejectedByText, rejectedByAssociateId, rejectionText};
				args.ReturnType = typeof(ZenreTix.CRM.Services.ApproveRejectResponse);


				SoEventManager.SendEvent(("BeforeRejectQuoteVersion"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.ApproveRejectResponse)ZenreTix.CRM.Services.Implementation.BL.QuoteVersionImplementation.RejectQuoteVersion((System.Int32)((Object[])args.Arguments)[0], (System.String)((Object[])args.Arguments)[1], (System.Int32)((Object[])args.Arguments)[2], (System.String)((Object[])args.Arguments)[3]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterRejectQuoteVersion"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.ApproveRejectResponse)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterRejectQuoteVersionAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.RejectQuoteVersion failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuotePublishDocuments GenerateQuoteDocuments(System.Int32 quoteVersionId, System.Int32 emailBodyTemplateId, System.Boolean attachMainDocument, System.Int32 quotedProductsTemplateId, System.Boolean includeAttachments, System.String rawMailSubject) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GenerateQuoteDocuments")), new System.String[]{(("quoteVersionId")), (("emailBodyTemplateId")), (("attachMainDocument")), (("quotedProductsTemplateId")), (("includeAttachments")), (("rawMailSubject"))}, new System.Object[]{quoteVersionId, emailBodyTemplateId, attachMainDocument, quotedProductsTemplateId, includeAttachments, rawMailSubject})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32), typeof(Int32), typeof(Boolean), typeof(Int32), typeof(Boolean), typeof(String)};
				args.Arguments = new object[]{quoteVersionId, emailBodyTemplateId, attachMainDocument, quotedProductsTemplateId, includeAttachments, rawMailSubject};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuotePublishDocuments);


				SoEventManager.SendEvent(("BeforeGenerateQuoteDocuments"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuotePublishDocuments)ZenreTix.CRM.Services.Implementation.BL.QuoteVersionImplementation.GenerateQuoteDocuments((System.Int32)((Object[])args.Arguments)[0], (System.Int32)((Object[])args.Arguments)[1], (System.Boolean)((Object[])args.Arguments)[2], (System.Int32)((Object[])args.Arguments)[3], (System.Boolean)((Object[])args.Arguments)[4], (System.String)((Object[])args.Arguments)[5]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGenerateQuoteDocuments"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuotePublishDocuments)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGenerateQuoteDocumentsAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GenerateQuoteDocuments failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public System.String GetOrderConfirmation(System.Int32 quoteVersionId, System.Int32 confirmationTemplateId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetOrderConfirmation")), new System.String[]{(("quoteVersionId")), (("confirmationTemplateId"))}, new System.Object[]{quoteVersionId, confirmationTemplateId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32), typeof(Int32)};
				args.Arguments = new object[]{quoteVersionId, confirmationTemplateId};
				args.ReturnType = typeof(System.String);


				SoEventManager.SendEvent(("BeforeGetOrderConfirmation"), false, ref source, ref args);

				var returnValue = (System.String)ZenreTix.CRM.Services.Implementation.BL.QuoteVersionImplementation.GetOrderConfirmation((System.Int32)((Object[])args.Arguments)[0], (System.Int32)((Object[])args.Arguments)[1]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetOrderConfirmation"), false, ref source, ref args);
				returnValue = (System.String)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetOrderConfirmationAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetOrderConfirmation failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteVersionWorkflowState GetQuoteVersionWorkflowState(System.Int32 quoteVersionId, System.Int32 quoteAlternativeId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetQuoteVersionWorkflowState")), new System.String[]{(("quoteVersionId")), (("quoteAlternativeId"))}, new System.Object[]{quoteVersionId, quoteAlternativeId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32), typeof(Int32)};
				args.Arguments = new object[]{quoteVersionId, quoteAlternativeId};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteVersionWorkflowState);


				SoEventManager.SendEvent(("BeforeGetQuoteVersionWorkflowState"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteVersionWorkflowState)ZenreTix.CRM.Services.Implementation.BL.QuoteVersionImplementation.GetQuoteVersionWorkflowState((System.Int32)((Object[])args.Arguments)[0], (System.Int32)((Object[])args.Arguments)[1]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetQuoteVersionWorkflowState"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteVersionWorkflowState)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetQuoteVersionWorkflowStateAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetQuoteVersionWorkflowState failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteVersionValidated UpdateQuoteVersionPrices(System.Int32 quoteVersionId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("UpdateQuoteVersionPrices")), new System.String[]{(("quoteVersionId"))}, new System.Object[]{quoteVersionId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32)};
				args.Arguments = new object[]{quoteVersionId};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteVersionValidated);


				SoEventManager.SendEvent(("BeforeUpdateQuoteVersionPrices"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteVersionValidated)ZenreTix.CRM.Services.Implementation.BL.QuoteVersionImplementation.UpdateQuoteVersionPrices((System.Int32)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterUpdateQuoteVersionPrices"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteVersionValidated)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterUpdateQuoteVersionPricesAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.UpdateQuoteVersionPrices failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public System.Boolean SaveQuoteVersionNumber(System.Int32 quoteVersionId, System.String number) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("SaveQuoteVersionNumber")), new System.String[]{(("quoteVersionId")), (("number"))}, new System.Object[]{quoteVersionId, number})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32), typeof(String)};
				args.Arguments = new object[]{quoteVersionId, number};
				args.ReturnType = typeof(System.Boolean);


				SoEventManager.SendEvent(("BeforeSaveQuoteVersionNumber"), false, ref source, ref args);

				var returnValue = (System.Boolean)ZenreTix.CRM.Services.Implementation.BL.QuoteVersionImplementation.SaveQuoteVersionNumber((System.Int32)((Object[])args.Arguments)[0], (System.String)((Object[])args.Arguments)[1]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterSaveQuoteVersionNumber"), false, ref source, ref args);
				returnValue = (System.Boolean)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterSaveQuoteVersionNumberAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.SaveQuoteVersionNumber failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteVersionButtonState GetQuoteVersionWorkflowImageState(System.Int32 quoteVersionId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetQuoteVersionWorkflowImageState")), new System.String[]{(("quoteVersionId"))}, new System.Object[]{quoteVersionId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32)};
				args.Arguments = new object[]{quoteVersionId};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteVersionButtonState);


				SoEventManager.SendEvent(("BeforeGetQuoteVersionWorkflowImageState"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteVersionButtonState)ZenreTix.CRM.Services.Implementation.BL.QuoteVersionImplementation.GetQuoteVersionWorkflowImageState((System.Int32)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetQuoteVersionWorkflowImageState"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteVersionButtonState)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetQuoteVersionWorkflowImageStateAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetQuoteVersionWorkflowImageState failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteVersionWorkflowState GetQuoteVersionWorkflowButtonStates(System.Int32 quoteVersionId, System.Int32 quoteAlternativeId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetQuoteVersionWorkflowButtonStates")), new System.String[]{(("quoteVersionId")), (("quoteAlternativeId"))}, new System.Object[]{quoteVersionId, quoteAlternativeId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32), typeof(Int32)};
				args.Arguments = new object[]{quoteVersionId, quoteAlternativeId};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteVersionWorkflowState);


				SoEventManager.SendEvent(("BeforeGetQuoteVersionWorkflowButtonStates"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteVersionWorkflowState)ZenreTix.CRM.Services.Implementation.BL.QuoteVersionImplementation.GetQuoteVersionWorkflowButtonStates((System.Int32)((Object[])args.Arguments)[0], (System.Int32)((Object[])args.Arguments)[1]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetQuoteVersionWorkflowButtonStates"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteVersionWorkflowState)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetQuoteVersionWorkflowButtonStatesAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetQuoteVersionWorkflowButtonStates failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteVersionStatusInformation GetQuoteVersionWorkflowStatusInfo(System.Int32 quoteVersionId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("GetQuoteVersionWorkflowStatusInfo")), new System.String[]{(("quoteVersionId"))}, new System.Object[]{quoteVersionId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32)};
				args.Arguments = new object[]{quoteVersionId};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteVersionStatusInformation);


				SoEventManager.SendEvent(("BeforeGetQuoteVersionWorkflowStatusInfo"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteVersionStatusInformation)ZenreTix.CRM.Services.Implementation.BL.QuoteVersionImplementation.GetQuoteVersionWorkflowStatusInfo((System.Int32)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterGetQuoteVersionWorkflowStatusInfo"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteVersionStatusInformation)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterGetQuoteVersionWorkflowStatusInfoAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.GetQuoteVersionWorkflowStatusInfo failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public ZenreTix.CRM.Services.QuoteVersionAttachment[] CreateOrUpdateQuoteVersionAttachments(System.Int32 quoteVersionId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("CreateOrUpdateQuoteVersionAttachments")), new System.String[]{(("quoteVersionId"))}, new System.Object[]{quoteVersionId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32)};
				args.Arguments = new object[]{quoteVersionId};
				args.ReturnType = typeof(ZenreTix.CRM.Services.QuoteVersionAttachment[]);


				SoEventManager.SendEvent(("BeforeCreateOrUpdateQuoteVersionAttachments"), false, ref source, ref args);

				var returnValue = (ZenreTix.CRM.Services.QuoteVersionAttachment[])ZenreTix.CRM.Services.Implementation.BL.QuoteVersionAttachmentImplementation.CreateOrUpdateQuoteVersionAttachments((System.Int32)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterCreateOrUpdateQuoteVersionAttachments"), false, ref source, ref args);
				returnValue = (ZenreTix.CRM.Services.QuoteVersionAttachment[])args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterCreateOrUpdateQuoteVersionAttachmentsAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.CreateOrUpdateQuoteVersionAttachments failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public System.Boolean IncludeQuoteVersionAttachment(System.Int32 quoteVersionId, System.Int32 documentId, System.Boolean include) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("IncludeQuoteVersionAttachment")), new System.String[]{(("quoteVersionId")), (("documentId")), (("include"))}, new System.Object[]{quoteVersionId, documentId, include})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32), typeof(Int32), typeof(Boolean)};
				args.Arguments = new object[]{quoteVersionId, documentId, include};
				args.ReturnType = typeof(System.Boolean);


				SoEventManager.SendEvent(("BeforeIncludeQuoteVersionAttachment"), false, ref source, ref args);

				var returnValue = (System.Boolean)ZenreTix.CRM.Services.Implementation.BL.QuoteVersionAttachmentImplementation.IncludeQuoteVersionAttachment((System.Int32)((Object[])args.Arguments)[0], (System.Int32)((Object[])args.Arguments)[1], (System.Boolean)((Object[])args.Arguments)[2]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterIncludeQuoteVersionAttachment"), false, ref source, ref args);
				returnValue = (System.Boolean)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterIncludeQuoteVersionAttachmentAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.IncludeQuoteVersionAttachment failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public System.Boolean ToggleSaleTypeQuoteAttachmentDefaultIncluded(System.Int32 saleTypeQuoteAttachmentId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("ToggleSaleTypeQuoteAttachmentDefaultIncluded")), new System.String[]{(("saleTypeQuoteAttachmentId"))}, new System.Object[]{saleTypeQuoteAttachmentId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32)};
				args.Arguments = new object[]{saleTypeQuoteAttachmentId};
				args.ReturnType = typeof(System.Boolean);


				SoEventManager.SendEvent(("BeforeToggleSaleTypeQuoteAttachmentDefaultIncluded"), false, ref source, ref args);

				var returnValue = (System.Boolean)ZenreTix.CRM.Services.Implementation.BL.QuoteVersionAttachmentImplementation.ToggleSaleTypeQuoteAttachmentDefaultIncluded((System.Int32)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterToggleSaleTypeQuoteAttachmentDefaultIncluded"), false, ref source, ref args);
				returnValue = (System.Boolean)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterToggleSaleTypeQuoteAttachmentDefaultIncludedAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.ToggleSaleTypeQuoteAttachmentDefaultIncluded failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public System.Int32 AddSaleTypeQuoteAttachment(System.Int32 saleTypeId, System.Int32 documentId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("AddSaleTypeQuoteAttachment")), new System.String[]{(("saleTypeId")), (("documentId"))}, new System.Object[]{saleTypeId, documentId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32), typeof(Int32)};
				args.Arguments = new object[]{saleTypeId, documentId};
				args.ReturnType = typeof(System.Int32);


				SoEventManager.SendEvent(("BeforeAddSaleTypeQuoteAttachment"), false, ref source, ref args);

				var returnValue = (System.Int32)ZenreTix.CRM.Services.Implementation.BL.QuoteVersionAttachmentImplementation.AddSaleTypeQuoteAttachment((System.Int32)((Object[])args.Arguments)[0], (System.Int32)((Object[])args.Arguments)[1]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterAddSaleTypeQuoteAttachment"), false, ref source, ref args);
				returnValue = (System.Int32)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterAddSaleTypeQuoteAttachmentAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.AddSaleTypeQuoteAttachment failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public void DeleteSaleTypeQuoteAttachment(System.Int32 saleTypeQuoteAttachmentId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("DeleteSaleTypeQuoteAttachment")), new System.String[]{(("saleTypeQuoteAttachmentId"))}, new System.Object[]{saleTypeQuoteAttachmentId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32)};
				args.Arguments = new object[]{saleTypeQuoteAttachmentId};
				args.ReturnType = typeof(void);


				SoEventManager.SendEvent(("BeforeDeleteSaleTypeQuoteAttachment"), false, ref source, ref args);

				ZenreTix.CRM.Services.Implementation.BL.QuoteVersionAttachmentImplementation.DeleteSaleTypeQuoteAttachment((System.Int32)((Object[])args.Arguments)[0]);
                				SoEventManager.SendEvent(("AfterDeleteSaleTypeQuoteAttachment"), false, ref source, ref args);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterDeleteSaleTypeQuoteAttachmentAsync"), true, ref source, ref args);
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.DeleteSaleTypeQuoteAttachment failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }

		/// <exclude />
		public System.Boolean ToggleQuoteVersionAttachmentIncluded(System.Int32 quoteVersionAttachmentId) { using (ServiceLogContext servicelog = ServiceLogger.DeferredLogCall((("Quote"))
			, (("ToggleQuoteVersionAttachmentIncluded")), new System.String[]{(("quoteVersionAttachmentId"))}, new System.Object[]{quoteVersionAttachmentId})) { 
			try
			{
				Object source = null;

				SendEventArguments args = new SendEventArguments();
				args.ArgumentTypes = new Type[]{typeof(Int32)};
				args.Arguments = new object[]{quoteVersionAttachmentId};
				args.ReturnType = typeof(System.Boolean);


				SoEventManager.SendEvent(("BeforeToggleQuoteVersionAttachmentIncluded"), false, ref source, ref args);

				var returnValue = (System.Boolean)ZenreTix.CRM.Services.Implementation.BL.QuoteVersionAttachmentImplementation.ToggleQuoteVersionAttachmentIncluded((System.Int32)((Object[])args.Arguments)[0]);
                
				args.ReturnValue = returnValue;
				SoEventManager.SendEvent(("AfterToggleQuoteVersionAttachmentIncluded"), false, ref source, ref args);
				returnValue = (System.Boolean)args.ReturnValue;

				// Result logging, if enabled: 
				servicelog.SetReturnValue(returnValue);

				// SoEvent: Notify subscribers that the interface method finished running: 
				SoEventManager.SendEvent(("AfterToggleQuoteVersionAttachmentIncludedAsync"), true, ref source, ref args);

				return returnValue;
			}
			catch (Exception ex)
			{
				// Exception visualization/wrapping, if enabled: 
				throw new SoException("Service call Quote.ToggleQuoteVersionAttachmentIncluded failed with exception" + Environment.NewLine + servicelog.GetCrashInformation(), ex);
			}
		} }
	}
}
