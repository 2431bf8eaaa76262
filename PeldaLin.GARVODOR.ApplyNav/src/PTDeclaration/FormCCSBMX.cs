/*
 * Holds the car and ship tax detail form. Each row is checked against the matching registration
 * for the same engine number, owner ID and period, and the taxed amounts are then computed from
 * the configured unit tax and the number of months in the row's tax period. The computed values
 * overwrite what the user typed, so only the period, reduction and late fee come from the user.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;

namespace PeldaLin.GARVODOR.PTDeclaration
{
    /// <summary>
    /// 车船税申报明细（GARVODOR_CCSBMX）：每辆车船的保单号、税款所属期、应纳、减免税额和滞纳金；
    /// 应纳税额按登记信息中的车船类型（年单位税额，货车按吨）和所属期月数计算，合计 = 应纳 - 减免 + 滞纳金
    /// </summary>
    public class FormCCSBMX : CCSGridForm
    {
        public FormCCSBMX() : base("GARVODOR_CCSBMX", "车船税申报明细") { }

        protected override void Captions()
        {
            string[][] caps = { new[] { "CCPH", "车船牌号" }, new[] { "FDJHM", "发动机号码" }, new[] { "YZSBM", "业主识别号" }, new[] { "BDH", "保单号" },
                new[] { "SKSSQQ", "税款所属期起" }, new[] { "SKSSQZ", "税款所属期止" }, new[] { "YNSE", "应纳税额" }, new[] { "JMSE", "减免税额" },
                new[] { "ZNJ", "滞纳金" }, new[] { "HJJE", "合计金额" } };
            foreach (string[] c in caps)
                if (grid.Columns.Contains(c[0])) grid.Columns[c[0]].HeaderText = c[1];
        }

        protected override bool CheckRow(DataRow dr, int index)
        {
            if (!base.CheckRow(dr, index)) return false;
            DateTime q, z;
            // Both dates must parse and the end must not come before the start. A period that
            // starts and ends in the same month counts as one month.
            if (!DateTime.TryParse(dr["SKSSQQ"].ToString(), out q) || !DateTime.TryParse(dr["SKSSQZ"].ToString(), out z) || z < q)
            {
                MessageBox.Show("第" + index + "行的[税款所属期]不正确！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // The lookup filters on the period but not on the taxpayer key, and the first matching
            // row decides the type and the curb weight.
            DataTable info = Singleton<DataProviderService>.Instance.DoDataSet("select CCLX, ZBZL from TblCarShipInfo where FDJHM = @f and YZSBM = @y and BXGSSBSKSSNY = @ny",
                new IDbDataParameter[] { Param("@f", dr["FDJHM"].ToString()), Param("@y", dr["YZSBM"].ToString()), Param("@ny", strbxgssbskssny) }).Tables[0];
            if (info == null || info.Rows.Count == 0)
            {
                MessageBox.Show("第" + index + "行在车船登记信息中没有对应的[发动机号码][业主识别号]！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // Months are counted inclusively by calendar month; for example, start March and end
            // May gives (0 × 12) + 5 − 3 + 1 = 3, and start January and end December gives 12.
            int months = (z.Year - q.Year) * 12 + z.Month - q.Month + 1;
            // A type whose JSDW is 吨 is taxed per ton of curb weight ZBZL, with an empty weight
            // counted as 0; any other type counts as one unit. CarShipTaxCfg.CCSLX must already be
            // loaded.
            decimal units = CarShipTaxCfg.CCSLX.Select("CODE = '" + info.Rows[0]["CCLX"].ToString().Replace("'", "''") + "' and JSDW = '吨'").Length > 0
                ? Convert.ToDecimal(info.Rows[0]["ZBZL"] == DBNull.Value ? 0 : info.Rows[0]["ZBZL"]) : 1;
            // The yearly tax is prorated by months and rounded half away from zero to two
            // decimals; for example, a unit tax of 60, 2.5 tons and 12 months gives 150.00, and a
            // unit tax of 480, one unit and 6 months gives 240.00.
            decimal ynse = Math.Round(CarShipTaxCfg.GetDWSE(info.Rows[0]["CCLX"].ToString()) * units * months / 12, 2, MidpointRounding.AwayFromZero);
            decimal jmse = dr["JMSE"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["JMSE"]);
            decimal znj = dr["ZNJ"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["ZNJ"]);
            // The reduction may equal the tax due but not exceed it, so the total can fall to the
            // late fee alone and never below it.
            if (jmse > ynse)
            {
                MessageBox.Show("第" + index + "行的[减免税额]不能大于应纳税额！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            dr["YNSE"] = ynse;
            dr["JMSE"] = jmse;
            dr["ZNJ"] = znj;
            // The total is tax due minus reduction plus late fee; for example, 240.00 − 40 + 5 =
            // 205.00.
            dr["HJJE"] = ynse - jmse + znj;
            return true;
        }
    }
}
