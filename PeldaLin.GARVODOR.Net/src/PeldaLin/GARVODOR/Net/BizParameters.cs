/*
 * Reads and writes business parameters kept in the "BizParamSection" custom section of the shared
 * SystemCfg singleton. Each getter fetches the section again and returns one of its fields. Each
 * saver fetches the section, creates a new one if none exists, sets one field, and writes the
 * whole section back with SetSection. The class holds no state of its own; the singleton config is
 * the only shared state.
 */
using PeldaLin.GARVODOR.AppConfigService;

namespace PeldaLin.GARVODOR.Net
{
    public class BizParameters
    {
        /// <summary>
        /// The private constructor stops instances from being created, so the class is only used
        /// through its static members.
        /// </summary>
        private BizParameters() { }

        /// <summary>
        /// 获得判断输入方式的标志
        /// </summary>
        public static PTFrameWork.LoadState GetPTDataInputMethod()
        {
            SystemCfg cfg = BaseClasses.Singleton<SystemCfg>.Instance;
            BizParamSection customConfig = cfg.GetCustomSection<BizParamSection>("BizParamSection");
            return customConfig.PTDataInputMethod;
        }
        /// <summary>
        /// 返回配置文件中的funcType：接成本方法时，ZKD0401调用的功能类型
        /// </summary>
        public static string GetFPpackage()
        {
            try
            {
                SystemCfg cfg = BaseClasses.Singleton<SystemCfg>.Instance;
                BizParamSection customConfig = cfg.GetCustomSection<BizParamSection>("BizParamSection");
                // If FPPACKAGE is null or empty, "3000" is returned instead.
                if (string.IsNullOrEmpty(customConfig.FPPACKAGE))
                {
                    return "3000";
                }
                else
                {
                    return customConfig.FPPACKAGE;
                }
            }
            catch
            {
                // Any exception while reading the config, for example a missing section, gives
                // "2000", which differs from the empty-value default.
                return "2000";
            }
        }
        /// <summary>
        /// 保存判断输入方式的标志
        /// </summary>
        public static void SavePTDataInputMethod(PTFrameWork.LoadState method)
        {
            // DefaultNet is never stored. It is saved as Forced, so a later GetPTDataInputMethod
            // returns Forced rather than DefaultNet.
            if (method == PTFrameWork.LoadState.DefaultNet)
            {
                method = PTFrameWork.LoadState.Forced;
            }
            SystemCfg cfg = BaseClasses.Singleton<SystemCfg>.Instance;
            BizParamSection customConfig = cfg.GetCustomSection<BizParamSection>("BizParamSection");
            // When the section does not exist yet, a fresh one is created so that the save still
            // succeeds.
            if (customConfig == null)
            {
                customConfig = new BizParamSection();
            }
            customConfig.PTDataInputMethod = method;
            // The section is written back under the same name the getters read from.
            cfg.SetSection<BizParamSection>("BizParamSection", customConfig);
        }

        /// <summary>
        /// 获得是否是预估扣暂危税预估缺失
        /// </summary>
        public static bool GetSFYGKZWJSYGS()
        {
            SystemCfg cfg = BaseClasses.Singleton<SystemCfg>.Instance;
            BizParamSection customConfig = cfg.GetCustomSection<BizParamSection>("BizParamSection");
            return customConfig.YGKZWJSYGS;
        }

        /// <summary>
        /// 获得是否只启用扣暂危税增值税分割单
        /// </summary>
        public static bool GetFGZDRSFQBFG()
        {
            SystemCfg cfg = BaseClasses.Singleton<SystemCfg>.Instance;
            BizParamSection customConfig = cfg.GetCustomSection<BizParamSection>("BizParamSection");
            return customConfig.FGZDRSFQBFG;
        }

        /// <summary>
        /// 保存是否是预估扣暂危税预估缺失
        /// </summary>
        public static void SaveSFYGKZWJSYGS(bool val)
        {
            SystemCfg cfg = BaseClasses.Singleton<SystemCfg>.Instance;
            BizParamSection customConfig = cfg.GetCustomSection<BizParamSection>("BizParamSection");
            if (customConfig == null)
            {
                customConfig = new BizParamSection();
            }
            customConfig.YGKZWJSYGS = val;
            // The whole section is written back, including any fields this method did not change.
            cfg.SetSection<BizParamSection>("BizParamSection", customConfig);
        }
    }
}
