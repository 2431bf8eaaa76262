// Stand-in for the certificate manager of the security library (PeldaLin.GARVODOR.Generic.Security.CredManager) that
// online filing (056) and online payment (046) ask whether a valid CA key is plugged in. A key check stays in force:
// there is no key here, so the answer is always "no key".
namespace PeldaLin.GARVODOR.Generic.Security
{
    public static class CredManager
    {
        /// <summary>Whether a valid certificate key is connected: never here.</summary>
        public static bool IsValidKeyConnected()
        {
            return Token.TokenManage.IsTokenConn();
        }
    }
}
