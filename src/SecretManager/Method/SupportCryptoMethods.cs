/*
 * Holds the key length of 128 bits and the IV length of 64 bits. Its static constructor calls
 * SQBase.Startup. C# substitutes constants where they are used, so reading KeyLength or IVLength
 * alone does not run that constructor.
 */
using System;
using BravaTec.SecretManager.Base;

namespace BravaTec.SecretManager.Method
{
    public static class SupportCryptoMethods
	{
        /// <summary>
        /// 
        /// *************
        /// 键长度(位)
        /// *************
        /// 
        /// </summary>
        public const Int32 KeyLength = 128;

        /// <summary>
        /// 
        /// *************
        /// IV长度(位)
        /// *************
        /// 
        /// </summary>
        public const Int32 IVLength = 64;

        static SupportCryptoMethods()
		{
			SQBase.Startup();
		}
	}
}
