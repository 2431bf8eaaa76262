/*
 * Holds the car and ship registration form. It captions the columns and accepts a row only when
 * its vehicle type has a non-zero unit tax in the loaded vehicle type configuration.
 */
using System.Data;

namespace PeldaLin.GARVODOR.PTDeclaration
{
    /// <summary>
    /// 车船登记信息（TblCarShipInfo）：车船牌号、发动机号码、车架号、业主名称和识别号、车船类型、整备质量
    /// </summary>
    public class FormCarShipInfo : CCSGridForm
    {
        public FormCarShipInfo() : base("TblCarShipInfo", "车船登记信息") { }

        protected override void Captions()
        {
            string[][] caps = { new[] { "CCPH", "车船牌号" }, new[] { "FDJHM", "发动机号码" }, new[] { "CJHM", "车架号码" }, new[] { "YZMC", "业主名称" },
                new[] { "YZSBM", "业主识别号" }, new[] { "CCLX", "车船类型" }, new[] { "ZBZL", "整备质量(吨)" } };
            foreach (string[] c in caps)
                if (grid.Columns.Contains(c[0])) grid.Columns[c[0]].HeaderText = c[1];
        }

        protected override bool CheckRow(DataRow dr, int index)
        {
            if (!base.CheckRow(dr, index)) return false;
            // A unit tax of 0 covers both an unknown code and a configuration that was never read,
            // so no row can be saved until CarShipTaxCfg has loaded.
            if (CarShipTaxCfg.GetDWSE(dr["CCLX"].ToString()) == 0)
            {
                System.Windows.Forms.MessageBox.Show("第" + index + "行的[车船类型]不正确！", "消息提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }
            return true;
        }
    }
}
