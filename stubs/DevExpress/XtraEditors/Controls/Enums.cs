// Stand-in for DevExpress XtraEditors.Controls enums and event types.
using System.ComponentModel;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public class SpinEventArgs : HandledEventArgs
    {
        public SpinEventArgs(bool isSpinUp) { IsSpinUp = isSpinUp; }

        public bool IsSpinUp { get; private set; }
    }

    public delegate void SpinEventHandler(object sender, SpinEventArgs e);
}
