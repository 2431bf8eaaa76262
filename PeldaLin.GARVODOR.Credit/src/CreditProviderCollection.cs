using System.Configuration.Provider;

namespace PeldaLin.GARVODOR.Credit
{
    /// <summary>
    /// 表示维护被凭证服务所用的所有提供程序实例的集合。
    /// </summary>
    public class CreditProviderCollection : ProviderCollection
    {
        /// <summary>
        /// 向 ProviderCollection 添加提供程序。
        /// </summary>
        /// <param name="provider">将添加到 ProviderCollection 的提供程序。</param>
        public override void Add(ProviderBase provider)
        {
            // 确保通过的提供程序不为空。
            if (provider == null)
                throw new System.ArgumentNullException("The provider parameter cannot be null.");

            // 确保通过的提供程序是正确的类型。
            if (!(provider is CreditProvider))
                throw new System.ArgumentException("The provider parameter must be of type CreditProvider.");

            // 将提供程序添加到集合。
            base.Add(provider);
        }

        /// <summary>
        /// 获取由指定的名称标识的提供程序。
        /// </summary>
        public new CreditProvider this[string name]
        {
            // Hides the base indexer and returns null when the name is absent.
            get
            {
                return (CreditProvider)base[name];
            }
        }

        /// <summary>
        /// 将当前在此集合中的元素复制到指定的数组中，从数组的起始处开始
        /// </summary>
        /// <param name="array">作为从 ICollection 复制的元素的目标位置的一维 Array。</param>
        /// <param name="index">array 中从零开始的索引，从此处开始进行复制。</param>
        public void CopyTo(CreditProvider[] array, int index)
        {
            // The array needs room from index on for every provider.
            base.CopyTo(array, index);
        }
    }
}
