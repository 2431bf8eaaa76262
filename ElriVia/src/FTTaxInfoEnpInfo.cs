/*
 * A serializable record of an enterprise's tax settings: name, registration date and capital,
 * trade, several rates and ratios, and assorted coded fields, identified by a tax-info id and a
 * registration code. Every property is a plain field accessor except ZFZJGLX. Its getter reloads
 * the value from the global EnterpriseInfo on each read, so that property depends on global state
 * rather than on what was assigned.
 */
using System;
using System.Xml.Serialization;
using PeldaLin.GARVODOR.BaseClasses;
using JalraDex;          
using PeldaLin.GARVODOR.GlobalInfo;

namespace ElriVia
{
    [Serializable()]
    public class FTTaxInfoEnpInfo
    {
        /// <summary>
        /// The empty constructor leaves every double at 0, every string at null and DEnpRegDate at
        /// DateTime.MinValue until callers set them.
        /// </summary>
        public FTTaxInfoEnpInfo()
        {
        }
        private string _cEnpName;
        public string CEnpName
        {
            get { return _cEnpName; }
            set { _cEnpName = value; }
        }
        /// <summary>
        /// DateTime is a value type, so an unset registration date reads as DateTime.MinValue,
        /// never null.
        /// </summary>
        private DateTime _dEnpRegDate;
        public DateTime DEnpRegDate
        {
            get { return _dEnpRegDate; }
            set { _dEnpRegDate = value; }
        }
        private double _dRegMoney;
        public double DRegMoney
        {
            get { return _dRegMoney; }
            set { _dRegMoney = value; }
        }

        private string _cEnpTrade;
        public string CEnpTrade
        {
            get { return _cEnpTrade; }
            set { _cEnpTrade = value; }
        }
        private double _dTaxRate;
        public double DTaxRate
        {
            get { return _dTaxRate; }
            set { _dTaxRate = value; }
        }
        private string _cJWSDDMSE ;
        public string CJWSDDMSE
        {
            get { return _cJWSDDMSE; }
            set { _cJWSDDMSE = value; }
        }
        private string _cTEnpType;
        public string CTEnpType
        {
            get { return _cTEnpType; }
            set { _cTEnpType = value; }
        }
        /// <summary>
        /// This field only keeps the most recent value: each get overwrites it before returning.
        /// </summary>
        private string _zFZJGLX;
        public string ZFZJGLX
        {
            get
            {
                try
                {
                    // Each read replaces the stored value with EnterpriseInfo.ZFZJGLX as text.
                    // Anything assigned through the setter is therefore lost on the next get
                    // unless this read throws.
                    _zFZJGLX = EnterpriseInfo.ZFZJGLX.ToString();
                }
                catch
                {
                    // If reading the global value throws for any reason, the exception is
                    // swallowed and the property returns the string "-1" as a sentinel.
                    _zFZJGLX = "-1";
                }
                return _zFZJGLX;
            }
            // The setter only affects the field, so it takes effect on reads only when the global
            // read above fails.
            set { _zFZJGLX = value; }
        }
        private double _dTTaxRate;
        public double DTTaxRate
        {
            get { return _dTTaxRate; }
            set { _dTTaxRate = value; }
        }
        private string _cHZHSFF;
        public string CHZHSFF
        {
            get { return _cHZHSFF; }
            set { _cHZHSFF = value; }
        }
        private double _dKJZBJBL;
        public double DKJZBJBL
        {
            get { return _dKJZBJBL; }
            set { _dKJZBJBL = value; }
        }
        private string _cZSFS;
        public string CZSFS
        {
            get { return _cZSFS; }
            set { _cZSFS = value; }
        }
        private double _dYSSDL;
        public double DYSSDL
        {
            get { return _dYSSDL; }
            set { _dYSSDL = value; }
        }
        private string _cGZJTFF;
        public string CGZJTFF
        {
            get { return _cGZJTFF; }
            set { _cGZJTFF = value; }
        }
        private double _dGGFKCBL;
        public double DGGFKCBL
        {
            get { return _dGGFKCBL; }
            set { _dGGFKCBL = value; }
        }
        private double _dJYJFKCBL;
        public double DJYJFKCBL
        {
            get { return _dJYJFKCBL; }
            set { _dJYJFKCBL = value; }
        }
        private string _cZCZEJSFS;
        public string CZCZEJSFS
        {
            get { return _cZCZEJSFS; }
            set { _cZCZEJSFS = value; }
        }
        private string _cEnpTradeX;
        public string CEnpTradeX
        {
            get { return _cEnpTradeX; }
            set { _cEnpTradeX = value; }
        }
        private double _dGHJF;
        public double DGHJF
        {
            get { return _dGHJF; }
            set { _dGHJF = value; }
        }
        private string _cYJFS;
        public string CYJFS
        {
            get { return _cYJFS; }
            set { _cYJFS = value; }
        }
        private string _cYJZQ;
        public string CYJZQ
        {
            get { return _cYJZQ; }
            set { _cYJZQ = value; }
        }

        /// <summary>
        /// ITaxInfoID reads as 0 when not assigned, like the other numeric fields here.
        /// </summary>
        private int _iTaxInfoID;

        public int ITaxInfoID
        {
            get { return _iTaxInfoID; }
            set { _iTaxInfoID = value; }
        }
        private string _cTaxRegCode;

        public string CTaxRegCode
        {
            get { return _cTaxRegCode; }
            set { _cTaxRegCode = value; }
        }

        private double _dHDSE;

        public double DHDSE
        {
            get { return _dHDSE; }
            set { _dHDSE = value; }
        }
    }
}
