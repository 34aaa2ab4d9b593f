/*
 * Names the selectable cipher methods; Default, listed first, is the zero value.
 */
namespace BravaTec.SecretManager.Method
{
    public enum SupportCryptoMethod
	{
        Default,
        TripleDES,
        DES,
        Rijndael,
        RC2
    }
}
