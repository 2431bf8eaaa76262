/*
 * Two declaring modes, where NET and MEDIA are aliases with the same values as NetDeclare and
 * MediaDeclare.
 */
namespace PeldaLin.GARVODOR.ComManagement.Message
{
    /// <summary>
    /// 申报（反馈）方式：网络或介质（申报窗体用 NetDeclare/MediaDeclare，反馈窗体用 NET/MEDIA）
    /// </summary>
    public enum DeclareType
    {
        NetDeclare,
        MediaDeclare,
        NET = NetDeclare,
        MEDIA = MediaDeclare
    }
}
