/*
 * Serializable MethodBase subclass that adds nothing but a static constructor calling
 * SQBase.Startup.
 */
using System;
using BravaTec.SecretManager.Base;
using System.Security.Cryptography;

namespace BravaTec.SecretManager.Method
{
    [Serializable]
    public class RC2Crypto : MethodBase
	{
        static RC2Crypto()
		{
			SQBase.Startup();
		}
	}
}
