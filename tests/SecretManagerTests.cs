/*
 * xUnit tests that pin down three behaviours. The first is how text becomes bytes. The second is
 * the key and IV byte lengths that TripleDESCrypto reports. The third is a full BinaryFormatter
 * round trip of a MethodGroup that carries a logo bitmap and two methods. Each test builds its own
 * objects, so the tests share no state and can run in any order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;

using BravaTec.SecretManager.Base;
using BravaTec.SecretManager.Common;
using BravaTec.SecretManager.Method;
using BravaTec.SecretManager.MethodGroup;
using Xunit;

namespace SecretManager.Tests
{
    public class SecretManagerTests
    {
        [Fact]
        public void TextBecomesItsUtf8Bytes()
        {
            MethodBase method = new DESCrypto();
            Assert.Equal(new Byte[] { 0x4B, 0xC3, 0xA9, 0x79, 0xE5, 0xAF, 0x86 }, method.ConvertStringToByteArray("Kéy密"));
            // Empty text must give an empty array, not null.
            Assert.Empty(method.ConvertStringToByteArray(""));
        }

        [Fact]
        public void KeyAndIVLengthsAreByteCountsThatTripleDESTakes()
        {
            MethodBase method = new TripleDESCrypto();
            TripleDES tripleDES = TripleDES.Create();
            // ValidKeySize takes a size in bits, hence the factor of 8; the framework TripleDES
            // accepts 128 or 192 bits.
            Assert.True(tripleDES.ValidKeySize(method.KeyByteLength * 8));
            // The IV must be exactly one block. TripleDES has a 64-bit block, so IVByteLength must
            // be 8.
            Assert.Equal(tripleDES.BlockSize / 8, method.IVByteLength);
        }

        [Fact]
        public void GroupComesBackWholeFromBinarySerialization()
        {
            // A 3x2 bitmap with one coloured pixel lets the test check both the image size and the
            // pixel data after the round trip.
            Bitmap logo = new Bitmap(3, 2);
            logo.SetPixel(2, 1, Color.FromArgb(255, 10, 20, 30));
            MethodBase tripleDES = new TripleDESCrypto { MethodID = Guid.NewGuid(), CryptoMethod = SupportCryptoMethod.TripleDES };
            tripleDES.SetKey(tripleDES.ConvertStringToByteArray("0123456789abcdef"));
            tripleDES.SetIV(tripleDES.ConvertStringToByteArray("iv-8iv-8"));
            MethodBase rc2 = new RC2Crypto { MethodID = Guid.NewGuid(), CryptoMethod = SupportCryptoMethod.RC2 };
            // RC2 gets short, arbitrary arrays, so the round trip is also checked for key and IV
            // lengths other than the ones the ciphers use.
            rc2.SetKey(new Byte[] { 1, 2, 3 });
            rc2.SetIV(new Byte[] { 4, 5 });
            MethodGroup group = new MethodGroup
            {
                MethodGroupKey = CommonFunction.ConstGuid,
                MGVersion = CommonFunction.MethodGroupVersion,
                MGTittle = "group.smg",
                MGDescription = "描述",
                MGCreateTime = new DateTime(2026, 12, 11, 8, 30, 0),
                MGCreater = "Ana Lima",
                MGLogo = logo,
                MethodList = new List<MethodBase> { tripleDES, rc2 }
            };

            MemoryStream stream = new MemoryStream();
            new BinaryFormatter().Serialize(stream, group);
            // Rewind so that deserialization reads from the start of what was just written.
            stream.Position = 0;
            MethodGroup read = (MethodGroup)new BinaryFormatter().Deserialize(stream);

            // Expects CommonFunction.ConstGuid to read back as Guid.Empty and MethodGroupVersion
            // to read back as "1.0".
            Assert.Equal(Guid.Empty, read.MethodGroupKey);
            Assert.Equal("1.0", read.MGVersion);
            Assert.Equal("group.smg", read.MGTittle);
            Assert.Equal("描述", read.MGDescription);
            Assert.Equal(group.MGCreateTime, read.MGCreateTime);
            Assert.Equal("Ana Lima", read.MGCreater);
            Assert.Equal(new Size(3, 2), read.MGLogo.Size);
            // The colour is compared as an ARGB integer, which checks that the pixel values
            // themselves came back.
            Assert.Equal(Color.FromArgb(255, 10, 20, 30).ToArgb(), ((Bitmap)read.MGLogo).GetPixel(2, 1).ToArgb());
            Assert.Equal(2, read.MethodList.Count);
            for (int i = 0; i < 2; i++)
            {
                // Each method read must match the one written at the same index in runtime type,
                // ID, kind, key and IV, so list order must survive as well.
                Assert.IsType(group.MethodList[i].GetType(), read.MethodList[i]);
                Assert.Equal(group.MethodList[i].MethodID, read.MethodList[i].MethodID);
                Assert.Equal(group.MethodList[i].CryptoMethod, read.MethodList[i].CryptoMethod);
                Assert.Equal(group.MethodList[i].Key, read.MethodList[i].Key);
                Assert.Equal(group.MethodList[i].IV, read.MethodList[i].IV);
            }
        }
    }
}
