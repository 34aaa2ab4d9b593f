/*
 * Serializable MethodBase subclass; its static constructor calls SQBase.Startup before the type's
 * first use.
 */
using System;
using BravaTec.SecretManager.Base;

namespace BravaTec.SecretManager.Method
{
    [Serializable]
    public class Rijndael : MethodBase
	{
		static Rijndael()
		{
			SQBase.Startup();
		}
	}
}
