/*
 * Computes the land-use tax figures for the tax determination `m_NSHD`: `GetSRE` returns a taxable
 * land area and `GetYNSE` the tax due on it. Both walk the projects returned by
 * `BDCYDJB.GetBDCByNSHD` and skip any project whose `SPRQ` falls in the declaration year and
 * month. For each remaining project, the developed land area is scaled by the share of building
 * area not yet sold. One further area is added: the land of projects whose `sprq` is before the
 * period end, read by a grouped SQL query. Tax is that area times `m_NSHD.SL / 12`. `JSJE` returns
 * the `SRE` already stored on one of two integration objects, chosen by `IsDealZSSBBDK`.
 */
using System;
using System.Data;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using GARVODOR.XMGL.Models;
using GlobalInfo = PeldaLin.GARVODOR.GlobalInfo;

namespace GARVODOR.XMGL.TaxAuto.BusinessRule
{
    //土地使用税
    public class LandUseTaxRule : BR_TaxBDC
    {
        public LandUseTaxRule()
        {
            this.m_ZSXM_DM = "14";
           
        }
        public override decimal GetSRE()
        {

            decimal sre = 0;

            // Projects are re-read here, and `GetCurrentPeriodTax` reads them again the same way,
            // so the two results agree only while both loops keep the same skip and scaling rules.
            BDCYDJB[] listBDC = BDCYDJB.GetBDCByNSHD(m_NSHD);

            for (int i = 0; i < listBDC.Length; i++)
            {
                // A project is skipped only when both year and month match. Year is compared as
                // plain digits and month as two digits, so March becomes "03".
                if (listBDC[i].SPRQ.Value.Year.ToString() == TaxAutoFramework.ProjectSBYear)
                {
                    if (listBDC[i].SPRQ.Value.Month.ToString("00") == TaxAutoFramework.ProjectSBMonth)
                    {
                        sre += 0;
                        continue;
                    }
                }

               
                decimal buildingArea = GetBuildingArea(listBDC[i].id);
                // A zero building area counts the whole developed area and also avoids dividing by
                // zero. It arises when no project row exists or when `JZMJ` is 0.
                if (buildingArea == 0)
                {
                    sre += GetCurretDevelopArea(listBDC[i].id);
                    continue;
                }
                // The unsold share is 1 minus (normal-sale area + other sold area) / building
                // area. For example, developed 1000, building 5000, sold 2000 + 500 gives 1000 ×
                // (1 − 2500/5000) = 500.
                sre += GetCurretDevelopArea(listBDC[i].id) *(1- (GetAddUpZCSaledArea(listBDC[i].id) + GetAddUpFZCSaleArea(listBDC[i].id)) / buildingArea);

            }

            // This is added once for the whole determination, outside the per-project terms.
            sre += GetNoDevelopArea();


           // Rounds to two places with halves going away from zero, so 12.345 becomes 12.35.
           sre =Math.Round(sre,2,MidpointRounding.AwayFromZero);

            return sre;
        }

        public override decimal JSJE()
        {
            if (GlobalInfo.SysInfo.IsDealZSSBBDK)
            {
                return this.objIntegrationDK.SRE;
            }
            else
            {
                return this.objIntegration.SRE;
            }

        }
        public override decimal GetYNSE()
        {

            decimal yse = 0;

            // `GetCurrentPeriodTax` is already rounded but `GetNoDevelopTax` is not, so the sum is
            // rounded again here.
            yse = GetCurrentPeriodTax() + GetNoDevelopTax();

            yse = Math.Round(yse, 2, MidpointRounding.AwayFromZero);

            return yse;

        }


        /// <summary>
        /// Returns the project's `JZMJ`, or 0 when no row has this id or when its `SPRQ` is in the
        /// declaration month. A 0 result sends callers to the unscaled branch.
        /// </summary>
        private decimal GetBuildingArea(int prjectId)
        {
            decimal area = 0;

            string sqlWhere = " id=" + prjectId;

            BDCYDJB[] objBDC = BDCYDJB.FindAll(sqlWhere, null);
            if (objBDC.Length > 0)
            {
                if (objBDC[0].SPRQ.Value.Year.ToString() == TaxAutoFramework.ProjectSBYear)
                {
                    if (objBDC[0].SPRQ.Value.Month.ToString("00") == TaxAutoFramework.ProjectSBMonth)
                    {
                        return 0;
                    }
                }

                return objBDC[0].JZMJ;
            }
            return area;
        }

        /// <summary>
        /// 历年未到申报月取得的土地
        /// </summary>
        /// <returns></returns>
        private decimal GetNoDevelopArea()
        {
            decimal sumNoDevelopArea = 0;

            // The ids are joined into a comma list for the SQL `in (...)`. For example, ids 3 and
            // 7 give "3,7" once the trailing comma is trimmed.
            BDCYDJB[] listBDC = BDCYDJB.GetBDCByNSHD(m_NSHD);

            string listProjectID = "";
            for (int i = 0; i < listBDC.Length; i++)
            {
                listProjectID += listBDC[i].id + ",";
            }
            listProjectID = listProjectID.TrimEnd(',');
            // With no projects, the method returns before querying, so an empty `in ()` is never
            // sent.
            if (listProjectID.Length == 0)
            {
                return 0;
            }

            //同一个土地证（就是土地证号相同）不同宗地，需按宗地计税，不能直接sum

            string sql = "select  min(DKFTDMJ) as mj ,t.bh  from GARVODOR_XMGL_TDSYZQK t , GARVODOR_XMGL_BDCYDJB b where t.BDCYDJB_ID=b.id  and  b.id in ("
                + listProjectID + ") and b.sprq<" + TaxAutoFramework.ProjectSSQZ_SQL
                  + "  and b.NSRDZDAH =" + GlobalInfo.SysInfo.CurrentNSRDZDAH.ToString()
                  + " group by bh,mj,fzdw ";


            // Each row of the grouped result holds `min(DKFTDMJ)` for one `bh`/`mj`/`fzdw` group.
            // The query takes only land of the current taxpayer (`NSRDZDAH`) whose `sprq` is
            // before the period end.
            DataProviderService dps = Singleton<DataProviderService>.Instance;

            DataSet ds = dps.QueryData(sql);

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DataRow drarea=ds.Tables[0].Rows [i];
                sumNoDevelopArea += decimal.Parse(drarea[0].ToString());
            }

            return sumNoDevelopArea;


        }

        /// <summary>
        /// 总的土地面积（未到最后一个申报月）
        /// </summary>
        /// <returns></returns>
        private decimal GetAllSumArea()
        {
            decimal sumarea = 0;

            string sql = "select distinct  bh,mj from GARVODOR_XMGL_TDSYZQK a, GARVODOR_XMGL_BDCYDJB b where a.bdcydjb_Id =b.id and b.sprq<" + TaxAutoFramework.ProjectSSQZ_SQL
            + "　and b.NSRDZDAH =" + GlobalInfo.SysInfo.CurrentNSRDZDAH.ToString();

            DataProviderService dps = Singleton<DataProviderService>.Instance;
            try
            {
                DataSet ds = dps.QueryData(sql);

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    sumarea += decimal.Parse(ds.Tables[0].Rows[i]["mj"].ToString());
                }
                return sumarea;
            }
            catch
            {
                return 0;
            }

        }
        /// <summary>
        /// 取得土地已开发面积
        /// </summary>
        /// <returns></returns>
        private decimal GetAllSumDevelopArea()
        {
            decimal sumarea = 0;

            string sql = "select sum(BXMKFTDMJ) from GARVODOR_XMGL_TDSYZQK a, GARVODOR_XMGL_BDCYDJB b where a.bdcydjb_Id =b.id and b.sprq<" + TaxAutoFramework.ProjectSSQZ_SQL
            +" and NSRDZDAH ="+GlobalInfo.SysInfo.CurrentNSRDZDAH.ToString();

            DataProviderService dps = Singleton<DataProviderService>.Instance;
            try
            {
                DataSet ds = dps.QueryData(sql);
                if (ds.Tables[0].Rows.Count > 0)
                {

                    sumarea += decimal.Parse(ds.Tables[0].Rows[0][0].ToString());
                }


                return sumarea;
            }
            catch
            {
                return 0;
            }



        }

        /// <summary>
        /// 取得某个项目本期开发的土地面积
        /// </summary>
        /// <param name="ProjectId"></param>
        /// <returns></returns>
        private decimal GetCurretDevelopArea(int projectId)
        {
            // Adds `BXMKFTDMJ` over every `TDSYZQK` row linked to the project, and returns 0 when
            // there are none.
            decimal curarea = 0;

            string sqlWhere = " BDCYDJB_ID=" + projectId;

            TDSYZQK[] list = TDSYZQK.FindAll(sqlWhere, null);

            for (int i = 0; i < list.Length; i++)
            {
                curarea += list[i].BXMKFTDMJ;
            }

            return curarea;

        }
        /// <summary>
        /// 取得本期应计占地面积的税额
        /// </summary>
        /// <returns></returns>
        private decimal GetCurrentPeriodTax()
        {
            decimal tax = 0;

            // Repeats the `GetSRE` loop term for term but multiplies each term by `m_NSHD.SL /
            // 12`. For example, an unsold developed area of 500 at `SL` 6 gives 500 × 6 / 12 =
            // 250.
            BDCYDJB[] listBDC = BDCYDJB.GetBDCByNSHD(m_NSHD);

            for (int i = 0; i < listBDC.Length; i++)
            {
                if (listBDC[i].SPRQ.Value.Year.ToString() == TaxAutoFramework.ProjectSBYear)
                {
                    if (listBDC[i].SPRQ.Value.Month.ToString("00") == TaxAutoFramework.ProjectSBMonth)
                    {
                        tax += 0;
                        continue;
                    }
                }


                decimal buildingArea = GetBuildingArea(listBDC[i].id);
                if (buildingArea == 0)
                {
                    tax += GetCurretDevelopArea(listBDC[i].id) * this.m_NSHD.SL / 12;
                    continue;
                }
                tax += GetCurretDevelopArea (listBDC[i].id)
                  * (1 - (GetAddUpZCSaledArea(listBDC[i].id) + GetAddUpFZCSaleArea(listBDC[i].id)) 
                  / buildingArea) * this.m_NSHD.SL / 12;
            
            }

           tax =Math.Round(tax,2,MidpointRounding.AwayFromZero );

            return tax;
        }
        /// <summary>
        /// 累计销售的建筑面积（包括正常销售、补开发票）
        /// </summary>
        /// <param name="ProjectId"></param>
        /// <returns></returns>
        private decimal GetAddUpZCSaledArea(int ProjectId)
        {
            // Adds three parts: the area of rooms whose invoices qualify directly, the area of
            // rooms tied to those rooms through `bz`, and the area from `GetOldZCJSFPSaleArea`.
            decimal saleArea = 0;

            // The first part takes `JZMJ` of normal-sale rooms whose non-void invoice (`zfbz='0'`)
            // is linked in `GARVODOR_FP_XSBDCXB` to an entry whose `kxxz` contains '3.购房款'. That
            // entry must have `kprq` on or before the period end and `czbz='0'`.
            string sql = " select  sum(JZMJ)  from GARVODOR_XMGL_LFMX a ,GARVODOR_FP_KP b  where    a.id = b.roomid  and a.xsfs='正常销售' "
                               + "  and  b.id in (  select FPKPID from GARVODOR_FP_XSBDCXB x ,GARVODOR_FP_KP p where  x.fpkpid=p.id and  x.kxxz like '%3.购房款%' and p.kprq<=" + TaxAutoFramework.ProjectSSQZ_SQL + " and czbz='0') "
                               + "  and b.projectID=" + ProjectId
                               + "  and b.zfbz='0'";

            saleArea = TaxAutoFramework.GetSumByExcuteSqlString(sql);

            // The second part sums rows of this project's `LFDJ` whose `bz` equals the `fh` of a
            // room invoiced under the same conditions.
            sql = "    select  sum(JZMJ)  from GARVODOR_XMGL_LFMX a,GARVODOR_XMGL_LFDJ b  where a.lfdj_id=b.id  and a.xsfs='正常销售' "
            + " and  b.BDCYDJB_ID=" + ProjectId 
                  + " and  bz  in  (select fh from GARVODOR_XMGL_LFMX a ,GARVODOR_FP_KP b  where    a.id = b.roomid  "
               + " and a.xsfs='正常销售'  and  b.id in(  select FPKPID from GARVODOR_FP_XSBDCXB x ,GARVODOR_FP_KP p where  x.fpkpid=p.id "
               + " and  x.kxxz like '%3.购房款%' and p.kprq<=" + TaxAutoFramework.ProjectSSQZ_SQL + " )"
            + " and b.zfbz='0' and b.czbz='0' and b.projectID=" + ProjectId + ")";

            saleArea += TaxAutoFramework.GetSumByExcuteSqlString(sql);


            saleArea += GetOldZCJSFPSaleArea(ProjectId);
            return saleArea;
        }

        /// <summary>
        /// 累计销售的地下室，车库等
        /// </summary>
        /// <param name="ProjectId"></param>
        /// <returns></returns>
        private decimal GetAddUpFZCSaleArea(int ProjectId)
        {
            // Unlike the normal-sale total, this one has no invoice or date filter. It sums every
            // row of the project's `LFDJ` whose `xsfs` is not '正常销售'.
            decimal saleArea = 0;

            string sql = "  select sum(jzmj) from  GARVODOR_XMGL_LFMX   where   xsfs<>'正常销售'  AND (GARVODOR_XMGL_LFMX.LFDJ_ID) In (select id from GARVODOR_XMGL_LFDJ where bdcydjb_id= " + ProjectId + ")";

            saleArea = TaxAutoFramework.GetSumByExcuteSqlString(sql);
            return saleArea;


        }
        /// <summary>
        /// 历年未到申报月取得的土地和产权登记
        /// </summary>
        /// <returns></returns>
        private decimal GetNoDevelopTax()
        {
            decimal tax = 0;

            // Runs the `GetNoDevelopArea` query again and is not rounded here. Rounding happens in
            // `GetYNSE`.
            tax += GetNoDevelopArea() * this.m_NSHD.SL / 12;

            return tax;


        }



        /// <summary>
        /// 已计算过税额的房间的累计销售的建筑面积（包括正常销售、补开发票）
        /// </summary>
        /// <param name="ProjectId"></param>
        /// <returns></returns>
        private decimal GetOldZCJSFPSaleArea(int ProjectId)
        {
            decimal saleArea = 0;

            // Loads every normal-sale row of the project. The same `DataSet` is then searched by
            // `GetOldZCJSFPSalePTArea`.
            string strSql = "  select  *  from  GARVODOR_XMGL_LFMX   where   xsfs='正常销售'  AND (GARVODOR_XMGL_LFMX.LFDJ_ID) In (select id from GARVODOR_XMGL_LFDJ where bdcydjb_id= " + ProjectId + ")";

            DataProviderService dps = Singleton<DataProviderService>.Instance;

            DataSet ds = dps.QueryData(strSql);

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DataRow drjs = ds.Tables[0].Rows[i];

                // A row counts only when `LFMXFPKJXX.IsOriginZCJSFP` accepts its `ID`. It then
                // adds its own `jzmj` plus the rows attached to it.
                if (LFMXFPKJXX.IsOriginZCJSFP(int.Parse(drjs["ID"].ToString())))
                {
                    saleArea += decimal.Parse(drjs["jzmj"].ToString());

                    saleArea += GetOldZCJSFPSalePTArea(ds, drjs);

                }

                // Progress is (i+1) × 100 / (count+1). With 4 rows it reports 20, 40, 60 and 80,
                // so the loop never reports 100.
                ProgressForm.SetValue((int)((i + 1) * 100.0 / (ds.Tables[0].Rows.Count + 1)));
            }




            return saleArea;
        }



        /// <summary>
        /// 取得老的已开正常销售的房间的地下室面积
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        private decimal GetOldZCJSFPSalePTArea(DataSet ds, DataRow drjs)
        {
            // Scans all rows of `ds` for each call, so the calling loop does work on the order of
            // the row count squared. The area of rows whose `BZ` equals the given row's `FH` is
            // summed.
            decimal jzmj = 0;

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DataRow drCur = ds.Tables[0].Rows[i];
                if (drCur["BZ"].ToString() == drjs["FH"].ToString() && drCur["xsfs"] != "正常销售")
                {
                    jzmj += decimal.Parse(drCur["jzmj"].ToString());
                }
            }

            return jzmj;

        }



    }

}
