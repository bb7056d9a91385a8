/*
 * Defines the constants that frame and identify messages exchanged with terminals: separator
 * strings, field widths in bytes, request function codes, their response codes, result and status
 * codes, IP version flags and update types. Request codes are four-character strings with
 * lowercase hex letters ("000a"), so C# string equality against "000A" is false. The MessageType
 * enum follows them only partly. Through WarningConfirm each member is its code minus one
 * (TermSearch 0 for "0001", WarningConfirm 13 for "000e"). After that the pattern breaks:
 * GetCameraImage is 14 while its code is "0011", and SIFDownLoad 16 precedes SIFUpLoad 17 although
 * upload has the lower code, "0013".
 */
namespace BraveBex.Transmissions
{
    /// <summary>
    /// 通信に必要な内容の共通定数前宣言
    /// </summary>
    public class TransConst
    {
        /// <summary>１電文内で使われる区切りの文字列</summary>
        public const string MESSAGE_SEPARATOR = "&&&";

        /// <summary>IPアドレスの区切り文字列</summary>
        public const string IP_SEPARETOR = ".";

        /// <summary>IPａｖ６アドレスの区切り文字列</summary>
        public const string IPv6_SEPARETOR = ":";

        /// <summary>端末名の格納バイト数</summary>
        public const int TERMNAME_BYTESIZE = 73;
        /// <summary>IPｱﾄﾞﾚｽの格納バイト数</summary>
        public const int IPADRESS_BYTESIZE = 16;
        /// <summary>MACアドレスの格納バイト数</summary>
        public const int MACADDRESS_BYTESIZE = 6;
        /// <summary>サブネットマスクの格納バイト数</summary>
        public const int SUBNETMASK_BYTESIZE = 4;
        /// <summary>ゲートウェイの格納バイト数</summary>
        public const int GATEWAY_BYTESIZE = 16;
        /// <summary>IPフラグの格納バイト数</summary>
        public const int IPVERSION_BYTESIZE = 1;
        /// <summary>ﾎﾟｰﾄ番号の格納ﾊﾞｲﾄ数</summary>
        public const int PORT_BYTESIZE = 2;
        /// <summary>機能区分の格納ﾊﾞｲﾄ数</summary>
        public const int MESSAGETYPE_BYTESIZE = 2;
        /// <summary>ﾌｧｲﾙ名の格納ﾊﾞｲﾄ数</summary>
        public const int FILENAME_BYTESIZE = 64;
        /// <summary>ﾕｰｻﾞｰIDのﾊﾞｲﾄ数</summary>
        public const int ID_BYTESIZE = 44;
        /// <summary>ﾊﾟｽﾜｰﾄﾞのﾊﾞｲﾄ数</summary>
        public const int PASS_BYTESIZE = 44;
        /// <summary>ﾒｯｾｰｼﾞｻｲｽﾞ</summary>
        public const int MESSAGESIZE_BYTESIZE = 4;
        /// <summary>ﾒｯｾｰｼﾞｻｲｽﾞ(FTPGETのﾚｽﾎﾟﾝｽﾒｯｾｰｼﾞを受け取る時はこのﾊﾞｲﾄ数になる)</summary>
        public const int FTP_RECIEVE_BYTESIZE = 52;
        /// <summary>実行ﾓｰﾄﾞのﾊﾞｲﾄ数</summary>
        public const int EXEC_MODE = 1;
        /// <summary>更新データのﾊﾞｲﾄ数</summary>
        public const int UPDATE_DATA = 1;

        /// <summary>
        /// SIF_SET_KIND and SIF_SET_NAME are plain int constants placed beside the byte widths;
        /// SIF_SET_KIND has the same value, 1, as EXEC_MODE and UPDATE_DATA.
        /// </summary>
        public const int SIF_SET_KIND = 1;
        /// <summary>
        /// Equals FILENAME_BYTESIZE (64), but the two are separate constants, so changing one
        /// leaves the other unchanged.
        /// </summary>
        public const int SIF_SET_NAME = 64;

        #region カメラ取得関係のBLOCK
        /// <summary>メーカー名の格納数</summary>
        public const int CAMERA_MAKER_NAME = 128;
        /// <summary>機種名の格納数</summary>
        public const int CAMERA_MODEL_NUMBER = 128;
        /// <summary>イベントｺﾝﾃﾝﾂ名の格納数</summary>
        public const int CAMERA_PROFILE_NAME = 65;
        /// <summary>イベントトピックの格納数</summary>
        public const int CAMERA_EVENT_TOPIC = 256;
        #endregion

        /// <summary>機能区分-端末サーチ</summary>
        public const string MESSAGETYPE_TERMSEARCH = "0001";
        /// <summary>機能区分-ネットワーク設定</summary>
        public const string MESSAGETYPE_NETWORKSET = "0002";
        /// <summary>機能区分-FtpGetコマンド(定数として隠蔽されている)</summary>
        public const string MESSAGETYPE_FTPGET = "0003";
        /// <summary>機能区分-データログ取得</summary>
        public const string MESSAGETYPE_LOGGET = "0005";
        /// <summary>機能区分-ファームｳｪｱ解凍</summary>
        public const string MESSAGETYPE_FIRMWARE_UNZIP = "0006";
        /// <summary>機能区分-ファームｳｪｱ解凍確認</summary>
        public const string MESSAGETYPE_FIRMWARE_UNZIP_CONFIRM = "0007";
        /// <summary>機能区分-ファームｳｪｱ更新</summary>
        public const string MESSAGETYPE_FIRMWARE_UPDATE = "0008";
        /// <summary>機能区分-ファームｳｪｱ更新確認</summary>
        public const string MESSAGETYPE_FIRMWARE_UPDATE_CONFIRM = "0009";
        /// <summary>機能区分-設定ファイル更新</summary>
        public const string MESSAGETYPE_SETTING_UPDATE = "000a";
        /// <summary>機能区分-設定ファイルダウンロード</summary>
        public const string MESSAGETYPE_SETTING_DOWNLOAD = "000b";
        /// <summary>機能区分-設定ファイル更新(FIX)</summary>
        public const string MESSAGETYPE_SETTING_DOWNLOAD_FIX = "000c";
        /// <summary>機能区分-IPｶﾒﾗ情報取得</summary>
        public const string MESSAGETYPE_NETWORKCAMERA_GET = "000d";
        /// <summary>機能区分-警告表示確認</summary>
        public const string MESSAGETYPE_WARNING_CONFIRM = "000e";
        /// <summary>機能区分-端末状態送信(INI関連</summary>
        public const string MESSAGETYPE_TERMINAL_INI = "000f";
        /// <summary>機能区分-時刻校正</summary>
        public const string MESSAGETYPE_SET_TIME = "0010";
        /// <summary>機能区分-静止画イベント</summary>
        public const string MESSAGETYPE_GET_CAMERAIMAGE = "0011";
        /// <summary>機能区分-ライブビュー映像イベント</summary>
        public const string MESSAGETYPE_GET_CAMERAEVENT = "0012";
        /// <summary>機能区分-SIFデータアップロード</summary>
        public const string MESSAGETYPE_SIF_UPLOAD = "0013";
        /// <summary>機能区分-SIFデータダウンロード</summary>
        public const string MESSAGETYPE_SIF_DOWNLOAD = "0014";
        /// <summary>機能区分-COMMAND_RETURN_NORMAL</summary>
        public const string MESSAGETYPE_RETURN_NORMAL = "0015";
        /// <summary>機能区分-ネットワーク設定v2</summary>
        public const string MESSAGETYPE_NETWORKSET_VER2 = "0016";

        /// <summary>
        /// ﾌｧｰﾑｳｪｱﾊﾞｰｼﾞｮﾝ
        /// </summary>
        public enum FirmwareVersion
        {
            /// <summary>
            /// other is 0 although it is declared last, so a FirmwareVersion field left at its
            /// default, or default(FirmwareVersion), reads as other rather than VER1. Casting an
            /// int outside 0–2 gives an unnamed value rather than an error.
            /// </summary>
            VER1 = 1,
            VER2 = 2,
            other = 0
        }

        /// <summary>
        /// 機能区分ﾘｽﾄ
        /// </summary>
        public enum MessageType
        {
            /// <summary>端末サーチ0001</summary>
            TermSearch = 0,
            /// <summary>ネットワーク設定0002</summary>
            NetworkSet = 1,
            /// <summary>FtpGet0003</summary>
            FtpGet = 2,
            /// <summary>認証情報取得0004(廃止)</summary>
            AuthGet = 3,
            /// <summary>データログ0005</summary>
            LogGet = 4,
            /// <summary>ファームウェア解凍要求0006</summary>
            FirmwareUnzip = 5,
            /// <summary>ファームウェア解凍結果0007</summary>
            FirmwareUnzipConfirm = 6,
            /// <summary>ファームウェア適用要求0008</summary>
            FirmwareUpdate = 7,
            /// <summary>ファームウェア適用結果0009</summary>
            FirmwareUpdateConfirm = 8,
            /// <summary>設定ファイル更新要求000A</summary>
            SettingUpdate = 9,
            /// <summary>設定ファイルダウンロード000B</summary>
            SettingDownload = 10,
            /// <summary>設定ファイルダウンロード(固定値)000C</summary>
            SettingDownloadFix = 11,
            /// <summary>IPカメラ情報取得000D</summary>
            NetworkCameraGet = 12,
            /// <summary>警告表示確認000E</summary>
            WarningConfirm = 13, 
            /// <summary>静止画像</summary>
            GetCameraImage = 14,
            /// <summary>動画像</summary>
            GetCameraEvent = 15,
            /// <summary>SIFデータダウンロード</summary>
            SIFDownLoad = 16,
            /// <summary>SIFデータアップロード</summary>
            SIFUpLoad = 17,
            /// <summary>端末情報更新</summary>
            Initialize = 18,
            /// <summary>正常時返答</summary>
            ReturnNormal = 19,
            /// <summary>端末置き換え処理用</summary>
            FailureTerminalChange = 20,
            /// <summary>定期通信用</summary>
            OnlyHeader = 21,
            /// <summary>ネットワーク設定v2</summary>
            NetworkSetver2 = 22
        }

        /// <summary>
        /// 実行結果の定数
        /// </summary>
        public const string MESSAGETYPE_EXEC_MODE_NORM = "00";
        /// <summary>実行失敗</summary>
        public const string MESSAGETYPE_EXEC_MODE_FAILURE = "01";

        /// <summary>端末サーチ</summary>
        public const string MESSAGETYPE_RESPONSE_TERMSEARCH = "11";
        /// <summary>ネットワーク設定応答</summary>
        public const string MESSAGETYPE_RESPONSE_NETWORKSET = "12";
        /// <summary>FtpGet応答</summary>
        public const string MESSAGETYPE_RESPONSE_FTPGET = "13";
        /// <summary>
        /// Each response code here is "1" followed by its request number in hex without leading
        /// zeros: "0002" gives "12", "000f" gives "1f", and "0012" gives "112". The codes grow from
        /// two to three characters after "1f", so reading a fixed two characters from "110" yields
        /// "11", the term-search response.
        /// </summary>
        public const string MESSAGETYPE_RESPONSE_AUTHGET = "14";
        /// <summary>データログ応答</summary>
        public const string MESSAGETYPE_RESPONSE_LOGGET = "15";
        /// <summary>ファームウェア解凍要求応答</summary>
        public const string MESSAGETYPE_RESPONSE_FIRMWARE_UNZIP = "16";
        /// <summary>ファームウェア解凍結果応答</summary>
        public const string MESSAGETYPE_RESPONSE_FIRMWARE_UNZIP_CONFIRM = "17";
        /// <summary>ファームウェア適用要求応答</summary>
        public const string MESSAGETYPE_RESPONSE_FIRMWARE_UPDATE = "18";
        /// <summary>ファームウェア適用結果応答</summary>
        public const string MESSAGETYPE_RESPONSE_FIRMWARE_UPDATE_CONFIRM = "19";
        /// <summary>設定ファイル更新要求応答</summary>
        public const string MESSAGETYPE_RESPONSE_SETTING_UPDATE = "1a";
        /// <summary>設定ファイルダウンロード応答</summary>
        public const string MESSAGETYPE_RESPONSE_SETTING_DOWNLOAD = "1b";
        /// <summary>設定ファイルダウンロード(固定値)応答</summary>
        public const string MESSAGETYPE_RESPONSE_SETTING_DOWNLOAD_FIX = "1c";
        /// <summary>IPカメラ情報取得応答</summary>
        public const string MESSAGETYPE_RESPONSE_NETWORKCAMERA_GET = "1d";
        /// <summary>警告表示確認応答</summary>
        public const string MESSAGETYPE_RESPONSE_WARNING_CONFIRM = "1e";
        /// <summary>LANﾓｼﾞｭｰﾙ上のINIﾌｧｲﾙ参照の応答</summary>
        public const string MESSAGETYPE_RESPONSE_TERMINAL_INI = "1f";
        /// <summary>時刻校正応答</summary>
        public const string MESSAGETYPE_RESPONSE_SET_TIME = "110";
        /// <summary>カメラ静止画取得応答</summary>
        public const string MESSAGETYPE_RESPONSE_GET_CAMERAIMAGE = "111";
        /// <summary>カメラ動画取得応答</summary>
        public const string MESSAGETYPE_RESPONSE_GET_CAMERAEVENT = "112";
        /// <summary>SIFデータアップロード応答</summary>
        public const string MESSAGETYPE_RESPONSE_SIF_UPDATE = "113";
        /// <summary>SIFデータダウンロード応答</summary>
        public const string MESSAGETYPE_RESPONSE_SIF_DOWNLOAD = "114";
        /// <summary>処理結果正常時の返答</summary>
        public const string MESSAGETYPE_RESPONSE_RETURN_NORMAL = "115";
        /// <summary>ネットワーク設定v2応答</summary>
        public const string MESSAGETYPE_RESPONSE_NETWORKSET_VER2 = "116";

        /// <summary>通信の成功/失敗区分</summary>
        public const string EXEC_RESULT_SUCCESS = "00";
        /// <summary>
        /// "00" and "01" recur across EXEC_MODE, EXEC_RESULT and UPDATE_STATUS, and "0" and "1"
        /// recur across the IP version, warning and return flags, so a received value has a meaning
        /// only together with the field it came from. UPDATE_STATUS values are not of fixed width,
        /// ranging from "00" to "100" and "65535". UPDATE_TYPE_ALLINFO uses an uppercase "0B",
        /// unlike the lowercase request codes.
        /// </summary>
        public const string EXEC_RESULT_FAILURE = "01";
        /// <summary>ﾕｰｻﾞｰIDかﾊﾟｽﾜｰﾄﾞが間違ってた時に帰ってくる</summary>
        public const string INEQUALITY_IDPW = "02";

        /// <summary>解凍中</summary>
        public const string UPDATE_STATUS_UNZIPING = "00";
        /// <summary>解凍完了</summary>
        public const string UPDATE_STATUS_UNZIPCOMP = "01";
        /// <summary>更新完了ｺﾏﾝﾄﾞ</summary>
        public const string UPDATE_STATUS_UPDATECOMP = "100";
        /// <summary>更新失敗</summary>
        public const string UPDATE_STATUS_UPDATEFAIL = "65535";

        /// <summary>IPアドレスバージョン4</summary>
        public const string IPVERSION_V4 = "0";
        /// <summary>IPアドレスバージョン6</summary>
        public const string IPVERSION_V6 = "1";
        /// <summary>IPアドレスバージョン4(DHCP)</summary>
        public const string IPVERSION_V4_DHCP = "2";
        /// <summary>IPアドレスバージョン6(DHCP)</summary>
        public const string IPVERSION_V6_DHCP = "3";
        /// <summary>IPアドレスバージョン6(ステートレス)</summary>
        public const string IPVERSION_V6_STATELESS = "4";

        /// <summary>警告確認なし</summary>
        public const string WARNING_CONFIRM_NONE = "0";
        /// <summary>異常を検知</summary>
        public const string WARNING_CONFIRM_FAILURE = "1";

        /// <summary>正常時応答返信なし</summary>
        public const string RETURN_CONFIRM_NONE = "0";
        /// <summary>正常時応答返信あり</summary>
        public const string RETURN_CONFIRM_NORMAL = "1";

        
        #region 更新種別定数群
        /// <summary>更新種別-基本情報</summary>
        public const string UPDATE_TYPE_BASEDATAINFO = "01";
        /// <summary>更新種別-システム情報</summary>
        public const string UPDATE_TYPE_SYSTEMINFO = "02";
        /// <summary>更新種別-ネットワーク設定</summary>
        public const string UPDATE_TYPE_NETWORKSETTING = "03";
        /// <summary>更新種別-着信音設定</summary>
        public const string UPDATE_TYPE_RINGTONE = "04";
        /// <summary>更新種別-通話設定</summary>
        public const string UPDATE_TYPE_CALLSETTING = "05";
        /// <summary>更新種別-子機設定</summary>
        public const string UPDATE_TYPE_BODYEQUIPMENT = "06";
        /// <summary>更新種別-機能設定</summary>
        public const string UPDATE_TYPE_FUNCTIONSETTING = "07";
        /// <summary>更新種別-メンテナンス</summary>
        public const string UPDATE_TYPE_MAINTENANCE = "08";
        /// <summary>更新種別-ALL設定</summary>
        public const string UPDATE_TYPE_ALLINFO = "0B";
        #endregion

    }
}
