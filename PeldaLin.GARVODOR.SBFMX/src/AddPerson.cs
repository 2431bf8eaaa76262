/*
 * Holds a name and an ID card string as two plain properties; values, including null or empty, are
 * stored unchecked.
 */
namespace PeldaLin.GARVODOR.SBFMX
{
    public class AddPerson
    {
        private string name;

        /// <summary>
        /// Backing field for the IDCard property below; the two names differ only in letter case.
        /// </summary>
        private string IDcard;
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        public string IDCard
        {
            get
            {
                return IDcard;
            }
            set
            {
                IDcard = value;
            }
        }  


    }
}
