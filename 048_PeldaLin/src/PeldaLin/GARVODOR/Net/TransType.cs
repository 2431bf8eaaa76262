namespace PeldaLin.GARVODOR.Net
{
    /// <summary>
    /// Values are ordinal: HTTP is 0, HTTPS is 1, AUTO is 2; keep that order if stored numbers must
    /// still match.
    /// </summary>
    public enum TransType
    {
        HTTP = 0,
        HTTPS,
        AUTO
    }
}
