/*
 * Represents one insurance-sales payee. The constructor loads its GARVODOR_NSRXX row by ID at
 * once, identity and ZJY status are read from that row, and callers set the income and cost
 * totals. NSR_BXYXYS keeps a shared static registry of payees keyed by NSRID.
 */
using System.Collections.Generic;
using System.Collections;
using System.Data;
//保险营销员
namespace PeldaLin.GARVODOR.PTBXYXY
{
    /// <summary>
    /// 获取保险营销员的NSR类
    /// </summary>
    public class NSR_BXYXY
    {
        /// <summary>
        /// Holds the GARVODOR_NSRXX row for this taxpayer, or null when no row matched the ID; the
        /// string properties below fall back to empty or false when it is null.
        /// </summary>
        DataRow m_dr;
        /// <summary>
        /// Holds -1 until the constructor stores the real ID.
        /// </summary>
        private int m_NSRID = -1;
        private bool m_IsBXYXY = false;
        private bool m_IsZJY = false;
        private double m_SRE = 0;
        private double m_ZYKCJZE = 0;

        /// <summary>
        /// 纳税人类构造函数
        /// </summary>
        /// <param name="NSRID">纳税人ID</param>
        public NSR_BXYXY(int NSRID)
        {
            this.m_NSRID = NSRID;
            this.m_dr = GetNSRXX(NSRID);
        }

        public int NSRID
        {
            get { return m_NSRID; }
            set { m_NSRID = value; }
        }

        public bool IsBXYXY
        {
            get { return m_IsBXYXY; }
            set { m_IsBXYXY = value; }
        }

        /// <summary>
        /// 税务登记证后三位:对于营销员为身份证号码
        /// </summary>
        public string SFZZHM
        {
            get{
                if (m_dr == null)
                {
                    return "";
                }
                else
                {
                    return m_dr["SFZZHM"].ToString();
                }
                }
        }

        /// <summary>
        /// 是否在["GARVODOR_NSRXX"]中被确认为专业营销员
        /// </summary>
        public bool IsZJY
        {
            // Only the exact, case-sensitive text "Y" counts. A database NULL reads as DBNull,
            // whose text is empty, so it gives false, just as a missing row does.
            get { if ((m_dr == null) || (m_dr["IsXGZJYRY"] == null))
                {
                    return false;
                }
                else
                {
                    if (m_dr["IsXGZJYRY"].ToString() == "Y")
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            
        }

        /// <summary>
        /// 收入额
        /// </summary>
        public double SRE
        {
            // Callers set this from a declaration column before any Table_FGZ or Table_DKDS
            // calculation; it starts at 0.
            get { return m_SRE; }
            set { m_SRE = value; }
        }
        /// <summary>
        /// 展业成本加总
        /// </summary>
        public double ZYKCJZE
        {
            get { return m_ZYKCJZE; }
            set { m_ZYKCJZE = value; }
        }

        /// <summary>
        /// 检查是否为保险营销员的表3中是否有营销员收入
        /// </summary>
        /// <returns></returns>
        private bool CheckBXYXY()
        {

            return false;
        }

        private DataRow GetNSRXX(int NSRID)
        {

            // The ID is concatenated into the SQL text; if several rows match, only the first row
            // of the first table is used.
            string strSQL = "SELECT * FROM GARVODOR_NSRXX where ID = " + NSRID + " ";
            DataProveder.Service.DataProviderService DataProviderServiceSingleton = BaseClasses.Singleton<DataProveder.Service.DataProviderService>.Instance;
            DataSet dsQuery = DataProviderServiceSingleton.QueryData(strSQL);
            if (dsQuery.Tables[0].Rows.Count == 0)
            {
                return null;
            }
            else
            {
                return dsQuery.Tables[0].Rows[0];
            }

        }
    }

    //准备逐个客户端进行处理
    public static class NSR_BXYXYS
    {
        /// <summary>
        /// A static table, so one registry is shared by every caller for as long as the type is
        /// loaded.
        /// </summary>
        public static Hashtable htBXYXYS = new Hashtable();
        public static void AddBXYXY(NSR_BXYXY newBXYXY)
        {
            // Hashtable.Add throws ArgumentException when a payee with the same NSRID is already
            // registered, while Remove of an absent key does nothing.
            htBXYXYS.Add(newBXYXY.NSRID,newBXYXY);
        }
        public static void RemoveBZYXY(NSR_BXYXY newBXYXY)
        {
            htBXYXYS.Remove(newBXYXY.NSRID);
        } 

        public static Hashtable GetAllBXYXYS()
        {
            // Returns the live table itself, so changes made through it change the registry.
            return htBXYXYS;
        }
    }
}
