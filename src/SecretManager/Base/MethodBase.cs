/*
 * Holds the state of one encryption method: its ID, the chosen SupportCryptoMethod, the key and IV
 * as byte arrays with their expected byte lengths, and string forms of them. Callers set Key and
 * IV either through the properties or through SetKey and SetIV, which do the same assignment. Text
 * is turned into bytes by a UTF-8 encoder that each instance creates for itself. Like BaseClass,
 * its static constructor calls SQBase.Startup before the type's first use.
 */
using System;
using System.Text;

using BravaTec.SecretManager.Method;
using BravaTec.SecretManager.Common;

namespace BravaTec.SecretManager.Base
{
    /// <summary>
    /// 
    /// *************
    /// 加密算法函数基类
    /// *************
    /// 
    /// </summary>
    [Serializable()]
    public class MethodBase : BaseClass
    {
        //方法唯一ID
        private Guid _MethodID;
        public Guid MethodID
        {
            get { return _MethodID; }
            set { _MethodID = value; }
        }
        //键值和MD5值间的错误判别码
        private string WrongKeyAndIV;
        //采用默认的编码格式
        private UTF8Encoding CodeConverter = new UTF8Encoding();


        /// <summary>
        /// 
        /// *************
        /// 键字节长度
        /// *************
        /// 
        /// </summary>
        public Int32 KeyByteLength = SupportCryptoMethods.KeyLength / 8;

        /// <summary>
        /// 
        /// *************
        /// IV字节长度
        /// *************
        /// 
        /// </summary>
        public Int32 IVByteLength = SupportCryptoMethods.IVLength / 8;


        /// <summary>
        /// 
        /// *************
        /// 所支持的加密方法 
        /// *************  
        /// 
        /// </summary>
        private SupportCryptoMethod _CryptoMethod;
        public SupportCryptoMethod CryptoMethod
        {
            get { return _CryptoMethod; }
            set { _CryptoMethod = value; }
        }
        /// <summary>
        /// 
        /// *************
        /// 字节型加密函数所产生的Key值
        /// *************
        /// 
        /// </summary>      
        private Byte[] _Key;
        /// <summary>
        /// The array is stored by reference, so later changes the caller makes to it show up here
        /// as well.
        /// </summary>
        public Byte[] Key
        {
            get { return _Key; }
            set { _Key = value; }
        }
        /// <summary>
        /// 
        /// *************
        /// 字节型加密函数所产生的IV值
        /// *************
        /// 
        /// </summary>      
        private Byte[] _IV;
        public Byte[] IV
        {
            get { return _IV; }
            set { _IV = value; }
        }
        /// <summary>
        /// 
        /// *************
        /// 字符转型的Key
        /// *************
        /// 
        /// </summary>
        private string _KeyString;
        public string KeyString
        {
            get { return _KeyString; }
        }

        private string _SaltString;
        public string SaltString
        {
            get { return _SaltString; }
        }
        /// <summary>
        /// 
        /// *************
        /// 字符转型的IV值
        /// *************
        /// 
        /// </summary>
        private string _KeyAndIVString;
        public string KeyAndIVString
        {
            get { return _KeyAndIVString; }
            set { _KeyAndIVString = value; }
        }

        /// <summary>
        /// Stores the array as given, with no check against KeyByteLength, which is the bit length
        /// from SupportCryptoMethods divided by 8 with the remainder dropped, e.g. 256 bits gives
        /// 32 bytes and 100 bits gives 12.
        /// </summary>
        public void SetKey(Byte[] targetKey)
        {
            Key = targetKey;
        }

        public void SetIV(Byte[] targetIV)
        {
            IV = targetIV;
        }

        /// <summary>
        /// Characters outside ASCII take two to four bytes each, so the result can be longer than
        /// the string; a null string makes GetBytes throw ArgumentNullException.
        /// </summary>
        public Byte[] ConvertStringToByteArray(string targetString)
        {
            return CodeConverter.GetBytes(targetString);
        }

        static MethodBase()
        {
            SQBase.Startup();
        }

    }
}
