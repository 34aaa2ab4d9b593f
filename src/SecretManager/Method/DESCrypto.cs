/*
 * Serializable MethodBase subclass whose only added code runs SQBase.Startup, once per application
 * domain, before first use.
 */
using System;
using BravaTec.SecretManager.Base;
using System.Security.Cryptography;

namespace BravaTec.SecretManager.Method
{
    [Serializable]
    public class DESCrypto : MethodBase
	{
        static DESCrypto()
		{
			SQBase.Startup();
		}
	}
}
