namespace Engine
{
    /// <summary>
    /// 运行控制参数：由主程序设置，各搜索引擎在工作时读取
    /// </summary>
    public static class Parameter
    {
        /// <summary>
        /// 暂停搜索
        /// </summary>
        public static volatile bool PAUSE;

        /// <summary>
        /// 停止搜索
        /// </summary>
        public static volatile bool STOP;
    }
}
