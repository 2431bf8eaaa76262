/*
 * Holds one tax item's code, name, an ishs flag and a mutable MixState, and compares items by
 * value. TaxName and GetMixStateDiscript turn these fields into display text. Equality and hashing
 * both use only the code and the flag, so they agree with each other. Only ApplyingState can
 * change after construction.
 */
using System;

namespace PeldaLin.GARVODOR.FullBizStatusSrv 
{
    public class ApplyingTax
    {
        private string taxCode;
        private string taxName;
        private int ishs;
        private MixState applyingState;

        public ApplyingTax(string taxCode, string taxName, int ishs, MixState applyingState)
        {
            this.taxCode = taxCode;
            this.taxName = taxName;
            this.ishs = ishs;
            this.applyingState = applyingState;
        }

        /// <summary>
        /// MixState.None throws ArgumentException; a state with no matching case returns an empty
        /// string.
        /// </summary>
        public string GetMixStateDiscript()
        {
            string discript = string.Empty;
            switch (applyingState)
            {
                case MixState.None:
                    throw new ArgumentException();
                case MixState.NotBuild:
                    discript = "（未生成）";
                    break;
                case MixState.BuildedButNotApply:
                    discript = "（生成未申报）";
                    break;
                case MixState.AppliedButNotFeedBack:
                    discript = "（申报未反馈）";
                    break;
                case MixState.FeedBackFail:
                    discript = "（反馈失败）";
                    break;
                case MixState.FeedBackSuccess:
                    discript = "（反馈成功）";
                    break;
            }
            return discript;
        }

        public string TaxCode
        {
            get
            {
                return taxCode;
            }
        }

        public string TaxName
        {
            get
            {
                // Any nonzero ishs adds the suffix, not just 1.
                if (ishs != 0)
                    return taxName + "(汇算)";
                else
                    return taxName;
            }
        }

        public int IsHS
        {
            get
            {
                return ishs;
            }
        }

        public MixState ApplyingState
        {
            get
            {
                return applyingState;
            }
            set
            {
                applyingState = value;
            }
        }

        /// <summary>
        /// Returns the bare name without the suffix that TaxName adds.
        /// </summary>
        public override string ToString()
        {
            return taxName;
        }

        public override int GetHashCode()
        {
            // Joins code and flag digits, then parses them: code "101" with ishs 1 gives "1011",
            // which becomes 1011. A non-numeric code, or a result beyond int range, makes
            // int.Parse throw.
            return int.Parse(taxCode + ishs.ToString());            
        }

        public override bool Equals(object obj)
        {
            // Name and state are ignored, so two items that differ only in state compare equal.
            if (!(obj is ApplyingTax))
                return false;
            else
                return ((ApplyingTax)obj).TaxCode == taxCode && ((ApplyingTax)obj).IsHS == ishs;
        }

        public static bool operator ==(ApplyingTax a, ApplyingTax b)
        {
            // Casting to object avoids calling this operator again; two nulls are equal.
            if ((object)a == null)
                return (object)b == null;
            return a.Equals(b);
        }

        public static bool operator !=(ApplyingTax a, ApplyingTax b)
        {
            return !(a == b);
        }
    }
}
