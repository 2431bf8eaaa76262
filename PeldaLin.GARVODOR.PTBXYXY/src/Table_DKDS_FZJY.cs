/*
 * Plain calculator: keeps the payee and uses every base amount unchanged; m_NSRID stays -1.
 */
namespace PeldaLin.GARVODOR.PTBXYXY
{
    public class Table_DKDS_FZJY : Table_DKDS
    { /// <summary>
      /// 构造函数
      /// </summary>
      /// <param name="bxyxy"></param>
        public Table_DKDS_FZJY(NSR_BXYXY bxyxy) {
            this.m_bxyxy = bxyxy;

        }
    }
}
