namespace BraveBex.Commons
{
    /// <summary>
    /// ユーザ音色情報（TerminalDataList.UserSounds の1件）の項目位置
    /// 並びは SI_USR_SOUND_SET の "登録番号&amp;&amp;&amp;名称&amp;&amp;&amp;ファイル名&amp;&amp;&amp;削除フラグ"
    /// </summary>
    public static class USER_SOUND_NO
    {
        /// <summary>登録番号</summary>
        public const int No = 0;
        /// <summary>音色名称</summary>
        public const int Name = 1;
        /// <summary>ファイル名</summary>
        public const int FullPath = 2;
        /// <summary>削除フラグ</summary>
        public const int DeleteFlag = 3;
    }
}
