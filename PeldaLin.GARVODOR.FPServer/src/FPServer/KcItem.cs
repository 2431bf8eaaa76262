/*
 * Keeps invoice stock as items, each holding a start number, an end number and a count FS, grouped
 * by an FPDM code and loaded one per row from the first table of a data set. Merge takes every
 * item with a given code out of the list, joins those whose number ranges are adjacent, and puts
 * back the survivors. AllowDec checks a request against an item, and Dec consumes it by moving the
 * start forward and lowering the count. The two Find methods return only items that still have
 * stock.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections.ObjectModel;

namespace PeldaLin.GARVODOR.FPServer
{
    public class KcClass
    {
        /// <summary>
        /// Every item lives here. Merge removes and re-adds entries, so the order of items changes
        /// after a merge.
        /// </summary>
        private List<KcItem> kcList = new List<KcItem>();

        public KcClass(DataSet dsSource)
        {
            // A null data set gives an empty list. A non-null one must have at least one table,
            // and each row must carry FPQH, FPZH, FS, FPDM and FPZLDM.
            if (dsSource != null && dsSource.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dsSource.Tables[0].Rows.Count; i++)
                {
                    KcItem kcinfo = new KcItem(dsSource.Tables[0].Rows[i]);
                    kcList.Add(kcinfo);
                }
            }
        }

        public ReadOnlyCollection<KcItem> KcList
        {
            get
            {
                return kcList.AsReadOnly();
            }
        }

        public void AddKcItem(KcItem kcitem)
        {
            kcList.Add(kcitem);
        }

        // 据发票代码合并库存
        public void Merge(string fpdm)
        {
            // This detaches all matching items from kcList. Anything not added back below drops
            // out of stock.
            List<KcItem> kcitemListByDM = FindItemListByFPDM(fpdm);
            if (kcitemListByDM.Count > 0)
            {
                KcItem mergeitem;
                // A lone item is put back as it is, even with a count of zero.
                if (kcitemListByDM.Count == 1)
                {
                    mergeitem = kcitemListByDM[0];
                    kcList.Add(mergeitem);
                    return;
                }
                // Each pass lets one item absorb any items that touch its range, and absorbed
                // items leave the working list. For example, with 1–10, 11–20 and 21–30 in that
                // order, the first pass grows the first item to 1–30, removes the other two and
                // then stops.
                for (int i = 0; i < kcitemListByDM.Count; i++)
                {
                    mergeitem = kcitemListByDM[i];
                    foreach (KcItem item in kcitemListByDM.ToArray())
                    {
                        if (mergeitem.MergeItem(item))
                        {
                            kcitemListByDM.Remove(item);
                        }
                    }
                    if (kcitemListByDM.Count <= 1)
                    {
                        break;
                    }
                }
                // Leftovers with a positive count go back to the end of kcList. Items at zero or
                // below stay only in this local list and so leave stock.
                foreach (KcItem item in kcitemListByDM.ToArray())
                {
                    mergeitem = item;
                    if (mergeitem.FS <= 0)
                    {   
                    }
                    else
                    {
                        kcitemListByDM.Remove(mergeitem);
                        kcList.Add(mergeitem);
                        
                    }
                }
            }
        }

        private List<KcItem> FindItemListByFPDM(string fpdm)
        {
            List<KcItem> kcByDmList=new List<KcItem>();
            foreach (KcItem item in kcList.ToArray())
            {
                if (item.FPDM == fpdm)
                {
                    // Matching items are removed from kcList as they are collected, which is why
                    // the loop walks an array copy.
                    kcList.Remove(item);
                    kcByDmList.Add(item);
                }
            }
            return kcByDmList;
        }

        public KcItem FindItemByFPDM(string fpdm)
        {
            // Returns the first match in list order that still has stock. Items at zero are
            // skipped, and null means none was found.
            foreach (KcItem item in kcList)
            {
                if (item.FPDM == fpdm && item.FS > 0)
                {
                    return item;
                }
            }
            return null;
        }

        public KcItem FindItemByFPZL(string fpzl)
        {
            foreach (KcItem item in kcList)
            {
                if (item.FPZLDM == fpzl && item.FS > 0)
                {
                    return item;
                }
            }
            return null;
        }
    }

    public class KcItem
    {
        /// <summary>
        /// The old start and end keep the values read from the row and never change. The current
        /// start and end move with MergeItem and Dec.
        /// </summary>
        private string m_oldFPQH = "";
        private string m_oldFPZH = "";
        private string m_FPQH = "";
        private string m_FPZH = "";
        private int m_FS = 0;
        private string m_FPDM = "";
        private string m_FPZLDM = "";

        public KcItem(DataRow dr)
        {
            m_oldFPQH = dr["FPQH"].ToString();
            m_oldFPZH = dr["FPZH"].ToString();
            m_FPQH = m_oldFPQH;
            m_FPZH = m_oldFPZH;
            m_FS = int.Parse(dr["FS"].ToString());
            m_FPDM = dr["FPDM"].ToString();
            m_FPZLDM = dr["FPZLDM"].ToString();
        }

        /// <summary>
        /// Joins item onto either end of this range when the numbers are consecutive, and adds its
        /// count. For example, this 00000001–00000050 with FS 50 and item 00000051–00000100 with FS
        /// 50 give 00000001–00000100 with FS 100. Ranges that overlap or leave a gap are refused.
        /// All four bounds must parse as long, or the method throws.
        /// </summary>
        public bool MergeItem(KcItem item)
        {
            long qh = long.Parse(m_FPQH);
            long zh = long.Parse(m_FPZH);
            long nextqh = long.Parse(item.FPQH);
            long nextzh = long.Parse(item.FPZH);
            if (zh + 1 == nextqh)
            {
                m_FPZH = item.FPZH;
                m_FS = m_FS + item.FS;
                return true;
            }
            else if (nextzh + 1 == qh)
            {
                m_FPQH = item.FPQH;
                m_FS = m_FS + item.FS;
                return true;
            }
            else
            {
                return false;
            }
        }

        public string getSQL()
        {
            string wherestr = " where FPDM='" + m_FPDM + "' and ClientID=0 and FPQH='" + m_oldFPQH + "' and FPZH='" + m_oldFPZH + "'";
            string sql;
            sql = "";
            return sql;
        }

        /// <summary>
        /// The new start is fpqh plus number, padded to eight digits, and the count drops by
        /// number. For example, fpqh 00000010 with number 5 gives a start of 00000015. The end is
        /// not changed.
        /// </summary>
        public void Dec(string fpqh, int number)
        {
            long qh = long.Parse(fpqh);
            long zh = long.Parse(this.m_FPZH);
            qh = qh + number;
            m_FPQH = qh.ToString("00000000");
            m_FS = m_FS - number;
        }

        /// <summary>
        /// A count of zero or less always fails. When fpqh is the current start, the count must
        /// cover number. For any other start, fpqh plus number must not pass the end: 00000090 plus
        /// 20 is 110, which is past an end of 00000100, so the check fails. On failure, err holds
        /// the message.
        /// </summary>
        public bool AllowDec(string fpqh, int number, out string err)
        {
            err = "";
            if (m_FS <= 0)
            {
                err = "没有足够库存可分配";
                return false;
            }
            else
            {
                if (fpqh == m_FPQH)
                {
                    if (m_FS < number)
                    {
                        err = "没有足够库存可分配";
                        return false;
                    }
                }
                else
                {
                    long qh2 = long.Parse(fpqh);
                    long zh2 = long.Parse(this.m_FPZH);
                    qh2 = qh2 + number;
                    if (qh2 > zh2)
                    {
                        err = "没有足够库存可分配";
                        return false;
                    }
                }
                return true;
            }
        }

        public string FPZLDM
        {
            get { return m_FPZLDM; }
        }

        public string FPDM
        {
            get { return m_FPDM; }
        }

        public int FS
        {
            get { return m_FS; }
        }

        public string FPZH
        {
            set { m_FPZH = value; }
            get { return m_FPZH; }
        }

        public string FPQH
        {
            set { m_FPQH = value; }
            get { return m_FPQH; }
        }

        public string oldFPQH
        {
            get { return m_oldFPQH; }
        }

        public string oldFPZH
        {
            get { return m_oldFPZH; }
        }
    }
}
