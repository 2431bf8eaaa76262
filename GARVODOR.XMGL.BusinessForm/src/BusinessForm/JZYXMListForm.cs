/*
 * Sets up the construction-project register in the same list and edit form pattern. The list form
 * picks the record type, the edit form, the columns and a taxpayer filter. The edit form declares
 * many single-value fields plus two detail grids: subcontracts and contractual payments. Its
 * details carry no extra checks, so the rows are simply written back to the record on save.
 * Printing builds the situation report from the record.
 */
using System;
using Castle.ActiveRecord;
using GARVODOR.XMGL.FTReport;
using GARVODOR.XMGL.Models;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.GlobalInfo;

namespace GARVODOR.XMGL.BusinessForm
{
    /// <summary>建筑业工程项目登记列表</summary>
    [PlugRedenType(PlugRedenType.Plug)]
    public class JZYXMListForm : ProjectListForm
    {
        protected override void PreFormLoad(object o)
        {
            // Settings are assigned after the base call, so they are the values in effect.
            base.PreFormLoad(o);
            m_Caption = "建筑业项目登记";
            m_Type = typeof(JZYDJB);
            m_EditFormType = typeof(JZYXMEditForm);
            // Names, captions and widths pair by index and must keep equal length.
            m_ObjectFieldNames = new string[] { "XMBH", "XMMC", "ZCBR", "HTGDGCJK", "StateName" };
            m_ObjectFieldChinNames = new string[] { "项目编号", "项目名称", "承包人性质", "合同工程价款", "状态" };
            m_FieldLen = new double[] { 0.15, 0.3, 0.15, 0.15, 0.2 };
            m_StateName = "STATE";
            // Lists only records belonging to the current taxpayer.
            m_InitFilter = "NSRDZDAH=" + SysInfo.CurrentNSRDZDAH;
        }
    }

    /// <summary>建筑业工程项目登记：项目、分包情况、合同约定付款</summary>
    public class JZYXMEditForm : ProjectEditForm
    {
        /// <summary>
        /// Fields appear in the flow panel in the order they are added here.
        /// </summary>
        public JZYXMEditForm()
        {
            AddField("XMMC", "项目名称");
            AddField("XMBH", "项目编号");
            AddField("ZCBR", "承包人性质");
            AddField("CBFS", "承包方式（工料）");
            // Y/N entries are plain text and are stored exactly as typed, without checking.
            AddField("KJFP", "自开发票(Y/N)");
            AddField("HTGDGCJK", "合同工程价款");
            AddField("JZMJ", "建筑面积");
            // Date fields are parsed from text on save; an empty box stores an empty date, and
            // unparsable text stops the save with a message.
            AddField("KGSJ", "开工时间");
            AddField("YJJGSJ", "预计竣工时间");
            AddField("XMDZ", "工程项目地址");
            AddField("ZJZY", "自建自用(Y/N)");
            AddField("XMYS", "项目预算");
            AddField("JFGLJK", "甲方供料价款");
            AddField("JZDWMC", "建设单位名称");
            AddField("JZDWNSRSBH", "建设单位纳税人识别号");
            AddField("JGSZDNSRSBH", "机构所在地纳税人识别号");
            AddField("WCJYGLZBM", "外出经营管理证编号");
            AddField("WCJYGLZFFDW", "外出经营管理证发放单位");
            AddField("WGZFFDW", "外管证发放单位代码");
            AddField("SGXKZFZJG", "施工许可证发证机关");
            AddField("SGXKZBH", "施工许可证编号");
            AddField("SJCBSMC", "上级承包商名称");
            AddField("SJCBSNSRSBH", "上级承包商纳税人识别号");
            // Column names must match GCFB and HTYD property names for the reflection-based reads
            // and writes.
            AddDetail("GCFB", "工程分包", new string[] { "FBRMC", "FBRSWDJZH", "FBGCJK" }, new string[] { "分包人名称", "分包人税务登记证号", "分包工程价款" });
            AddDetail("HTYD", "合同约定付款", new string[] { "HTYDFKRQ", "HTYDFKJE" }, new string[] { "付款日期", "付款金额" });
            btnPrint.Text = "项目情况登记表";
        }

        protected override ActiveRecordBase NewRecord()
        {
            JZYDJB p = new JZYDJB();
            p.NSRDZDAH = SysInfo.CurrentNSRDZDAH;
            p.TBRQ = DateTime.Today;
            return p;
        }

        protected override void ObjectToForm(object o)
        {
            JZYDJB p = (JZYDJB)o;
            FillDetail("GCFB", p.GCFBs);
            FillDetail("HTYD", p.HTYDs);
        }

        /// <summary>
        /// Existing rows write back into the entity held in their row Tag; new non-blank rows get a
        /// fresh entity linked to this project.
        /// </summary>
        protected override void FormToDetails(ActiveRecordBase record)
        {
            JZYDJB p = (JZYDJB)record;
            p.GCFBs = Rows("GCFB", delegate
            {
                GCFB g = new GCFB();
                g.JZYDJB = p;
                return g;
            });
            p.HTYDs = Rows("HTYD", delegate
            {
                HTYD h = new HTYD();
                h.JZYDJB = p;
                return h;
            });
        }

        protected override void PrintRecord(ActiveRecordBase record)
        {
            // The report takes the record in its constructor and is then previewed in a modal
            // window.
            Preview(new ProjectSituationReport((JZYDJB)record), "建筑业工程项目情况登记表");
        }
    }
}
