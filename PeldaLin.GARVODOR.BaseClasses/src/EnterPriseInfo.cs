/*
 * Holds an enterprise's identifier and name, fixed at construction and exposed read-only.
 */
namespace PeldaLin.GARVODOR.BaseClasses
{
    /// <summary>
    /// storage  Enterprise Info Class
    /// </summary>
    public class EnterPriseInfo
    {
        public EnterPriseInfo(string id, string name)
        {
            this.id = id;
            this.name = name;
        }
        private string id;
        private string name;
        public string EnterPriseID
        {
            get
            {
                return this.id;
            }
        }
        public string EnterPriseName
        {
            get
            {
                return this.name;
            }
        }

        /// <summary>
        /// Returns only the name, so list and combo controls display it directly.
        /// </summary>
        public override string ToString()
        {
            return this.name;
        }

    }

}
