/*
 * Three value-type records each hold code, name and description strings; FullSDXM also carries an
 * array of SDXMMX entries, so one header record holds its detail records.
 */
namespace PeldaLin.GARVODOR.CodeRelationService
{
    /// <summary>
    /// 全量的试点项目信息结构体
    /// </summary>
    public struct FullSDXM
    {
        public string code;
        public string name;
        public string description;
        /// <summary>
        /// A default FullSDXM leaves this array null rather than empty.
        /// </summary>
        public SDXMMX[] mxList;
    }

    /// <summary>
    /// 试点项目信息结构体
    /// </summary>
    public struct SDXMDX
    {
        public string code;
        public string name;
        public string description;
    }

    /// <summary>
    /// 试点项目明细信息结构体
    /// </summary>
    public struct SDXMMX
    {
        public string code;
        public string name;
        public string description;
    }
}
