/*
 * Gives the program one static entry point for network calls, backed by a configurable provider.
 * On first use, the static constructor reads the "NetSection" section through the ApplicationCfg
 * singleton. It then instantiates every listed provider into a NetProviderCollection, locks that
 * collection and picks the default provider by name. Every public operation simply forwards to
 * that default provider.
 */
using System;
using System.Configuration;
using System.Configuration.Provider;
using System.Web.Configuration;

using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.AppConfigService;
using NetProvider;
using PeldaLin.GARVODOR.Generic;
namespace PeldaLin.GARVODOR.Net
{

	public class NetManager
	{
		private static Exception initializationException;
		private static object initializationLock;
		private static PeldaLin.GARVODOR.Net.NetProvider defaultProvider;
		private static NetProviderCollection providerCollection;

		/// <summary>
		/// Runs once before first member access; if Initialize throws, the failure surfaces as
		/// TypeInitializationException and NetManager stays unusable.
		/// </summary>
		static NetManager()
		{
			NetManager.initializationLock = new object();
			NetManager.Initialize();
		}

		public static PeldaLin.GARVODOR.Net.NetProvider Provider
		{
			get
			{
				return NetManager.defaultProvider;
			}
		}

		public static NetProviderCollection Providers
		{
			get
			{
				return NetManager.providerCollection;
			}
		}

		private static void Initialize()
		{
			try
			{
                NetConfiguration config = ((ApplicationCfgBase)Singleton<ApplicationCfg>.Instance).GetCustomSection<NetConfiguration>("NetSection");
				// Stops setup when no provider name or no providers are configured, before
				// anything is instantiated.
				if (config.DefaultProvider == null || config.Providers == null || config.Providers.Count < 1)
				{
					throw new ProviderException("You must specify a valid default provider.");
				}
				NetManager.providerCollection = new NetProviderCollection();
				ProvidersHelper.InstantiateProviders(config.Providers, NetManager.providerCollection, typeof(PeldaLin.GARVODOR.Net.NetProvider));
				// Locking the collection after filling it means any later Add throws, so the
				// shared set stays fixed after startup.
				NetManager.providerCollection.SetReadOnly();
				// The indexer returns null for an unknown name, and the check below turns that
				// into an error pointing at the defaultProvider attribute's source and line.
				NetManager.defaultProvider = NetManager.providerCollection[config.DefaultProvider];
				if (NetManager.defaultProvider == null)
				{
					throw new ConfigurationErrorsException("You must specify a default provider for the feature.", config.ElementInformation.Properties["defaultProvider"].Source, config.ElementInformation.Properties["defaultProvider"].LineNumber);
				}
			}
			catch (Exception ex)
			{
				// The exception is recorded before being rethrown, so a failed setup leaves it
				// available in this field.
				NetManager.initializationException = ex;
				throw ex;
			}
		}

		/// <summary>
		/// This and each following method delegate to the default provider chosen during
		/// initialization.
		/// </summary>
		public static string DoWork()
		{
			return NetManager.Provider.DoWork();
		}

		public static string NetPost(Byte[] sendData, Boolean isAsync)
		{
			return NetManager.Provider.NetPost(sendData, isAsync);
		}

		public static string NetPost(Byte[] sendData, Boolean isAsync, TransType transType)
		{
			return NetManager.Provider.NetPost(sendData, isAsync, transType);
		}

		public static string NetPost(string url, Byte[] sendData)
		{
			return NetManager.Provider.NetPost(url, sendData);
		}

		public static Boolean NetTest(string serverURI)
		{
			return NetManager.Provider.NetTest(serverURI);
		}

		public static Boolean NetTest()
		{
			return NetManager.Provider.NetTest();
		}
	}
}
