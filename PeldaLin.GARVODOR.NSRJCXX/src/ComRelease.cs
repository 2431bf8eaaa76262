namespace PeldaLin.GARVODOR.NSRJCXX
{
    /// <summary>
    /// Stands in for System.Runtime.InteropServices.Marshal.ReleaseComObject in this part's Excel code:
    /// the Excel objects are the managed stand-in (stubs/Excel), not COM objects, so there is no COM
    /// reference to release (the runtime's own method refuses any object that is not COM).
    /// </summary>
    internal static class Marshal
    {
        public static int ReleaseComObject(object o)
        {
            return 0;
        }
    }
}
