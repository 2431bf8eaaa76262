/*
 * Record edit states, and the file formats data can be exported to.
 */
namespace telnozo.WinForm
{
    public enum DataState
    {
        DsAdd,
        DsEdit,
        DsNone,
        DsDelete
    }

    public enum ExportFileType
    {
        EftHtml, 
        EftXls,
        EftImage,
        EftPdf,
        EftTxt,
        EftRtf
    }

}
