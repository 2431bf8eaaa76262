using System;
using System.Collections;
using System.Data;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;

namespace SetupRgn
{
    /// <summary>
    /// The taxpayer's enterprise-income-tax parameters set on the wizard's parameter page, kept by position in
    /// GARVODOR_EntParam: 0 collection method, 1 prepayment method, 2 branch type, 3 prepayment ratio,
    /// 4 deemed profit rate, 5 deemed tax, 6 settlement method, 7 accounting system. Combo positions are kept
    /// as their index (-1 = none chosen), the rates as text ("" = none).
    /// </summary>
    public class EntParam
    {
        public const int Count = 8;
        private ArrayList indexIDList = new ArrayList();
        private ArrayList valueList = new ArrayList();

        public EntParam()
        {
        }

        /// <summary>Loads the taxpayer's saved parameters (unsaved ones: -1 for a choice, "" for a rate).</summary>
        public EntParam(string nsrdzdah)
        {
            DataSet ds = Singleton<DataProviderService>.Instance.DoDataSet("select ParaIndex, ParaValue from GARVODOR_EntParam where NSRDZDAH = @n", Params("@n", nsrdzdah));
            for (int i = 0; i < Count; i++)
                indexIDList.Add(i == 3 || i == 4 || i == 5 ? "" : "-1");
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                int i = Convert.ToInt32(row["ParaIndex"]);
                if (i >= 0 && i < Count)
                    indexIDList[i] = Convert.ToString(row["ParaValue"]);
            }
        }

        public IList IndexIDList
        {
            get { return indexIDList; }
        }

        /// <summary>Takes the page's values, in IndexIDList order.</summary>
        public void GetSelectedValueLists(IList uiObjList)
        {
            valueList = new ArrayList();
            foreach (object o in uiObjList)
                valueList.Add(Convert.ToString(o));
        }

        /// <summary>Replaces the taxpayer's saved parameters with the values taken; false when that fails.</summary>
        public bool SaveDate(string nsrdzdah)
        {
            try
            {
                DataProviderService dps = Singleton<DataProviderService>.Instance;
                dps.DoUpdateParameter("delete from GARVODOR_EntParam where NSRDZDAH = @n", Params("@n", nsrdzdah));
                for (int i = 0; i < valueList.Count; i++)
                    dps.DoUpdateParameter("insert into GARVODOR_EntParam(NSRDZDAH, ParaIndex, ParaValue) values(@n, @i, @v)",
                        Params("@n", nsrdzdah, "@i", i.ToString(), "@v", (string)valueList[i]));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static IDbDataParameter[] Params(params string[] nv)
        {
            IDbDataParameter[] pa = new IDbDataParameter[nv.Length / 2];
            for (int i = 0; i < pa.Length; i++)
            {
                pa[i] = Singleton<DataProviderService>.Instance.GetDbFactory().CreateParameter();
                pa[i].ParameterName = nv[2 * i];
                pa[i].Value = nv[2 * i + 1];
            }
            return pa;
        }
    }
}
