// Stand-in for DevExpress progress bars, built on the Windows Forms ProgressBar.
using System;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        public ProgressAnimationMode ProgressAnimationMode { get; set; }

        public bool Stopped { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    public class MarqueeProgressBarControl : BaseEdit
    {
        private readonly ProgressBar bar = new ProgressBar();

        public MarqueeProgressBarControl() : base(new RepositoryItemMarqueeProgressBar())
        {
            bar.Style = ProgressBarStyle.Marquee;
            bar.Dock = DockStyle.Fill;
            Controls.Add(bar);
        }

        public new RepositoryItemMarqueeProgressBar Properties
        {
            get { return (RepositoryItemMarqueeProgressBar)base.Properties; }
        }
    }
}
