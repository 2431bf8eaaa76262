namespace GARVODOR.XMGL.ZGT
{
    /// <summary>
    /// 楼栋下的分组节点（"楼层"或"单元"），其下是按楼层或单元归组的房间节点。
    /// </summary>
    public class LFMXContainer
    {
        private readonly string caption;

        public LFMXContainer(string caption)
        {
            this.caption = caption;
        }

        public override string ToString()
        {
            return caption;
        }
    }
}
