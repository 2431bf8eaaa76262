namespace PeldaLin.GARVODOR.Entrusted
{
    /// <summary>
    /// Stands in for System.Runtime.InteropServices.Marshal.ReleaseComObject in this part's Excel code (as in 004 and 049):
    /// the Excel objects are the managed stand-in (stubs/Excel), not COM objects, so there is no COM reference to release
    /// (the runtime's own method refuses any object that is not COM). A COM object is handed on.
    /// </summary>
    internal static class Marshal
    {
        public static int ReleaseComObject(object o)
        {
            return System.Runtime.InteropServices.Marshal.IsComObject(o) ? System.Runtime.InteropServices.Marshal.ReleaseComObject(o) : 0;
        }
    }
}
