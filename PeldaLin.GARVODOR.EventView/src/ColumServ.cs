/*
 * Holds the column settings for the event list. Each OrmSet pairs a field with a caption and a
 * visible flag, and ColumServ carries the default five-column list.
 */
namespace PeldaLin.GARVODOR.EventView
{
    using System.Collections.Generic;

    /// <summary>
    /// 事件列表的列设置（字段、标题、是否显示）
    /// </summary>
    public class OrmSet
    {
        public OrmSet(string field, string caption, bool check)
        {
            this.Field = field;
            this.Caption = caption;
            this.IsCheck = check;
        }

        public string Field { get; private set; }
        public string Caption { get; private set; }
        public bool IsCheck { get; set; }

        /// <summary>
        /// List controls that show an OrmSet therefore display its caption.
        /// </summary>
        public override string ToString()
        {
            return this.Caption;
        }
    }

    /// <summary>
    /// 当前事件列表的列设置，默认为 GARVODOR_log 的五列
    /// </summary>
    public class ColumServ
    {
        /// <summary>
        /// The constructor is private, so only code inside ColumServ can create an instance.
        /// </summary>
        private ColumServ()
        {
        }

        public List<OrmSet> CurrentColumsSets = new List<OrmSet>
        {
            new OrmSet("ID", "事件编号", true),
            new OrmSet("Ticket", "操作用户", true),
            new OrmSet("Type", "事件类型", true),
            new OrmSet("Descript", "事件描述", true),
            new OrmSet("OprDate", "事件时间", true),
        };
    }
}
