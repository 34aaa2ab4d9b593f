/*
 * Serializable MethodBase subclass adding only a static constructor.
 */
using System;
using BravaTec.SecretManager.Base;
using System.Security.Cryptography;

namespace BravaTec.SecretManager.Method
{
    [Serializable]
	public class TripleDESCrypto : MethodBase
	{
        /// <summary>
        /// Runs once, before the first instance or static member access.
        /// </summary>
        static TripleDESCrypto()
		{
			SQBase.Startup();
		}
	}
}
