using System.Drawing;

namespace BraveBex.Commons
{
    /// <summary>
    /// 状態表示文言・色クラス
    /// 文言は LanguageCommon.GetConfigMemberXML が ConfigMemberCaption_XXX.XML（ST_GRID_*, ST_OVER_WATCH_*）で上書きする
    /// </summary>
    public static class StatusCommon
    {
        #region グリッドセル状態文言

        /// <summary>未実行（ST_GRID_NOT_YET）</summary>
        public static string GridNotYet = "未";
        /// <summary>未実行（ST_GRID_NOT_EXEC）</summary>
        public static string GridNotExec = "未実行";
        /// <summary>完了（ST_GRID_COMP）</summary>
        public static string GridComp = "完了";
        /// <summary>実行中（ST_GERID_EXEC）</summary>
        public static string GridExec = "実行中";
        /// <summary>終了（ST_GRID_FIN）</summary>
        public static string GridFin = "終了";
        /// <summary>失敗（ST_GRID_FAILURE）</summary>
        public static string GridFailure = "失敗";
        /// <summary>反映完了（ST_GRID_REFRECT_COMP）</summary>
        public static string GridRefrectComp = "反映完了";

        #endregion

        #region 異常監視文言

        /// <summary>ヘルスチェック（ST_OVER_WATCH_TERM）</summary>
        public static string OverWatchTerm = SSConst.WRITESTR_OVER_WATCH_TERM;
        /// <summary>経路チェック（ST_OVER_WATCH_ROOT）</summary>
        public static string OverWatchRoot = SSConst.WRITESTR_OVER_WATCH_ROOT;
        /// <summary>正常（ST_OVER_WATCH_OK）</summary>
        public static string OverWatchOK = SSConst.WRITESTR_OVER_WATCH_STATUS_OK;
        /// <summary>異常（ST_OVER_WATCH_NG）</summary>
        public static string OverWatchNG = SSConst.WRITESTR_OVER_WATCH_STATUS_NG;

        #endregion

        #region 状態文字色

        /// <summary>終了の文字色</summary>
        public static Color ColorFin = Color.Blue;
        /// <summary>失敗の文字色（SSCommon.m_ColorErr と同じ）</summary>
        public static Color ColorFailure = Color.Red;
        /// <summary>その他の文字色</summary>
        public static Color ColorDefault = Color.Black;

        #endregion
    }
}
