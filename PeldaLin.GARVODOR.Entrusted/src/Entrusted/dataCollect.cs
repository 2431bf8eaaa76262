/*
 * Declares what WTDZMainModel needs from an entry window: a query panel and an entry panel, a way
 * to receive its main window, query arguments, and operations that show, save, update and clear a
 * record.
 */
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.Entrusted
{
    /// <summary>
    /// 业务录入窗口：WTDZMainModel 的查询面板与 AURecordWindow 的录入面板（如 EntrustedCollectorForm）
    /// </summary>
    public interface dataCollect
    {
        /// <summary>录入面板</summary>
        Panel getControl();
        /// <summary>查询面板</summary>
        Panel getQueryControl();
        /// <summary>查询面板所属的业务主窗口</summary>
        void setWTDZObj(WTDZMainModel obj);
        /// <summary>查询条件（列名 -> 值）</summary>
        Hashtable getQueryArg();
        void showData(DataRow r);
        bool saveNewData();
        bool updateData(DataRow r);
        void clearData();
    }
}
