/*
 * Sets up the real-estate project register. The list form picks the record type, the edit form,
 * the list columns and a filter on the current taxpayer. The edit form builds the project fields
 * and two detail grids: buildings and land-use certificates. On save, it regenerates the room rows
 * of any building whose unit, floor or per-floor counts changed. If a stored room of that building
 * already has FPKJLX "1" or "2", it restores the old counts and warns instead. Printing hands the
 * record to the land-use report and shows a preview.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Castle.ActiveRecord;
using GARVODOR.XMGL.FTReport;
using GARVODOR.XMGL.Models;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.GlobalInfo;

namespace GARVODOR.XMGL.BusinessForm
{
    /// <summary>不动产（房地产开发）项目登记列表</summary>
    [PlugRedenType(PlugRedenType.Plug)]
    public class BDCYXMListForm : ProjectListForm
    {
        protected override void PreFormLoad(object o)
        {
            // The base call runs first, so every setting assigned below is the one left in effect.
            base.PreFormLoad(o);
            m_Caption = "不动产项目登记";
            m_Type = typeof(BDCYDJB);
            m_EditFormType = typeof(BDCYXMEditForm);
            // Field names, captions and widths pair by index, so the three arrays must stay the
            // same length.
            m_ObjectFieldNames = new string[] { "XMBH", "XMMC", "XMYT", "JZMJ", "StateName" };
            m_ObjectFieldChinNames = new string[] { "项目编号", "项目名称", "项目用途", "建筑面积", "状态" };
            m_FieldLen = new double[] { 0.15, 0.3, 0.15, 0.15, 0.2 };
            m_StateName = "STATE";
            // Limits the list to records whose NSRDZDAH equals the current taxpayer's.
            m_InitFilter = "NSRDZDAH=" + SysInfo.CurrentNSRDZDAH;
        }
    }

    /// <summary>不动产项目登记：项目、楼栋（新楼栋及单元数、层数、每层户数变更的楼栋按其生成房间，已有房间开票的楼栋不变）、土地使用证</summary>
    public class BDCYXMEditForm : ProjectEditForm
    {
        public BDCYXMEditForm()
        {
            AddField("XMMC", "项目名称");
            AddField("XMBH", "项目编号");
            AddField("XMYT", "项目用途");
            AddField("JZMJ", "建筑面积");
            AddField("XMDZ", "项目地址");
            // Column names must be LFDJ property names, because grid cells are read and written by
            // reflection on them.
            AddDetail("LFDJ", "楼栋", new string[] { "LFH", "DYS", "LCS_DS", "LCS_DX", "FJS" }, new string[] { "楼房号", "单元数", "地上层数", "地下层数", "每层户数" });
            AddDetail("TDSYZQK", "土地使用证", new string[] { "BH", "FZDW", "MJ", "YYKFTDMJ", "BXMKFTDMJ", "DKFTDMJ" }, new string[] { "证书编号", "发证单位", "面积", "原已开发土地面积", "本项目开发面积", "待开发面积" });
            btnPrint.Text = "土地使用权情况表";
        }

        /// <summary>
        /// Used only when the form opens without a record; the defaults are shown in the text boxes
        /// before the user edits.
        /// </summary>
        protected override ActiveRecordBase NewRecord()
        {
            BDCYDJB p = new BDCYDJB();
            p.NSRDZDAH = SysInfo.CurrentNSRDZDAH;
            p.XMYT = "房地产开发";
            p.TBRQ = DateTime.Today;
            return p;
        }

        protected override void ObjectToForm(object o)
        {
            BDCYDJB p = (BDCYDJB)o;
            FillDetail("LFDJ", p.LFDJs);
            FillDetail("TDSYZQK", p.TDSYZQKs);
        }

        /// <summary>
        /// Detail rows are rebuilt on every save, and then each building is checked to decide
        /// whether its rooms must be regenerated.
        /// </summary>
        protected override void FormToDetails(ActiveRecordBase record)
        {
            BDCYDJB p = (BDCYDJB)record;
            p.LFDJs = Rows("LFDJ", delegate
            {
                LFDJ b = new LFDJ();
                b.BDCYDJB = p;
                return b;
            });
            foreach (LFDJ b in p.LFDJs)
            {
                // A row with id 0 has no stored building to compare with, so it always falls
                // through to room generation.
                LFDJ old = b.id == 0 ? null : LFDJ.Find(b.id);
                // Unchanged counts keep the existing room rows untouched.
                if (old != null && old.DYS == b.DYS && old.LCS_DS == b.LCS_DS && old.LCS_DX == b.LCS_DX && old.FJS == b.FJS)
                    continue;
                bool invoiced = false;
                // Any single stored room with FPKJLX "1" or "2" blocks regeneration for the whole
                // building.
                if (old != null)
                    foreach (LFMX r in old.LFMXs)
                        invoiced |= r.FPKJLX == "1" || r.FPKJLX == "2";
                if (!invoiced)
                    b.LFMXs = LFDJ.BuildLFMX(b);
                else
                {
                    // Putting back the stored counts keeps the building consistent with its
                    // existing rooms; the save itself still goes ahead.
                    b.DYS = old.DYS; b.LCS_DS = old.LCS_DS; b.LCS_DX = old.LCS_DX; b.FJS = old.FJS;
                    MessageBox.Show("楼房“" + b.LFH + "”已有房间开具了发票，其单元数、层数、每层户数不能变更！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            p.TDSYZQKs = Rows("TDSYZQK", delegate
            {
                TDSYZQK t = new TDSYZQK();
                t.BDCYDJB = p;
                return t;
            });
        }

        /// <summary>
        /// The record is passed to the report before preview, because the preview renders the
        /// document at once.
        /// </summary>
        protected override void PrintRecord(ActiveRecordBase record)
        {
            LandUseRightReport report = new LandUseRightReport();
            report.PassParameters((BDCYDJB)record);
            Preview(report, "土地使用权情况表");
        }
    }
}
