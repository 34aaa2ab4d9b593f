/*
 * Builds a method group from command-line text and gives it one instance of each of four cipher
 * classes, all with the same key and IV bytes. It then writes the group to a file with
 * BinaryFormatter, reads it back and prints every field. The file is named after the title
 * argument, so the title must be a usable path, and File.Create replaces any existing file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

using BravaTec.SecretManager.Base;
using BravaTec.SecretManager.Common;
using BravaTec.SecretManager.Method;
using BravaTec.SecretManager.MethodGroup;

namespace SecretManager.Example
{
    /// <summary>
    /// 
    /// *************
    /// 示例:建立方法组,保存到文件并读回
    /// *************
    /// 
    /// </summary>
    public class Program
    {
        public static Int32 Main(string[] args)
        {
            // Title, creator, key text and IV text are all required; extra arguments are ignored,
            // and too few end the run with exit code 1.
            if (args.Length < 4)
            {
                Console.WriteLine("usage: dotnet run --project example -- TITLE CREATOR KEYTEXT IVTEXT");
                return 1;
            }

            MethodGroup group = new MethodGroup();
            group.MethodGroupKey = Guid.NewGuid();
            group.MGVersion = CommonFunction.MethodGroupVersion;
            group.MGTittle = args[0];
            group.MGCreater = args[1];
            group.MGCreateTime = DateTime.Now;
            group.MethodList = new List<MethodBase>();

            // The two arrays are parallel: methods[i] is tagged with kinds[i], so adding or
            // reordering an entry in one means doing the same in the other.
            MethodBase[] methods = { new TripleDESCrypto(), new DESCrypto(), new Rijndael(), new RC2Crypto() };
            SupportCryptoMethod[] kinds = { SupportCryptoMethod.TripleDES, SupportCryptoMethod.DES, SupportCryptoMethod.Rijndael, SupportCryptoMethod.RC2 };
            for (Int32 i = 0; i < methods.Length; i++)
            {
                methods[i].MethodID = Guid.NewGuid();
                methods[i].CryptoMethod = kinds[i];
                // All four methods get their key and IV from the same two texts.
                methods[i].SetKey(methods[i].ConvertStringToByteArray(args[2]));
                methods[i].SetIV(methods[i].ConvertStringToByteArray(args[3]));
                group.MethodList.Add(methods[i]);
            }

            //以标题为文件名保存,再读回
            using (FileStream file = File.Create(group.MGTittle))
            {
                // The whole object graph is serialized, including each method in MethodList, so
                // every class in it must be serializable.
                new BinaryFormatter().Serialize(file, group);
            }
            MethodGroup read;
            using (FileStream file = File.OpenRead(group.MGTittle))
            {
                // Printing from this fresh copy shows what survived the file round trip rather
                // than the values still in memory.
                read = (MethodGroup)new BinaryFormatter().Deserialize(file);
            }

            Console.WriteLine("{0} {1} {2} {3} {4:yyyy-MM-dd HH:mm:ss}", read.MethodGroupKey, read.MGVersion, read.MGTittle, read.MGCreater, read.MGCreateTime);
            foreach (MethodBase method in read.MethodList)
            {
                // Key and IV print as dash-separated hex pairs from BitConverter, followed by
                // KeyByteLength and IVByteLength.
                Console.WriteLine("{0} {1} key {2} IV {3} {4}/{5}", method.GetType().Name, method.CryptoMethod,
                    BitConverter.ToString(method.Key), BitConverter.ToString(method.IV), method.KeyByteLength, method.IVByteLength);
            }
            return 0;
        }
    }
}
