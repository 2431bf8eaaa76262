// Stand-in for DevExpress.Utils.Drawing enums.
namespace DevExpress.Utils.Drawing
{
    public enum ProgressAnimationMode { Default, Cycle, PingPong }
}
