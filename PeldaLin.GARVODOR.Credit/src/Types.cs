/*
 * Declares a credential kind and an action status, each with two values.
 */
namespace PeldaLin.GARVODOR.Types
{
    public enum CredType
    {
        CERT,
        KEY,
    }

    public enum CredActionStatus
    {
        Success,
        Unknown,
    }
}
