/*
 * Holds regex patterns for input character checks as string constants, with no state or methods.
 * Most are anchored with ^ and +$, so the whole string must be non-empty and use only listed
 * characters: MASK_NUMERIC matches "123" but not "12a", and MASK_INT accepts "1-2" since hyphens
 * may appear anywhere. MASK_JAPAN is anchored only at the end, and MASK_CAN_NOT_USELETTERS has no
 * anchors, so it matches when any listed character appears anywhere.
 */
using System;

namespace BraveBex.Commons {
    /// <summary>
    /// Every member is a public const, so callers in other assemblies get the value copied in at
    /// compile time and must be rebuilt to see a changed pattern.
    /// </summary>
    public class ErrChkConst {
        // 半角英数かなマスク
        public const String MASK_LETTERS_AND_KANA = @"^[0-9A-Za-zｦ-ﾟ ""+!$%&()./:;?@_-]+$";

        // 半角英数マスク
        public const String MASK_LETTERS_AND_NUMBER = @"^[0-9A-Za-z]+$";

        // 半角英数記号マスク
        public const String MASK_LETTERS_AND_SYMBOL = @"^[a-zA-Z0-9!-/:-@¥[-`{-~]+$";

        // 数字マスク
        public const String MASK_NUMERIC = @"^[0-9]+$";

        // ビットマスク
        public const String MASK_BIT = @"^[0-1]+$";

        // 数字マスク
        public const String MASK_INT = "^[0-9\\-]+$";

        // IPアドレス用マスク
        public const String MASK_IPV4 = "^[0-9.]+$";

        // IPv6アドレス用マスク
        public const String MASK_IPV6 = @"^[0-9A-Fa-f:]+$";

        // 16進数表示用マスク
        public const string MASK_HEXA = @"^[\x00-\xFF]+$";

        // hostname用マスク
        public const string MASK_HOST = "^[0-9A-Za-z.-]+$";

        // ipv6列対応のhostname用マスク
        public const string MASK_HOST_V6 = "^[0-9A-Za-z.:-]+$";

        // String型マスク
        public const string MASK_STRING = "";

        // 使用可能文字1
        public const string MASK_LETTERS1 = @"^[a-zA-Z0-9""!$%&()*,./:;?@\[\]^_`{|}~+<=>-]+$";

        // 使用可能文字2
        public const string MASK_LETTERS2 = @"^[a-zA-Z0-9""!$%&*./?^_`{|}~+=-]+$";

        // 欧米使用可能文字
        public const string MASK_LETTERS_EUROPE = @"^[a-zA-Z0-9(\xC0-\xC2)(\xC4-\xCF)(\xD1-\xD4)(\xD6)(\xD8-\xDC)(\xE0-\xE2)(\xE4-\xEF)(\xF1-\xF4)(\xF6)(\xF8)(\xDF)(\xF9-\xFC)\s""!$%&()./:;?@_+-]+$";

        // 中国使用可能文字
        public const string MASK_LETTERS_PINYIN = @"^[a-zA-Z0-9(\xDC)(\xFC)\s""!$%&()./:;?@_+-]+$";

        // ラテン文字配列 for Japan
        public const string MASK_JAPAN = @"[(\xC0-\xC2)(\xC4-\xCF)(\xD1-\xD4)(\xD6)(\xD8-\xDC)(\xDF)(\xE0-\xE2)(\xE4-\xEF)(\xF1-\xF4)(\xF6)(\xF8-\xFB)]+$";

        //使用不可文字
        public const string MASK_CAN_NOT_USELETTERS = @"[#*,\[\]^`{|}~<=>]";


    } // end of ErrChkConst
}
