namespace SetupRgn
{
    /// <summary>The data sets the set-up reads from the taxpayer's key: company information, system/business
    /// parameters and the server certificate (SetupRoute.GetTokenData).</summary>
    public enum InitType
    {
        Kjywrcsxx,
        Zhscb,
        Srvcert
    }
}
