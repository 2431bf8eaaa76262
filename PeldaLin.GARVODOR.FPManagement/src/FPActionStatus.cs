/*
 * Decides, for the current taxpayer, whether the next step with the local GARVODOR_FP_KP invoice
 * table is an upload or a feedback request, based on each row's state code. Each public permit
 * method calls one of three private status readers, which first turn null states into '0', and
 * then maps the returned FPState to an FPPermitAction plus a message. Along the way the
 * upload-side readers stamp pending rows with new batch ids (sbid) from SysInfo.GetNewBusinessID,
 * so asking for a permit writes to the table as well as reading it. The state codes 0 to 3 in the
 * table are the numeric values of the nested FPState enum.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.BaseClasses;
using System.Data;
using PeldaLin.GARVODOR.Net;

namespace PeldaLin.GARVODOR.FPManagement
{
    /// <summary>
    /// 定义发票动作状态
    /// </summary>
    public enum FPPermitAction
    {
        /// <summary>
        /// Returned by every permit method. A state with nothing to upload (None) maps to
        /// FeedBackEnable.
        /// </summary>
        UploadEnable,//允许上传
        FeedBackEnable,//允许反馈
    }

    /// <summary>
    /// Reads the local invoice table (GARVODOR_FP_KP) for the current taxpayer and decides whether
    /// upload or feedback is next. Upload paths also assign batch IDs (sbid) to pending rows.
    /// </summary>
    public class FPActionStatus
    {
        private DataProviderService dataProv;
        private string enterpriseid = string.Empty;
        /// <summary>
        /// Rows per upload batch. The constructor replaces this default with
        /// BizParameters.GetFPpackage(). It must be at least 1, because GetCurrentFPStatusUp takes
        /// i % packageSize.
        /// </summary>
        private int packageSize = 2;//单次上传数据包数量

        #region 构造函数
        private FPActionStatus()
        {
            this.dataProv = Singleton<DataProviderService>.Instance;
            // Every query below filters NSRDZDAH by this value, placed into the SQL without
            // quotes.
            this.enterpriseid = SysInfo.CurrentNSRDZDAH.ToString();

            // int.Parse throws if the configured package size is not an integer text.
            this.packageSize = int.Parse(BizParameters.GetFPpackage());
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// 获取发票动作申请许可
        /// </summary>
        public FPPermitAction GetFPApplyPermit(out string sbid, out string error)
        {
            sbid = "";
            error = "";
            FPPermitAction result = FPPermitAction.UploadEnable;

            // Single-batch variant: sbid is either a freshly stamped batch id or the id of a
            // state-3 batch still waiting, depending on which branch GetCurrentFPStatus takes.
            FPState fpSate = GetCurrentFPStatus(out sbid);

            // Every FPState value has a case here, so error is non-empty after the switch even
            // when the returned action allows work to go ahead.
            switch (fpSate)
            {
                case FPState.None:
                    error = "没有要上传的发票开票数据！";
                    result = FPPermitAction.FeedBackEnable;
                    break;
                case FPState.NotUpload:
                    error = "没有要反馈的数据！";
                    result = FPPermitAction.UploadEnable;
                    break;
                case FPState.UploadButNotFeedBack:
                    error = "您上次上传的数据还没有得到反馈结果，请先进行反馈！";
                    result = FPPermitAction.FeedBackEnable;
                    break;
                case FPState.FeedBackSuccess:
                    error = "已经上传成功！";
                    result = FPPermitAction.UploadEnable;
                    break;
                case FPState.FeedBackFail:
                    error = "已经上传成功！";
                    result = FPPermitAction.UploadEnable;
                    break;
            }

            return result;
        }

        /// <param name="sbids">发票上传sbid集合</param>
        public FPPermitAction GetFPApplyPermitUp(out List<string> sbids, out string error)
        {
            error = "";
            FPPermitAction result = FPPermitAction.UploadEnable;

            // Multi-batch variant: sbids gets one id per batch of up to packageSize rows, as
            // stamped by GetCurrentFPStatusUp in FPHM order.
            FPState fpSate = GetCurrentFPStatusUp(out sbids);

            switch (fpSate)
            {
                case FPState.None:
                    error = "没有要上传的发票开票数据！";
                    result = FPPermitAction.FeedBackEnable;
                    break;
                case FPState.NotUpload:
                    error = "没有要反馈的数据！";
                    result = FPPermitAction.UploadEnable;
                    break;
                case FPState.UploadButNotFeedBack:
                    error = "您上次上传的数据还没有得到反馈结果，请先进行反馈！";
                    result = FPPermitAction.FeedBackEnable;
                    break;
                case FPState.FeedBackSuccess:
                    error = "已经上传成功！";
                    result = FPPermitAction.UploadEnable;
                    break;
                case FPState.FeedBackFail:
                    error = "已经上传成功！";
                    result = FPPermitAction.UploadEnable;
                    break;
            }

            return result;
        }

        /// <param name="sbids">发票上传sbid集合</param>
        public FPPermitAction GetFPApplyPermitDown(out List<string> sbids, out string error)
        {
            error = "";
            FPPermitAction result = FPPermitAction.UploadEnable;

            // sbids holds the distinct ids of batches still in state 3. It is empty unless the
            // result is UploadButNotFeedBack.
            FPState fpSate = GetCurrentFPStatusDown(out sbids);

            switch (fpSate)
            {
                case FPState.None:
                    error = "没有要上传的发票开票数据！";
                    result = FPPermitAction.FeedBackEnable;
                    break;
                case FPState.NotUpload:
                    error = "没有要反馈的数据！";
                    result = FPPermitAction.UploadEnable;
                    break;
                case FPState.UploadButNotFeedBack:
                    error = "您上次上传的数据还没有得到反馈结果，请先进行反馈！";
                    result = FPPermitAction.FeedBackEnable;
                    break;
                case FPState.FeedBackSuccess:
                    error = "已经上传成功！";
                    result = FPPermitAction.UploadEnable;
                    break;
                case FPState.FeedBackFail:
                    error = "已经上传成功！";
                    result = FPPermitAction.UploadEnable;
                    break;
            }

            return result;
        }
        #endregion

        #region 判断功能按钮可用状态

        #region 公共方法
        /// <summary>
        /// 判断是否有反馈错误的数据
        /// </summary>
        public bool IsHasFeedback()
        {
            // True when any row for this taxpayer is in state 3, meaning uploaded but with no
            // feedback received yet.
            string strsql = "select * from GARVODOR_FP_KP where state='3' and NSRDZDAH=" + enterpriseid + " order by FPHM";
            DataTable dt = this.dataProv.GetTable(strsql);
            if (dt.Rows.Count > 0)
            {
                return true;
            }

            return false;
        }
        #endregion
        #endregion

        /// <summary>
        /// 设置未上传状态
        /// </summary>
        public bool SetUnUploadStatus()
        {
            //更改所有NULL的state为0
            string sql = "update GARVODOR_FP_KP set state='0' where NSRDZDAH=" + enterpriseid + " and state is null ";
            // Returns the provider's result for the update. This method only normalises null
            // states and stamps no batch ids.
            return this.dataProv.ExcuteCommandWithNonData(sql);
        }

        /// <summary>
        /// 获取指定企业当前发票状态
        /// </summary>
        private FPState GetCurrentFPStatus(out string sbid)
        {
            sbid = "";
            //更改所有NULL的state为0
            string sql = "update GARVODOR_FP_KP set state='0' where NSRDZDAH=" + enterpriseid + " and state is null ";
            // Normalising first lets the rest of the method treat a missing state as not uploaded.
            dataProv.ExcuteCommandWithNonData(sql);

            #region
//             文档中定义了五种状态码；其中1、2、3状态由支撑系统返回，
        //每种状态码对应含义如下：
        //      0：本地锁定，没有上传的新票；
        //      1：上传成功；
        //      2：上传失败，支撑系统没有收到这些票的请求；
        //      3：已碰触，但没有收到反馈信息；
            #endregion

            // 获取下载的状态情况的发票状态
            sql = "select distinct state from GARVODOR_FP_KP where NSRDZDAH=" + enterpriseid + " and SCBZ='0'  order by state";
            // Only rows with SCBZ='0' count here. The distinct states come back sorted, so after
            // the loop currWorkStatus holds the highest state seen.
            DataTable dt = this.dataProv.GetTable(sql);

            if (dt.Rows.Count == 0)
                return FPState.None;

            FPState currWorkStatus = FPState.None;//当前发票开票状态

            bool hasNotUpload = false;
            bool hasFeedBackFail = false;
            bool hasUploadButNotFeedBack = false;
            foreach (DataRow dr in dt.Rows)
            {
                // Enum.Parse accepts the numeric text, so '1' becomes FeedBackSuccess and '3'
                // becomes UploadButNotFeedBack. Non-numeric text throws.
                currWorkStatus = (FPState)Enum.Parse(typeof(FPState), dr["state"].ToString());

                if (currWorkStatus == FPState.NotUpload)
                    hasNotUpload = true;
                if (currWorkStatus == FPState.UploadButNotFeedBack)
                    hasUploadButNotFeedBack = true;
                if (currWorkStatus == FPState.FeedBackFail)
                    hasFeedBackFail = true;
            }

            // Branch order sets priority. New rows together with failed rows are stamped into one
            // new batch first, even if a state-3 batch is also waiting.
            if (hasFeedBackFail && hasNotUpload != false)
            {
                sbid = SysInfo.GetNewBusinessID;
                sql = "update GARVODOR_FP_KP set sbid='" + sbid + "' where SCBZ='0' and (state='0' or state='2') and NSRDZDAH=" + enterpriseid;
                dataProv.ExcuteCommandWithNonData(sql);
                currWorkStatus = FPState.NotUpload;
            }
            else if (hasNotUpload && hasUploadButNotFeedBack != false)
            {
                sql = "select sbid from GARVODOR_FP_KP where NSRDZDAH=" + enterpriseid + " and SCBZ='0' and state='3'";
                // The scalar read returns a single sbid, so only one waiting batch is reported
                // even if state-3 rows carry several ids.
                sbid = this.dataProv.GetScalar(sql).ToString();

                currWorkStatus = FPState.UploadButNotFeedBack;
            }
            else if (hasNotUpload)
            {
                sbid = SysInfo.GetNewBusinessID;
                sql = "update GARVODOR_FP_KP set sbid='" + sbid + "' where SCBZ='0' and state='0' and NSRDZDAH=" + enterpriseid;
                dataProv.ExcuteCommandWithNonData(sql);
                currWorkStatus = FPState.NotUpload;
            }
            else if (hasFeedBackFail)
            {
                sbid = SysInfo.GetNewBusinessID;
                sql = "update GARVODOR_FP_KP set sbid='" + sbid + "' where SCBZ='0' and state='2' and NSRDZDAH=" + enterpriseid;
                dataProv.ExcuteCommandWithNonData(sql);
                currWorkStatus = FPState.NotUpload;
            }
            else if (hasUploadButNotFeedBack)
            {
                sql = "select sbid from GARVODOR_FP_KP where NSRDZDAH=" + enterpriseid + " and SCBZ='0' and state='3'";
                sbid = this.dataProv.GetScalar(sql).ToString();

                currWorkStatus = FPState.UploadButNotFeedBack;
            }

            // If only state-1 rows exist, no branch matches, and the last parsed state,
            // FeedBackSuccess, is returned with an empty sbid.
            return currWorkStatus;
        }

        private FPState GetCurrentFPStatusUp(out List<string> sbids)
        {
            FPState result = FPState.None;

            sbids = new List<string>();

            //更改所有NULL的state为0
            string getStatusSql = "update GARVODOR_FP_KP set state='0' where NSRDZDAH=" + enterpriseid + " and state is null ";
            this.dataProv.ExcuteCommandWithNonData(getStatusSql);

            //查询要上传发票数量 分包上传 
            getStatusSql = "select * from GARVODOR_FP_KP where (state='0' or state='2') and NSRDZDAH=" + enterpriseid + " order by FPHM";
            // This query has no SCBZ filter. It takes every row in state 0 or 2 for this taxpayer,
            // sorted by FPHM, so batches follow invoice number order.
            DataSet dsData = this.dataProv.QueryData(getStatusSql);

            string sbid = "";
            // A null DataSet skips both branches and leaves the result as None.
            if (dsData != null)
            {
                if (dsData.Tables.Count == 0)
                {
                    //没有要上传的发票发票只需要反馈 或者没有发票可上传
                    getStatusSql = "select distinct state from GARVODOR_FP_KP where NSRDZDAH=" + enterpriseid + " and state='3'";
                    DataTable dt = this.dataProv.GetTable(getStatusSql);

                    if (dt.Rows.Count == 0)
                        result = FPState.None;
                    else
                        result = FPState.UploadButNotFeedBack;
                }

                if (dsData.Tables.Count > 0)
                {
                    if (dsData.Tables[0].Rows.Count > 0)
                    {
                        //数据库有发票可以上传

                        //分包并更改SBID
                        sbid = SysInfo.GetNewBusinessID;
                        sbids.Add(sbid);

                        // Rows 0 to packageSize-1 get the first id; after that, a new id starts at
                        // each multiple of packageSize. With packageSize 2 and five rows, rows 0-1
                        // get A, rows 2-3 get B, row 4 gets C, and sbids is [A, B, C].
                        for (int i = 0; i < dsData.Tables[0].Rows.Count; i++)
                        {
                            if (i <= (this.packageSize - 1))
                            {
                                dsData.Tables[0].Rows[i]["SBID"] = sbid;
                            }
                            else
                            {
                                if ((i % packageSize) == 0)
                                {
                                    sbid = SysInfo.GetNewBusinessID;
                                    sbids.Add(sbid);
                                }

                                dsData.Tables[0].Rows[i]["SBID"] = sbid;
                            }
                        }

                        // The stamped SBID values exist only in the DataSet until this call writes
                        // them back to the table.
                        this.dataProv.Update(dsData, "");

                        result = FPState.NotUpload;
                    }
                    else
                    {
                        //数据库没有发票状态为0和2的票
                        //数据库无发票可以上传

                        result = FPState.None;
                    }
                }
            }

            return result;
        }

        private FPState GetCurrentFPStatusDown(out List<string> sbids)
        {
            // This default is also returned when the state-3 query yields an empty table, whether
            // or not any rows are waiting to upload.
            FPState result = FPState.NotUpload;

            sbids = new List<string>();

            //更改所有NULL的state为0
            string sql = "update GARVODOR_FP_KP set state='0' where NSRDZDAH=" + enterpriseid + " and state is null ";
            this.dataProv.ExcuteCommandWithNonData(sql);

            //查询反馈数据 分包下载反馈
            sql = "select distinct sbid from GARVODOR_FP_KP where state='3' and NSRDZDAH=" + enterpriseid;
            DataSet dsData = this.dataProv.QueryData(sql);

            if (dsData != null)
            {
                if (dsData.Tables.Count == 0)
                {
                    //没有要反馈的数据 且只需要上传 或者没有发票可上传
                    sql = "select distinct state from GARVODOR_FP_KP where NSRDZDAH=" + enterpriseid + " and (state='0' or state='2')";
                    DataTable dt = this.dataProv.GetTable(sql);

                    if (dt.Rows.Count == 0)
                        result = FPState.None;
                    else
                        result = FPState.NotUpload;
                }

                if (dsData.Tables.Count > 0)
                {
                    //数据库有发票可以下载

                    if (dsData.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsData.Tables[0].Rows.Count; i++)
                        {
                            // DataRow lookup by column name ignores case, so SBID reads the
                            // selected sbid column.
                            sbids.Add(dsData.Tables[0].Rows[i]["SBID"].ToString());
                        }

                        result = FPState.UploadButNotFeedBack;
                    }
                    else
                    {
                        //数据库没有有可下载的发票

                        result = FPState.NotUpload;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// 定义状态码
        /// </summary>
        public enum FPState
        {
            /// <summary>
            /// 表中无数据
            /// </summary>
            None = -1,

            /// <summary>
            /// 本地锁定，没有上传的新票
            /// </summary>
            NotUpload = 0,

            /// <summary>
            /// 已碰触，但没有收到反馈信息
            /// </summary>
            UploadButNotFeedBack = 3,

            /// <summary>
            /// 上传成功
            /// </summary>
            FeedBackSuccess = 1,

            /// <summary>
            /// 上传失败，支撑系统没有收到这些票的请求
            /// </summary>
            FeedBackFail = 2,
        }
    }
}
