namespace BravaTec.SecretManager
{
    /// <summary>
    /// 
    /// *************
    /// 类库启动
    /// *************
    /// 
    /// </summary>
    public static class SQBase
    {
        /// <summary>
        /// 
        /// *************
        /// 启动
        /// *************
        /// 
        /// </summary>
        public static void Startup()
        {
        }
    }
}
