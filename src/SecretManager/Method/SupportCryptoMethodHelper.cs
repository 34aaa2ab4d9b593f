using BravaTec.SecretManager.Base;

namespace BravaTec.SecretManager.Method
{
    public static class SupportCryptoMethodHelper
	{
        static SupportCryptoMethodHelper()
		{
			SQBase.Startup();
		}
	}
}
