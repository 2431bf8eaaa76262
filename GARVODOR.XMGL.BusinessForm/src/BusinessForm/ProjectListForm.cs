/*
 * Handles the project list actions of submitting, fetching review results and withdrawing changes
 * or cancellations. Each action drives the record's state machine and then stores the new state
 * value in STATE through Store. A transition that leaves the state unchanged is treated as not
 * allowed, and the record is left as it was. Feedback reloads every listed record, rebuilds its
 * state machine from STATE and exits approved states. It then re-points the focused row's machine
 * and record.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using Castle.ActiveRecord;
using GARVODOR.XMGL.WinForm;

namespace GARVODOR.XMGL.BusinessForm
{
    /// <summary>
    /// 项目登记列表的共同处理：送审、网络反馈（同步税务机关的审核结果）、撤销变更、撤销注销，各记录的状态即状态机的状态。
    /// </summary>
    public abstract class ProjectListForm : GridListForm
    {
        private void Store(ProjectFSM fsm, object obj)
        {
            // STATE is set as short, so state values must fit in that range.
            m_Type.GetProperty("STATE").SetValue(obj, (short)fsm.GetCurrentState().StateValue(), null);
            ((ActiveRecordBase)obj).Update();
        }

        /// <summary>送审：登记中、变更、注销的项目提交税务机关审核，没有企业端项目编号的先编上</summary>
        protected override bool ProcessAudit(ProjectFSM fsm, object obj)
        {
            State before = fsm.GetCurrentState();
            fsm.Audit();
            // An unchanged state after Audit means this state cannot be submitted.
            if (fsm.GetCurrentState().Equals(before))
            {
                MessageBox.Show("项目当前的状态（" + m_Type.GetProperty("StateName").GetValue(obj, null) + "）不能送审！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            PropertyInfo sbid = m_Type.GetProperty("SBID");
            // The SBID is assigned only when empty, so resubmitting keeps the same number.
            if (string.IsNullOrEmpty((string)sbid.GetValue(obj, null)))
                sbid.SetValue(obj, PeldaLin.GARVODOR.GlobalInfo.SysInfo.GetAvailableID().ToString(), null);
            Store(fsm, obj);
            return true;
        }

        /// <summary>网络反馈：取回税务机关对送审项目的审核结果，重新读入各记录</summary>
        protected override bool ProcessFeedback(ProjectFSM fsm, object obj)
        {
            string errcode, errmsg;
            DataProcess.SyncXMGLUnAudit(out errcode, out errmsg);
            // An empty errcode or "1" counts as success; any other code shows the message, but the
            // reload still runs.
            if (errcode != "" && errcode != "1")
                MessageBox.Show("查询审核结果失败：" + errmsg, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            for (int i = 0; i < m_ChildList.Count; i++)
            {
                int id = (int)m_Type.GetProperty("id").GetValue(m_ChildList[i], null);
                // The records are reloaded by primary key so they show the results just synced
                // into storage.
                m_ChildList[i] = ActiveRecordMediator.FindByPrimaryKey(m_Type, id);
                if (m_FSMs == null)
                    continue;
                // 审核通过的项目（登记、变更、注销）办结：已核准、变更已核准为已使用，注销已核准为不再使用
                ProjectFSM f = new ProjectFSM((short)m_Type.GetProperty("STATE").GetValue(m_ChildList[i], null));
                State before = f.GetCurrentState();
                // Exit changes only approved states, and Store writes only when it did.
                f.Exit();
                if (!f.GetCurrentState().Equals(before))
                    Store(f, m_ChildList[i]);
                // The rebuilt machine replaces the old one at the same index as its record.
                m_FSMs[i] = f;
            }
            int row = gridView1.FocusedRowHandle;
            // The current selection is refreshed so later actions use the reloaded record.
            if (m_FSMs != null && row >= 0 && row < m_FSMs.Count)
            {
                m_FSM = (ProjectFSM)m_FSMs[row];
                m_Child = m_ChildList[row];
            }
            return true;
        }

        /// <summary>撤销变更：恢复为已使用</summary>
        protected override bool ProcessCancelModified(ProjectFSM fsm, object obj)
        {
            State before = fsm.GetCurrentState();
            fsm.CancelModified();
            if (fsm.GetCurrentState().Equals(before))
                return false;
            Store(fsm, obj);
            return true;
        }

        /// <summary>撤销注销：注销申请未送审或未获通过时恢复为已使用</summary>
        protected override bool ProcessCancelCancelled(ProjectFSM fsm, object obj)
        {
            State before = fsm.GetCurrentState();
            // A submitted cancellation is withdrawn with CancelAudit, and an unsubmitted one with
            // CancelCancelled.
            if (before is Cancelled) fsm.CancelAudit();
            else fsm.CancelCancelled();
            if (fsm.GetCurrentState().Equals(before))
                return false;
            Store(fsm, obj);
            return true;
        }
    }
}
