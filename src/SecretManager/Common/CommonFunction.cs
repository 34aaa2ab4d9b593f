/*
 * Holds shared constants: an all-zero GUID in string and Guid form, the method group version
 * string, and a fixed string of characters.
 */
using System;

namespace BravaTec.SecretManager.Common
{
    /// <summary>
    /// 
    /// *************
    /// 公共函数
    /// *************
    /// 
    /// </summary>
    public class CommonFunction
    {
        /// <summary>
        /// 全0Guid的字符串形式
        /// </summary>
        public const string ConstGuidString = "00000000-0000-0000-0000-000000000000";
        public static Guid ConstGuid
        {
            // Parses a new Guid on every read, equal to Guid.Empty; unlike the consts, which are
            // copied into callers, reading this runs the static constructor.
            get { return new Guid(ConstGuidString); }
        }

        /// <summary>
        /// 方法组当前版本
        /// </summary>
        public const string MethodGroupVersion = "1.0";

        public const string TempDisplaySourceString = "1234567890qwertyuiopasdfghjklzxcvbnm`-=[]\\;'.,/~!@#$%^&*()_+{}|:\"<>?QWERTYUIOPLKJHGFDSAMNBVCXZ";

        static CommonFunction()
        {
            SQBase.Startup();
        }
    }
}
