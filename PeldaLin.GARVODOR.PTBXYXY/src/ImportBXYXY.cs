/*
 * Fills the derived columns of one declaration row for one payee: income and cost are read from
 * the row into an NSR_BXYXY, Table_FGZ computes each result, and each result is written back to
 * the row.
 */
using System.Windows.Forms;
using System.Data;

namespace PeldaLin.GARVODOR.PTBXYXY
{
    public class ImportBXYXY
    {
        NSR_BXYXY m_bxyxy;
        Table_FGZ m_fgz;
        public ImportBXYXY(int NSRID) {
            this.m_bxyxy = new NSR_BXYXY(NSRID);
            this.m_fgz = new Table_FGZ(m_bxyxy);
        }

        //绑定在IEDP_NSRXX中，视图实际申报表中
        public void UpdateData(DataRow dr)
        {
            // Income and cost are read first. GetYXKCSF must then run before the other getters,
            // because the later results read the deduction it caches.
            m_bxyxy.SRE = double.Parse(dr["F05003012"].ToString());
            m_bxyxy.ZYKCJZE = double.Parse(dr["F05003016"].ToString());
            //扣除数
            dr["F05003013"] = m_fgz.GetYXKCSF().ToString();
            dr["F05003014"] = m_fgz.GetFYKCBZ().ToString();
            //应纳税所得额
            dr["F05003017"] = m_fgz.GetYNSSDE().ToString();
            //税率
            dr["F05003018"] = m_fgz.GetSL().ToString();
            dr["F05003019"] = m_fgz.GetSSKCS().ToString();
            //F20
            dr["F05003020"] = m_fgz.GetYNSE().ToString();
            //小和实际绑定
            dr["F05003022"] = m_fgz.GetSJYNSE();
        }
    }
}
