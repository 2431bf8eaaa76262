/*
 * Provider collection that accepts only NetProvider instances and offers a typed indexer and
 * CopyTo, so NetManager gets providers without casting.
 */
using System;
using System.Configuration.Provider;
namespace PeldaLin.GARVODOR.Net
{

	public class NetProviderCollection : ProviderCollection
	{

		public override void Add(ProviderBase provider)
		{
			// Add checks the type up front, so the indexer's cast to NetProvider cannot fail on
			// stored items.
			if (provider == null)
			{
				throw new ArgumentNullException("The provider parameter cannot be null.");
			}
			if (!(provider is NetProvider))
			{
				throw new ArgumentException("The provider parameter must be of type NetProvider.");
			}
			base.Add(provider);
		}

	    public NetProvider this[string name]
	    {
	        get { return (NetProvider) base[name]; }
	    }

	    public void CopyTo(NetProvider[] array, int index)
	    {
	        base.CopyTo(array, index);
	    }

	}
}
