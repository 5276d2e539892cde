/*
 * Defines the field attribute that gives each message field its wire index and length rule, and a
 * holder that pairs a reflected field with its attribute. With the one-argument constructor,
 * Length stays 0 (automatic). A number fixes the length. A string names another field that holds
 * the length and sets Length and Length2 to -1.
 */
using System;

namespace Belralor.Network
{
    /// <summary>
    /// 消息属性，用于分析消息内容
    /// </summary>
    [System.AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    class MessageFiled : Attribute
    {
        /// <summary>
        /// 参数顺序
        /// </summary>
        public int Index = 0;
        /// <summary>
        /// Only the three-argument constructors set Length2 to a given value. The string-named
        /// forms set it to -1, and in every other case it stays 0.
        /// </summary>
        public int Length2 = 0;

        /// <summary>
        /// 参数
        /// Index=0
        /// Length=0 长度自动
        /// </summary>
        public MessageFiled(int _index)
        {
            this.Index = _index;
        }
        /// <summary>
        /// 参数
        /// Index=0
        /// </summary>
        public MessageFiled(int _index, int _length)
        {
            this.Index = _index;
            // Here Length is a fixed count, for example 400 for a commentary string or 30 for a
            // buy list.
            this.Length = _length; 
        }

        public MessageFiled(int _index, string _length)
        {
            this.Index = _index;
            this.StrLength =   _length;
            this.Length = -1;
            this.Length2 = -1;
        }

        public MessageFiled(int _index, int _length, int _length2)
        {
            this.Index = _index;
            this.Length = _length;
            this.Length2 = _length2;
        }
        public MessageFiled(int _index, string _length, string _length2)
        {
            this.Index = _index;
            this.StrLength = _length;
            this.StrLength2 = _length2;
            this.Length = -1;
            this.Length2 = -1;
        }
        /// <summary>
        /// 数组固定长度
        /// -2 最简单类型
        /// -1 字符串StrLength[Index]
        /// </summary>
        public int Length { get; set; }
        /// <summary>
        /// 数组长度存储于另一个变量
        /// </summary>
        public string StrLength { get; private set; }
        /// <summary>
        /// 数组长度存储于另一个变量
        /// </summary>
        public string StrLength2 { get; private set; }
    }

    class MessageFieldInfo
    {
        public System.Reflection.FieldInfo Info;
        public MessageFiled Attribute;
        /// <summary>
        /// The constructor does not set NewOrder, so it starts at 0.
        /// </summary>
        public int NewOrder;
        public MessageFieldInfo(System.Reflection.FieldInfo _info, MessageFiled _atribute)
        {
            Info = _info;
            Attribute = _atribute;
        }
    }
}
