namespace braritix
{
    //响应结果实体: 爆料表
    public class DisclosePageList
    {
        /// <summary>
        /// 错误码: 1 操作成功, 0 操作失败;
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// 文字信息
        /// </summary>
        public string Msg { get; set; }

        /// <summary>
        /// 响应爆料列表
        /// </summary>
        public DisclosePageListDetail[] list { get; set; }
    }
}
