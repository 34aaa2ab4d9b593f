/*
 * Describes a group of encryption methods with an ID, version, title, description, creation time,
 * creator and logo image, plus the MethodBase objects it contains. Every member is a plain
 * property over a private field with no checks. The list, the strings and the image stay null, and
 * MGCreateTime stays DateTime.MinValue, until a caller sets them. When serialized with a formatter
 * that honours the attribute, every field goes along, including the image and each MethodBase in
 * the list.
 */
using System;
using System.Collections.Generic;

using System.Drawing;
using System.Security.Cryptography;

using BravaTec.SecretManager.Base;
using BravaTec.SecretManager.Common;

namespace BravaTec.SecretManager.MethodGroup
{
    [Serializable()]
    /// <summary>
    /// 
    /// *************
    /// 加密算法组
    /// *************
    /// 
    /// </summary>
    public class MethodGroup : BaseClass
    {
        /// <summary>
        /// 
        /// *************
        /// 方法组唯一ID
        /// *************
        /// 
        /// </summary>
        private Guid _MethodGroupKey;
        public Guid MethodGroupKey
        {
            get { return _MethodGroupKey; }
            set { _MethodGroupKey = value; }
        }
        /// <summary>
        /// 版本号
        /// </summary>
        private string _MGVersion;
        public string MGVersion
        {
            get { return _MGVersion; }
            set { _MGVersion = value; }
        }
        /// <summary>
        /// 文件名
        /// </summary>
        private string _MGTittle;
        public string MGTittle
        {
            get { return _MGTittle; }
            set { _MGTittle = value; }
        }
        /// <summary>
        /// 设定简介
        /// </summary>
        private string _MGDescription;
        public string MGDescription
        {
            get { return _MGDescription; }
            set { _MGDescription = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime _MGCreateTime;
        public DateTime MGCreateTime
        {
            get { return _MGCreateTime; }
            set { _MGCreateTime = value; }
        }
        /// <summary>
        /// 创建者
        /// </summary>
        private string _MGCreater;
        public string MGCreater
        {
            get { return _MGCreater; }
            set { _MGCreater = value; }
        }
        /// <summary>
        /// 签名
        /// </summary>
        private Image _MGLogo;
        public Image MGLogo
        {
            get { return _MGLogo; }
            set { _MGLogo = value; }
        }
        /// <summary>
        /// 方法表
        /// </summary>       
        private List<MethodBase> _MethodList;
        /// <summary>
        /// Setting this replaces the list reference, and the getter hands out that same list, so
        /// callers can add or remove methods in place.
        /// </summary>
        public List<MethodBase> MethodList
        {
            get { return _MethodList; }
            set { _MethodList = value; }
        }
        /// 
        /// <summary>
        /// *************
        /// 生成MD5方法
        /// *************
        /// </summary>
        private MethodBase MethodBaseForTextConvert;
        //定义分隔标志
        private byte EmptyByte = 32;

        /// <summary>
        /// Each class here calls SQBase.Startup from its own static constructor, so it runs once
        /// for each of these types that gets used, not only once overall.
        /// </summary>
        static MethodGroup()
        {
            SQBase.Startup();
        }
    }
}
