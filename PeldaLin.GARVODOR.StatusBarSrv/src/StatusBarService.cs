/*
 * Builds a bottom-docked DevExpress status bar with four static panels showing the logged-in user,
 * today's date, the software version and the enterprise name. Attch places these panels on a
 * caller's BarManager. The date caption is rewritten on every Application.Idle event. Each rewrite
 * also invokes any TimeChange delegates registered through AttchTimeChangeHandler, so subscribers
 * are called repeatedly as the UI goes idle.
 */
using System;
using System.Diagnostics;
using DevExpress.XtraBars;
using System.Drawing;
using System.Windows.Forms;
namespace PeldaLin.GARVODOR.StatusBarSrv
{
    public delegate void TimeChange();
	public class StatusBarService
	{
		private DevExpress.XtraBars.Bar statusBar;
		private BarStaticItem userinfopanel;
		private BarStaticItem enterprisinfopanel;
		private BarStaticItem currentdatepanel;
		private BarStaticItem curversionpanel;
        /// <summary>
        /// Multicast delegate invoked after every date caption refresh; it is null until a handler
        /// is attached, hence the null check before invoking it.
        /// </summary>
        TimeChange timeChaneHandler;

        /// <summary>
        /// Creates all panels up front and requires a logged-in user: Trace.Assert fails when
        /// CurrentUser is null, before UserName is read.
        /// </summary>
        private StatusBarService()
		{
			statusBar =new Bar();
			statusBar.CanDockStyle=BarCanDockStyle.Bottom; 
			statusBar.DockCol=0;
			statusBar.DockRow=0;
			statusBar.OptionsBar.AllowQuickCustomization=false;
			statusBar.OptionsBar.DrawDragBorder=false;
			statusBar.OptionsBar.UseWholeRow=true;

            userinfopanel = new BarStaticItem();
            userinfopanel.Width = 160;  userinfopanel.AutoSize = BarStaticItemSize.None;  userinfopanel.Border = DevExpress.XtraEditors.Controls.BorderStyles.Flat; userinfopanel.TextAlignment = StringAlignment.Near;
            PeldaLin.GARVODOR.LoginService.User user = BaseClasses.Singleton<GARVODOR.LoginService.LogInService>.Instance.CurrentUser;
            Trace.Assert(user!=null);//assert 必须登录
            userinfopanel.Caption = "当前用户：" + user.UserName;

            currentdatepanel = new BarStaticItem();
            currentdatepanel.Width = 200;  currentdatepanel.AutoSize = BarStaticItemSize.None;  currentdatepanel.Border = DevExpress.XtraEditors.Controls.BorderStyles.Flat; currentdatepanel.TextAlignment = StringAlignment.Near;
            // Runs before any handler can be attached, so only the caption is set here.
            SetCurrentDispTime();

            curversionpanel = new BarStaticItem();
            curversionpanel.Width = 100; curversionpanel.AutoSize = BarStaticItemSize.None; curversionpanel.Border = DevExpress.XtraEditors.Controls.BorderStyles.Flat; curversionpanel.TextAlignment = StringAlignment.Near;
            curversionpanel.Caption = "软件版本：" + GlobalInfo.SysInfo.VersionNo;


            enterprisinfopanel = new BarStaticItem();
            // Spring lets this panel take whatever row width is left after the fixed panels (160 +
            // 200 + 100 = 460 pixels).
            enterprisinfopanel.AutoSize = BarStaticItemSize.Spring; enterprisinfopanel.Border = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            enterprisinfopanel.TextAlignment = StringAlignment.Near;
            enterprisinfopanel.Caption = "企业：" + GlobalInfo.SysInfo.CurrentKJYWRMC;
            // From here on, the date panel updates whenever the message loop goes idle.
            Application.Idle += new EventHandler(IdeEvent);
        }
        void IdeEvent(object sender, EventArgs arg)
        {
            SetCurrentDispTime();
        }

        /// <summary>
        /// Each item is registered with the manager's Items before being added to the bar. The
        /// AddItem order sets the left-to-right order of the panels.
        /// </summary>
        public void Attch(BarManager container)
        {
            container.Items.Add(userinfopanel);
            statusBar.AddItem(userinfopanel);

            container.Items.Add(currentdatepanel);
            statusBar.AddItem(currentdatepanel);


            container.Items.Add(curversionpanel);
            statusBar.AddItem(curversionpanel);

            container.Items.Add(enterprisinfopanel);
            statusBar.AddItem(enterprisinfopanel);

            container.Bars.Add(statusBar); 
            container.StatusBar=statusBar;
        }

        public void SetMessage(string message)
        {
        }
        /// <summary>
        /// 设置当前日期和时间
        /// </summary>
        public void SetCurrentDispTime()
        {
            // The format has no time part, so the text only changes when the day changes, yet the
            // handler below fires on every call.
            currentdatepanel.Caption="当前日期："+DateTime.Now.ToString("yyyy年MM月dd日");
            if (timeChaneHandler != null) timeChaneHandler();
        }
        public void SetStatusBarVisiable(bool visiable)
        {
            statusBar.Visible = visiable;
        }


        public void AttchTimeChangeHandler(TimeChange value)
        {
            // Removing before adding means that attaching the same delegate twice through this
            // method still leaves one subscription.
            timeChaneHandler -= value;
            timeChaneHandler += value;

        }
        public void Detach(TimeChange value)
        {
            timeChaneHandler -= value;
        }
    }
}
