/*
 * Holds one field's input-check requirements: numeric and length limits, required, copy, duplicate
 * and consistency flags, an item flag and a data-type name, plus a DataTypeList that maps
 * data-type names to regular-expression patterns.
 */
using System;
using System.Collections.Generic;

namespace BraveBex.ConfigFiles
{
    public class InputStyleList
    {
        #region 宣言

        /// <summary>入力最大値</summary>
        public int MaxInput
        {
            get { return m_MaxInput; }
            set { m_MaxInput = value; }
        }
        /// <summary>
        /// All four numeric limits start at -1, the same number as DataTypes.Default, and no setter
        /// checks a value or how it relates to the others.
        /// </summary>
        private int m_MaxInput = -1;

        /// <summary>入力最小値</summary>
        public int MinInput
        {
            get { return m_MinInput; }
            set { m_MinInput = value; }
        }
        private int m_MinInput = -1;

        /// <summary>入力最大値</summary>
        public int MaxLength
        {
            get { return m_MaxLength; }
            set { m_MaxLength = value; }
        }
        private int m_MaxLength = -1;

        /// <summary>入力最小値</summary>
        public int MinLength
        {
            get { return m_MinLength; }
            set { m_MinLength = value; }
        }
        private int m_MinLength = -1;

        /// <summary>入力文字種</summary>
        public string DataType
        {
            get { return m_DataType; }
            set { m_DataType = value; }
        }
        private string m_DataType = string.Empty;

        private bool m_Required;

        /// <summary>入力要求</summary>
        public bool InputRequired
        {
            get { return m_Required; }
            set { m_Required = value; }
        }

        private bool m_CanCopy;

        public bool CanCopy
        {
            get { return m_CanCopy; }
            set { m_CanCopy = value; }
        }

        public string ItemFlag
        {
            get { return m_ItemFlag; }
            set { m_ItemFlag = value; }
        }
        private string m_ItemFlag = "-1";

        /// <summary>入力文字種</summary>
        public Dictionary<string, string> DataTypeList = new Dictionary<string, string>();

        /// <summary>他設定とのﾃﾞｰﾀ整合性を判定します。</summary>
        public bool Consistency
        {
            get { return m_Consistency; }
            set { m_Consistency = value; }
        }
        private bool m_Consistency;

        public bool Duplicate
        {
            get { return m_Duplicate; }
            set { m_Duplicate = value; }
        }
        private bool m_Duplicate;

        /// <summary>入力文字種</summary>
        public enum DataTypes
        {
            /// <summary>初期値</summary>
            Default = -1,
            /// <summary>アルファ・カナ</summary>
            EnKana = 1,
            /// <summary>アルファ・数字</summary>
            EnNumber = 2,
            /// <summary>数字</summary>
            Number = 3
        }

        #endregion

        #region コンストラクタ
        public InputStyleList()
        {
            // Replaces the dictionary made by the field initializer, so each instance starts with
            // these fifteen entries; Dictionary.Add throws on a repeated key, so every key must
            // stay distinct.
            DataTypeList = new Dictionary<string, string>();
            DataTypeList.Add("Numeric", @"^[0-9]+$");
            // The doubled quote in this verbatim string is one literal quote character; the class
            // also admits half-width katakana from ｦ to ﾟ, a space, and a trailing hyphen that is
            // taken literally.
            DataTypeList.Add("LettersAndKana", @"^[0-9A-Za-zｦ-ﾟ ""+!$%&()./:;?@_-]+$");
            DataTypeList.Add("LettersAndNumbers", @"^[0-9A-Za-z]+$");
            DataTypeList.Add("LettersAndSymbols", @"^[a-zA-Z0-9!-/:-@¥[-`{-~]+$");
            DataTypeList.Add("Bit", @"^[0-1]+$");
            //設定系での入力ﾁｪｯｸは行わないｺﾝﾄﾛｰﾙを強制的に通すなめ
            DataTypeList.Add("String", @"");
            // Checks only which characters appear, not their order: "-" alone matches Int, and
            // "999.1" matches IPv4.
            DataTypeList.Add("Int", @"^[0-9\-]+$");
            DataTypeList.Add("IPv4", @"^[0-9.]+$");
            DataTypeList.Add("IPv6", @"^[0-9A-Fa-f:]+$");
            // Accepts any character with a code point from 0 to 255, so only empty text or higher
            // characters fail.
            DataTypeList.Add("HEXA", @"^[\x00-\xFF]+$");
            DataTypeList.Add("Hostv4", @"^[0-9A-Za-z.-]+$");
            DataTypeList.Add("Hostv6", @"^[0-9A-Za-z.:-]+$");
            DataTypeList.Add( "Letters1", @"^[a-zA-Z0-9""!$%&()*,./:;?@\[\]^_`{|}~+<=>-]+$");
            DataTypeList.Add("Letters2", @"^[a-zA-Z0-9""!$%&*./?^_`{|}~+=-]+$");
            // As with "String", an empty pattern lets Regex match any input, including empty text.
            DataTypeList.Add("StringText", @"");
        }
        #endregion
    }
}
