/*
 * Gathers the program's shared data into static fields, each created when the class is first used
 * and kept for the life of the process, so every form and routine that touches them sees the same
 * instances. Nothing here fills or guards them; startup in Program, for example, sets
 * SupportData.Language. TerminalList is a SortedDictionary, so it enumerates in key order under
 * the default string comparer, while the plain Dictionary fields promise no order.
 * TerminalFileList and the AlreadyReflected values are untyped ArrayLists, so each element must be
 * cast when read.
 */
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace BraveBex.ConfigFiles
{
    /// <summary>
    /// メインのFINALデータリスト
    /// </summary>
    public static class MainDataList
    {
        /// <summary>ｻﾎﾟｰﾄﾂｰﾙ本体の仕様を保持したｸﾗｽがはいります</summary>
        public static SupportSoftData SupportData = new SupportSoftData();

        /// <summary>ｻｰﾊﾞｰの設定情報が入ってます。</summary>
        public static SystemSettingData SystemData = new SystemSettingData();

        /// <summary>端末ファイルリスト</summary>
        public static ArrayList TerminalFileList = new ArrayList();

        /// <summary>端末ﾌｧｲﾙデータ保管ﾘｽﾄ</summary>
        public static SortedDictionary<string, TerminalDataList> TerminalList = new SortedDictionary<string, TerminalDataList>();

        /// <summary>ﾘｽﾄﾍｯﾀﾞﾃﾞｰﾀ</summary>
        public static Dictionary<string, ListHeaderStyle> HeaderStyles = new Dictionary<string, ListHeaderStyle>();

        /// <summary>ﾘｽﾄﾍｯﾀﾞﾃﾞｰﾀ</summary>
        public static Dictionary<string, ListHeaderData> HeaderCaptions = new Dictionary<string, ListHeaderData>();

        /// <summary>ﾂﾘｰﾒﾆｭｰのデータ</summary>
        public static Dictionary<string, TreeMenuData> TreeMenuNodes = new Dictionary<string, TreeMenuData>();

        /// <summary>ﾒｲﾝﾒﾆｭｰのｾﾚｸﾄﾊﾟﾈﾙの情報が格納されます</summary>
        public static Dictionary<string, string> SelectMenu = new Dictionary<string, string>();

        /// <summary>ﾒｲﾝﾒﾆｭｰのﾒﾆｭｰのﾃﾞｰﾀ(ﾀｲﾄﾙごとのﾌﾟﾛﾊﾟﾃｨ)</summary>
        public static Dictionary<string, string> MainMenuItems = new Dictionary<string, string>();

        /// <summary>端末ﾀｲﾌﾟのﾃﾞｰﾀ</summary>
        public static Dictionary<string, DeviceTypeData> DeviceTypes = new Dictionary<string, DeviceTypeData>();

        /// <summary>選択してる端末情報</summary>
        public static SelectPanelTerminal SelectPanelData = new SelectPanelTerminal();

        /// <summary>ﾌｫｰﾑで入力した値のﾁｪｯｸ要件</summary>
        public static Dictionary<string, InputStyleList> InputStyle = new Dictionary<string, InputStyleList>();

        /// <summary>
        ///現在反映されている各端末の情報を格納するList
        ///AlreadyReflected[int]には１情報が入り画面切り替え設定の
        ///入力ﾁｪｯｸで最初のｻﾌﾞ情報入力時点のﾃﾞｰﾀを格納するのに利用する
        ///このﾃﾞｰﾀには受信した定義ﾌｧｲﾙ或いは取得したINIﾌｧｲﾙの生データが入ってる
        /// </summary>
        public static Dictionary<int, ArrayList> AlreadyReflected = new Dictionary<int, ArrayList>();

        /// <summary>異常履歴ﾃﾞｰﾀ格納用(key=端末IDかIPｱﾄﾞﾚｽ)</summary>
        public static Dictionary<string, AbnormalDataList> AbnormalList = new Dictionary<string, AbnormalDataList>();

        /// <summary>異常履歴ﾃﾞｰﾀ格納用(key=表示するﾙｰﾄのcontrollerID)</summary>
        public static Dictionary<int, AbnormalDataList> AbnormalRouteList = new Dictionary<int, AbnormalDataList>();

        /// <summary>
        /// Values are typed object under int keys, so a reader must cast each one back to the type
        /// its writer stored; reading an absent key through the indexer throws
        /// KeyNotFoundException.
        /// </summary>
        public static Dictionary<int, object> TerminalSearchRecieve = new Dictionary<int, object>();
    }
}
