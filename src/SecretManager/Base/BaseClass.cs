/*
 * Serves as the serializable, disposable root type for the other classes here, and has
 * SQBase.Startup called before the type is first used.
 */
using System;

namespace BravaTec.SecretManager.Base
{
    /// <summary>
    /// 
    /// *************
    /// 所有公共类的基类
    /// *************
    /// 
    /// </summary>
    [Serializable()]
    public class BaseClass : IDisposable
    {
        /// <summary>
        /// 
        /// *************
        /// 销毁类
        /// *************
        /// 
        /// </summary>
        public void Dispose()
        {
            // Nothing is released here; the only effect is that the garbage collector skips
            // finalization for this object.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// 
        /// *************
        /// 构造
        /// *************
        /// 
        /// </summary>
        public BaseClass()
            : base()
        {
        }

        static BaseClass()
        {
            SQBase.Startup();
        }
    }
}
