/*
 * Holds the application's user-facing message strings in one static class. Each message is a
 * private static string field with a Japanese default, exposed through a public static property.
 * The getter returns the field and the setter overwrites it. Because the fields are static and the
 * setters are public, an assignment anywhere replaces the text for every later reader in the
 * process, and nothing here restores a default once it has changed. Some entries are sentence
 * fragments, headings or bullet items that a caller joins with other text. The only text given in
 * several languages is the group of public constants for the configuration-files error, and no
 * property reads those constants.
 */
namespace BraveBex.Commons
{
    /// <summary>
    /// 共通メッセージ
    /// </summary>
    public static class MessageCommon
    {
        #region 通用消息

        /// <summary>
        /// IP地址重复的错误提示
        /// </summary>
        private static string m_MsgWarOverlapIpAddress = "入力されたIPｱﾄﾞﾚｽは、既に使用されています。";

        /// <summary>
        /// 终端号码重复的错误提示
        /// </summary>
        private static string m_MsgWarOverlapTerNumber = "入力された端末番号は、既に使用されています。";

        /// <summary>
        /// 更新完成的提示
        /// </summary>
        private static string m_MsgCompUpdate = "更新が完了しました。";

        /// <summary>
        /// 正在处理中的提示
        /// </summary>
        private static string m_MsgExec = "処理中";
        #endregion


        #region 全体的常用消息

        /// <summary>
        /// 系统支援软件无法使用的提示
        /// </summary>
        public const string m_MsgErrNotConfigFiles_JPN = "ｼｽﾃﾑ支援ｿﾌﾄが利用できなくなりました、再ｲﾝｽﾄｰﾙを行ってください。";
        /// <summary>
        /// English counterpart of the _JPN constant above. As a public const, its literal is copied
        /// into each calling assembly at compile time, so an edit here only reaches callers after
        /// they are rebuilt.
        /// </summary>
        public const string m_MsgErrNotConfigFiles_ENG = "System support software has become inaccessible. Please re-install the software.";
        /// <summary>
        /// French variant. Like the other suffixed constants it has no property and cannot change
        /// at run time, so a caller that wants this text must name the constant itself, for example
        /// by assigning it to MsgErrNotConfigFiles.
        /// </summary>
        public const string m_MsgErrNotConfigFiles_FRE = "Le logiciel d’assistance du système est désormais inaccessible. Veuillez réinstaller le logiciel.";
        /// <summary>
        /// Spanish variant of the same error, held as a compile-time constant like its neighbours.
        /// </summary>
        public const string m_MsgErrNotConfigFiles_SPA = "No se puede acceder al software de soporte del sistema. Vuelva a instalar el software.";
        /// <summary>
        /// Dutch variant of the same error. It is independent of the private field below and of
        /// every property.
        /// </summary>
        public const string m_MsgErrNotConfigFiles_DUT = "Software voor systeemondersteuning is niet langer toegankelijk. U dient de software opnieuw te installeren.";
        /// <summary>
        /// Traditional Chinese variant, written in traditional characters.
        /// </summary>
        public const string m_MsgErrNotConfigFiles_ZHT = "無法存取系統支援軟體。請重新安裝此軟體。";
        /// <summary>
        /// Simplified Chinese variant. It differs from the traditional one only in character forms.
        /// </summary>
        public const string m_MsgErrNotConfigFiles_ZHC = "无法存取系统支援软件。请重新安装此软件。";
        /// <summary>
        /// Backing field for MsgErrNotConfigFiles. It holds its own literal rather than referring
        /// to the _JPN constant, and the two literals differ in katakana width. Changing one
        /// therefore leaves the other as it was.
        /// </summary>
        private static string m_MsgErrNotConfigFiles = "システム支援ソフトが利用できなくなりました、再インストールを行ってください。";

        /// <summary>
        /// 载入系统信息错误
        /// </summary>
        private static string m_MsgErrLoadSystem = "不正な値が設定されていたため、対象のデータを削除しました。";

        /// <summary>
        /// 设置信息的文件不存在的提示1
        /// </summary>
        private static string m_MsgErrNotSettingFile_1 = "設定ファイルが存在しないため、[";

        /// <summary>
        /// 设置信息的文件不存在的提示2
        /// </summary>
        private static string m_MsgErrNotSettingFile_2 = "]から削除しました。";

        /// <summary>
        /// 错误消息
        /// </summary>
        private static string m_MsgErrNotSettingFile = string.Empty;

        /// <summary>
        /// 无法写设置文件的提示
        /// </summary>
        private static string m_MsgErrWriteSettingFile = "設定ファイルへの書き込みが行えません、再実行しますか。";

        /// <summary>
        /// 禁止执行的提示
        /// </summary>
        private static string m_MsgErrCapacity = "空き容量が不足しているため、実行することができません。";

        /// <summary>
        /// 上载文件的后缀不正确的提示
        /// </summary>
        private static string m_MsgWarInvalidExtention = "選択した拡張子のファイルは設定できません。";

        /// <summary>
        /// PC资源不够的提示
        /// </summary>
        private static string m_MsgWarSystemIsBusy = "更新に失敗しました。PCの空きメモリーが不足しています。\r\nしばらくしてから再度更新ボタンを押して更新してください。";
        #endregion

        #region 登录画面的提示

        /// <summary>
        /// 无输入ID的提示
        /// </summary>
        private static string m_MsgWarLoginIDNotInput = "IDが入力されていません。";

        /// <summary>
        /// 无输入PW时的错误提示
        /// </summary>
        private static string m_MsgWarLoginPWNotInput = "ﾊﾟｽﾜｰﾄﾞが入力されていません。";

        /// <summary>
        /// ID and PW错误时的错误提示
        /// </summary>
        private static string m_MsgWarLoginIDorPW = "IDまたはﾊﾟｽﾜｰﾄﾞが間違っています。";
        #endregion

        #region 终端添加／删除画面的提示

        /// <summary>
        /// 终端列表中，未选择要删除的终端
        /// </summary>
        private static string m_MsgWarDelTermNotSelect = "端末Listから削除する端末を選択してください。";

        /// <summary>
        /// 不能删除所有终端
        /// </summary>
        private static string m_MsgWarDelTermAllSelect = "全ての端末を削除することはできません。";

        /// <summary>
        /// 已选择的终端确认提示
        /// </summary>
        private static string m_MsgConfDelTerm = "選択した端末をｼｽﾃﾑから削除します、よろしいですか？";

        /// <summary>
        /// 确认选中的终端完成的提示
        /// </summary>
        private static string m_MsgCompDelTerm = "端末の削除が完了しました。";

        /// <summary>
        /// 确认选中的终端失败的错误提示
        /// </summary>
        private static string m_MsgErrDelTermFalse = "端末の削除に失敗しました。";
        #endregion

        #region 设置地点画面的提示

        /// <summary>
        /// 输入的设置地点重复的提示
        /// </summary>
        private static string m_MsgWarLocationOverlap = "入力した設置場所が重複しています。";

        /// <summary>
        /// 用户输入的地点信息错误的提示
        /// </summary>
        private static string m_MsgWarLocationInput = "入力した設置場所にエラーがあります。";

        /// <summary>
        /// 正在登陆保存地点的信息的提示
        /// </summary>
        private static string m_MsgExecLocation = "設置場所を登録中です";

        /// <summary>
        /// 保存地点信息成功的提示
        /// </summary>
        private static string m_MsgCompLocation = "設置場所の登録が完了しました。";
        #endregion

        #region 设置时刻同步画面的提示

        /// <summary>
        /// 年份必须是2012年以后
        /// </summary>
        private static string m_MsgWarSetTimeBefore = "2012年より前を設定することはできません。";

        /// <summary>
        /// 没有可以反应时刻的终端
        /// </summary>
        private static string m_MsgWarSetTimeNoTerm = "時刻を反映できる端末がありません。";

        /// <summary>
        /// 设置时刻成功的提示
        /// </summary>
        private static string m_MsgCompSetTime = "時刻の反映が完了しました。";

        /// <summary>
        /// 时间格式不正确
        /// </summary>
        private static string m_MsgWarSetTimeFormat = "日時が不正です。";
        #endregion

        #region 设置ip自动分配画面的提示

        /// <summary>
        /// 没有输入ip地址
        /// </summary>
        private static string m_MsgWarIPAutoNoInputIP = "IPｱﾄﾞﾚｽが入力されていません。";

        /// <summary>
        /// 没有输入子网掩码提示
        /// </summary>
        private static string m_MsgWarIPAutoNoInputSubnet = "ｻﾌﾞﾈｯﾄﾏｽｸが入力されていません。";

        /// <summary>
        /// 输入的ip地址信息错误的提示
        /// </summary>
        private static string m_MsgWarIPAutoInputIPErr = "入力されたIPｱﾄﾞﾚｽにエラーがあります。";

        /// <summary>
        /// 输入的子网掩码信息错误的提示
        /// </summary>
        private static string m_MsgWarIPAutoInputSubnetErr = "入力されたｻﾌﾞﾈｯﾄﾏｽｸにエラーがあります。";

        /// <summary>
        /// 没有可以自动分配的ip地址的提示
        /// </summary>
        private static string m_MsgWarIPAutoNoAlloc = "割り振れるIPｱﾄﾞﾚｽがありません。";

        /// <summary>
        /// 终端列表中没有选择需要自动分配ip的终端
        /// </summary>
        private static string m_MsgWarIPAutoNotSelect = "端末ListからIPｱﾄﾞﾚｽを割り振る端末を選択してください。";

        /// <summary>
        /// 没有分配到ip地址的终端
        /// </summary>
        private static string m_MsgWarIPAutoNoAllocTerm = "IPｱﾄﾞﾚｽを割り振れなかった端末があります。";

        /// <summary>
        /// 自动分配ip确认提示
        /// </summary>
        private static string m_MsgConfIPAuto = "IPｱﾄﾞﾚｽの自動割り振りを実行します、よろしいですか？";

        /// <summary>
        /// IP分配成功提示
        /// </summary>
        private static string m_MsgCompIPAuto = "IPｱﾄﾞﾚｽの割り振りが完了しました。";
        #endregion

        #region 设置网络摄像头画面的提示

        /// <summary>
        /// 网络摄像头列表中没有选中需要删除的记录的提示
        /// </summary>
        private static string m_MsgWarNWCamNotSelect = "削除するﾈｯﾄﾜｰｸｶﾒﾗを選択してください。";

        /// <summary>
        /// 删除选中的网络摄像头的确认提示
        /// </summary>
        private static string m_MsgConfNWCamDelete = "選択したﾈｯﾄﾜｰｸｶﾒﾗを削除します、よろしいですか？";

        /// <summary>
        /// 网络摄像头IP地址重复的错误提示
        /// </summary>
        private static string m_MsgWarNWCamIPOverlap = "入力されたIPｱﾄﾞﾚｽは、既に使用されています。";

        /// <summary>
        /// 网络摄像头保存画面的错误提示
        /// </summary>
        private static string m_MsgWarNWCamInputErr = "入力情報にｴﾗｰがあります。";

        /// <summary>
        /// 没有输入IP的错误提示
        /// </summary>
        private static string m_MsgWarNWCamRegNoInputIP = "IPｱﾄﾞﾚｽが入力されていません。";

        /// <summary>
        /// 没有输入ID的错误提示
        /// </summary>
        private static string m_MsgWarNWCamRegNoInputID = "IDが入力されていません。";

        /// <summary>
        /// 没有输入Pass的错误提示
        /// </summary>
        private static string m_MsgWarNWCamRegNoInputPW = "ﾊﾟｽﾜｰﾄﾞが入力されていません。";

        /// <summary>
        /// 没有选中列表中需要获取视频方式的摄像头的错误提示
        /// </summary>
        private static string m_MsgWarNWCamRegNotSelectNWCam = "映像方式を取得するﾈｯﾄﾜｰｸｶﾒﾗを選択してください。";

        /// <summary>
        /// 选中的摄像头中ID没有输入的错误提示
        /// </summary>
        private static string m_MsgWarNWCamRegNoInputNWCamID = "選択したﾈｯﾄﾜｰｸｶﾒﾗのIDが入力されていません。";

        /// <summary>
        /// 选中的摄像头中Pass没有输入的错误提示
        /// </summary>
        private static string m_MsgWarNWCamRegNoInputNWCamPW = "選択したﾈｯﾄﾜｰｸｶﾒﾗのﾊﾟｽﾜｰﾄﾞが入力されていません。";

        /// <summary>
        /// 在监视到摄像头后，列表中没有选择需要登录的视频形式的错误提示
        /// </summary>
        private static string m_MsgWarNWCamRegNotSelectImage = "登録する映像情報を選択してください。";

        /// <summary>
        /// 监视到摄像头，无法获取视频形式的错误提示
        /// </summary>
        private static string m_MsgWarNWCamRegNoImageForm = "選択したﾈｯﾄﾜｰｸｶﾒﾗから、映像方式を取得できませんでした。";

        /// <summary>
        /// 网络摄像头超过了上限的错误提示
        /// </summary>
        private static string m_MsgWarNWCamRegOver = "ﾈｯﾄﾜｰｸｶﾒﾗの最大数は50台のため、登録できません。";

        /// <summary>
        /// 无法获取网络摄像头
        /// </summary>
        private static string m_MsgWarNwCamRegNoCam = "ﾈｯﾄﾜｰｸｶﾒﾗを取得できませんでした。";
        #endregion

        #region 设置群组画面的提示

        /// <summary>
        /// 群组超过上限提示
        /// </summary>
        private static string m_MsgWarGroupMaxCnt = "1ｸﾞﾙｰﾌﾟに登録できる端末の最大数は50台のため、登録できません。";

        /// <summary>
        /// 群组ID没有录入的提示
        /// </summary>
        private static string m_MsgWarGroupNotGroupNum = "ｸﾞﾙｰﾌﾟ番号が入力されていません。";

        /// <summary>
        /// 群组id在终端中重复的 提示
        /// </summary>
        private static string m_MsgWarGroupOverlapGroupNum = "端末内でｸﾞﾙｰﾌﾟ番号が重複しています。";

        /// <summary>
        /// 终端没有登录的错误提示
        /// </summary>
        private static string m_MsgWarGroupNoTerm = "親機が1台も登録されていないため、更新できません。";

        /// <summary>
        /// 设置地点列表中没有选择地点的提示
        /// </summary>
        private static string m_MsgWarLocGroupNotSelect = "登録する設置場所を選択してください。";

        /// <summary>
        /// 群组画面共享列表中没有空间的提示
        /// </summary>
        private static string m_MsgWarLocGroupNoSpace = "ｸﾞﾙｰﾌﾟ作成画面の共有ｸﾞﾙｰﾌﾟに空きがありません。";

        /// <summary>
        /// 呼叫群组画面共享ｸﾞﾙｰﾌﾟ中没有空间的提示
        /// </summary>
        private static string m_MsgWarLocCallGroupNoSpace = "呼出ｸﾞﾙｰﾌﾟ作成画面の共有ｸﾞﾙｰﾌﾟに空きがありません。";
        #endregion

        #region 编辑呼叫群组画面的提示

        /// <summary>
        /// 终端ID超过上限的提示
        /// </summary>
        private static string m_MsgWarCallGroupMaxCnt = "1ｸﾞﾙｰﾌﾟに登録できる端末の最大数は20台のため、登録できません。";

        /// <summary>
        /// 没有可以登录的终端信息的错误提示
        /// </summary>
        private static string m_MsgWarCallGroupNoTerm = "親機または子機が1台も登録されていないため、更新できません。";

        #endregion

        #region 检测响铃时间的提示

        /// <summary>
        /// 没有输入检测响铃时间的提示
        /// </summary>
        private static string m_MsgWarRingToneNoInputTime = "検出確定時間が入力されていません。";

        /// <summary>
        /// 没有输入检测响铃时间错误时的错误提示
        /// </summary>
        private static string m_MsgWarRingToneErrInputTime = "入力された検出確定時間にエラーがあります。";
        #endregion

        #region 解锁操作时设置画面的提示

        /// <summary>
        /// 全端末允许解锁的设置提示
        /// </summary>
        private static string m_MsgConfElectKeyAllSet = "全端末を解錠できるように一括設定します、よろしいですか？";

        /// <summary>
        /// 全端末允许解锁的设置的提示
        /// </summary>
        private static string m_MsgCompElectKeyAllSet = "一括設定が完了しました。";

        /// <summary>
        /// 终端列表中没有选中终端的错误提示
        /// </summary>
        private static string m_MsgWarElectKeyNotSelect = "削除する端末を選択してください。";

        /// <summary>
        /// 终端列表中输入认证key错误的错误提示
        /// </summary>
        private static string m_MsgWarElectKeyErrInputKey = "入力された認証ｷｰにｴﾗｰあります。";

        /// <summary>
        /// 终端列表中的输出时间错误的设置提示
        /// </summary>
        private static string m_MsgWarElectKeyErrInputOutRange = "入力された出力時間にｴﾗｰがあります。";

        /// <summary>
        /// 设置认证key画面，没有勾选终端的提示
        /// </summary>
        private static string m_MsgWarSelectTerNotSelect = "設定する端末を選択してください。";

        /// <summary>
        /// 设置认证key画面中，没有选择解锁ｸﾞﾙｰﾌﾟ提示 
        /// </summary>
        private static string m_MsgWarSelectGroupNotSelect = "設定するｸﾞﾙｰﾌﾟを選択してください。";
        #endregion

        #region 设置监视摄像头画面的提示

        /// <summary>
        /// 没有选择监视摄像头的错误提示
        /// </summary>
        private static string m_MsgWarNWCamEventNotSelectNWCam = "監視可能なｲﾍﾞﾝﾄを取得するﾈｯﾄﾜｰｸｶﾒﾗを選択してください。";

        /// <summary>
        /// 没有选择登录的监视摄像头的记录的错误提示
        /// </summary>
        private static string m_MsgWarNWCamEventNotSelectEvent = "登録するｲﾍﾞﾝﾄを選択してください。";

        /// <summary>
        /// 监视拍摄数量超过上线错误提示
        /// </summary>
        private static string m_MsgWarNWCamEventMaxCnt = "ｲﾍﾞﾝﾄの最大数は50件のため、登録できません。";

        /// <summary>
        /// 摄像头没有可以监视的记录的错误提示
        /// </summary>
        private static string m_MsgWarNWCamEventNotEvent = "選択したﾈｯﾄﾜｰｸｶﾒﾗから、監視可能なｲﾍﾞﾝﾄがありません。";

        /// <summary>
        ///摄像头已经登录 错误提示
        /// </summary>
        private static string m_MsgWarNwCamEventAlready = "選択したｲﾍﾞﾝﾄは登録されています。";
        #endregion

        #region 固件升级画面的提示

        /// <summary>
        ///没有选择终端提示
        /// </summary>
        private static string m_MsgWarFWVerUpNotSelect = "ﾌｧｰﾑｳｪｱﾊﾞｰｼﾞｮﾝｱｯﾌﾟを行う端末を選択してください。";

        /// <summary>
        ///固件文件不存在提示
        /// </summary>
        private static string m_MsgWarFWVerUpNotExist = "指定されたﾌｧｰﾑｳｪｱﾌｧｲﾙが存在しません。";

        /// <summary>
        ///IXMV型号错误提示
        /// </summary>
        private static string m_MsgErrFWVerUpErrFileIX_MV = "IX-MVに不正なﾌｧｰﾑｳｪｱﾌｧｲﾙが指定されています、ﾌｧｰﾑｳｪｱﾊﾞｰｼﾞｮﾝｱｯﾌﾟを中止します。";

        /// <summary>
        ///IXBA型号错误提示
        /// </summary>
        private static string m_MsgErrFWVerUpErrFileIX_BA = "IX-BAに不正なﾌｧｰﾑｳｪｱﾌｧｲﾙが指定されています、ﾌｧｰﾑｳｪｱﾊﾞｰｼﾞｮﾝｱｯﾌﾟを中止します。";

        /// <summary>
        ///IXDA型号错误提示
        /// </summary>
        private static string m_MsgErrFWVerUpErrFileIX_DA = "IX-DAに不正なﾌｧｰﾑｳｪｱﾌｧｲﾙが指定されています、ﾌｧｰﾑｳｪｱﾊﾞｰｼﾞｮﾝｱｯﾌﾟを中止します。";

        /// <summary>
        ///固件升级前的确认提示
        /// </summary>
        private static string m_MsgConfFWVerUp = "ﾌｧｰﾑｳｪｱﾊﾞｰｼﾞｮﾝｱｯﾌﾟを実行します、よろしいですか？";

        /// <summary>
        ///固件升级成功提示
        /// </summary>
        private static string m_MsgCompFWVerUp = "ﾌｧｰﾑｳｪｱﾊﾞｰｼﾞｮﾝｱｯﾌﾟが完了しました。";
        #endregion

        #region 公共设置画面的提示

        /// <summary>
        ///没有选择终端的提示
        /// </summary>
        private static string m_MsgWarDownloadNotSelect = "設定ﾌｧｲﾙをﾀﾞｳﾝﾛｰﾄﾞする端末を選択してください。";

        #endregion

        #region 表体编辑画面

        /// <summary>
        ///公共设置下载前的确认提示
        /// </summary>
        private static string m_MsgConfDownload = "設定ﾌｧｲﾙのﾀﾞｳﾝﾛｰﾄﾞを実行します、よろしいですか？";

        /// <summary>
        ///公共设置下载成功确认提示
        /// </summary>
        private static string m_MsgCompDownload = "設定ﾌｧｲﾙのﾀﾞｳﾝﾛｰﾄﾞが完了しました。";
        #endregion

        #region 设置新建系统画面的提示

        /// <summary>
        ///新建系统时，ok按钮点击后的提示
        /// </summary>
        private static string m_MsgNewSysCreate = "ｼｽﾃﾑを新規作成中です";

        /// <summary>
        ///创建新系统时，创建的终端数如果为零时的错误提示
        /// </summary>
        private static string m_MsgErrNewSysDevice = "ｼｽﾃﾑには1台以上登録する必要があるため、新規作成できません。";

        /// <summary>
        ///创建新系统时，没有输入名称时的错误提示
        /// </summary>
        private static string m_MsgErrNewSysName = "ｼｽﾃﾑ名称が未入力です。";

        /// <summary>
        ///创建新系统时，创建的终端数超过了500时的错误提示
        /// </summary>
        private static string m_MsgErrNewSysCnt = "ｼｽﾃﾑに登録できる端末の最大数は500台のため、新規作成できません。";

        /// <summary>
        ///创建新系统时，系统名称已被使用时的错误提示
        /// </summary>
        private static string m_MsgErrNewSysOverlap = "入力されたｼｽﾃﾑ名称は、既に使用されています。";

        /// <summary>
        ///创建新系统时，系统名称不可使用时的错误提示
        /// </summary>
        private static string m_MsgErrNewSysNameNoGood = "入力されたｼｽﾃﾑ名称は使用できません。";

        /// <summary>
        ///创建新系统时，系统名称超出值会提示
        /// </summary>
        private static string m_MsgErrNewSysNameLengthOver = "ｼｽﾃﾑ名称は半角64文字、全角32文字以内にしてください。";

        /// <summary>
        ///选择编辑的系统为NULL时的提示
        /// </summary>
        private static string m_MsgWarSelectNotSys = "編集するｼｽﾃﾑを選択してください。";

        /// <summary>
        ///设置新建系统画面中在重读系统里提示找不到系统的错误
        /// </summary>
        private static string m_MsgErrSelectNotExists = "選択したｼｽﾃﾑは既に存在しません。";
        #endregion


        #region 设置新建系统画面的提示

        /// <summary>
        ///在选择编辑系统画面之后，显示的正在读取系统的提示
        /// </summary>
        private static string m_MsgExecSelectSystemLoad = "ｼｽﾃﾑを読み込み中です";
        #endregion

        #region 设置文件上传画面的提示

        /// <summary>
        ///设置文件上传前的确认提示
        /// </summary>
        private static string m_MsgConfUpload = "設定ﾌｧｲﾙのｱｯﾌﾟﾛｰﾄﾞを実行します、よろしいですか？";

        /// <summary>
        ///设置文件上传成功提示
        /// </summary>
        private static string m_MsgCompUpload = "設定ﾌｧｲﾙのｱｯﾌﾟﾛｰﾄﾞが完了しました。";

        /// <summary>
        ///没有选择终端的提示
        /// </summary>
        private static string m_MsgWarUploadNotSelect = "設定ﾌｧｲﾙをｱｯﾌﾟﾛｰﾄﾞする端末を選択してください。";
        #endregion

        #region 文件加载画面的提示

        /// <summary>
        ///没有相应文件的提示
        /// </summary>
        private static string m_MsgWarFileLoadNotExistTerm = "読み込む設定ﾌｧｲﾙと同じ端末番号のﾃﾞｰﾀが存在しません。";

        /// <summary>
        ///设置文件不存在的提示
        /// </summary>
        private static string m_MsgWarFileLoadNotExistFile = "読み込む設定ﾌｧｲﾙが存在しません。";

        /// <summary>
        ///设置文件载入时不正常时的错误提示
        /// </summary>
        private static string m_MsgErrFileLoadErrFile = "指定された設定ﾌｧｲﾙに不正な値が設定されているため、読み込むことができません。";

        /// <summary>
        ///设置文件载入时不正常时的错误提示
        /// </summary>
        private static string m_MsgErrFileLoadNotConsistency = "指定された設定ﾌｧｲﾙと端末の整合性がとれないため、読み込むことができません。";

        /// <summary>
        ///设置文件载入前的确认提示
        /// </summary>
        private static string m_MsgConfFileLoad = "設定ﾌｧｲﾙの読み込みを行います、よろしいですか？";

        /// <summary>
        ///设置文件载入成功提示
        /// </summary>
        private static string m_MsgCompFileLoad = "設定ﾌｧｲﾙの読み込みが完了しました。";

        /// <summary>
        ///设置文件载入失败的提示
        /// </summary>
        private static string m_MsgErrFileLoadFaile = "設定ﾌｧｲﾙの読み込みに失敗しました。";
        #endregion

        #region PC支援软件的画面的提示

        /// <summary>
        ///没有输入管理ID的错误提示
        /// </summary>
        private static string m_MsgWarAppSettingNoInputID = "管理者IDが入力されていません。";

        /// <summary>
        ///没有输入管理Pass的错误提示
        /// </summary>
        private static string m_MsgWarAppSettingNoInputPW = "管理者ﾊﾟｽﾜｰﾄﾞが入力されていません。";

        /// <summary>
        ///没有输入系统名称的错误提示
        /// </summary>
        private static string m_MsgWarAppSettingNoInputSysName = "ｼｽﾃﾑ名称が入力されていません。";

        /// <summary>
        ///管理ID错误提示
        /// </summary>
        private static string m_MsgWarAppSettingErrInputID = "入力された管理者IDにエラーがあります。";

        /// <summary>
        ///管理Password错误提示
        /// </summary>
        private static string m_MsgWarAppSettingErrInputPW = "入力された管理者ﾊﾟｽﾜｰﾄﾞにエラーがあります。";

        /// <summary>
        ///系统名称错误的提示
        /// </summary>
        private static string m_MsgWarAppSettingErrInputSysName = "入力されたｼｽﾃﾑ名称にエラーがあります。";

        /// <summary>
        ///超过系统名称最大值的错误提示
        /// </summary>
        private static string m_MsgWarAppSettingLenOverSysName = "ｼｽﾃﾑ名称は半角64文字、全角32文字以内にしてください。";

        /// <summary>
        ///超过施工会社信息最大值
        /// </summary>
        private static string m_MsgWarAppSettingLenOverCmp = "施工会社情報は半角64文字、全角32文字以内にしてください。";

        /// <summary>
        ///超过设置数据作成会社信息的最大值
        /// </summary>
        private static string m_MsgWarAppSettingLenOverData = "設定ﾃﾞｰﾀ作成会社情報は半角64文字、全角32文字以内にしてください。";

        /// <summary>
        ///超过问合先信息的最大值
        /// </summary>
        private static string m_MsgWarAppSettingLenOverCall = "問合せ先情報は半角64文字、全角32文字以内にしてください。";
        #endregion

        #region 设置文件关联画面的提示

        /// <summary>
        ///没有选择设置文件的提示
        /// </summary>
        private static string m_MsgWarAssocNotSelectFile = "関連付けを行う設定ﾌｧｲﾙが選択されていません。";

        /// <summary>
        ///没有输入MAC错误的提示
        /// </summary>
        private static string m_MsgWarAssocNoInputMAC = "関連付けを行うMACｱﾄﾞﾚｽが入力されていません。";

        /// <summary>
        ///没有选择终端执行时的错误提示
        /// </summary>
        private static string m_MsgWarAssocNotSelectTermExec = "関連付けを行う端末が選択されていません。";

        /// <summary>
        ///取消设置关联时，没有选择数据的错误提示
        /// </summary>
        private static string m_MsgWarAssocNotSelectTermCancel = "関連付けの解除を行うデータが選択されていません。";

        /// <summary>
        ///重试关联时没有选择数据的错误提示
        /// </summary>
        private static string m_MsgWarAssocNotSelectTermRetry = "関連付けの再実行を行うデータが選択されていません。";

        /// <summary>
        ///关联重试时显示的错误提示
        /// </summary>
        private static string m_MsgWarAssocRetryFailOnly = "関連付けの再実行が行えるのは、ステータスが「失敗」のデータのみです。";

        /// <summary>
        ///没有发现相应的终端提示
        /// </summary>
        private static string m_MsgWarAssocNotFoundMAC = "入力されたMACｱﾄﾞﾚｽは、ﾈｯﾄﾜｰｸ上に存在しませんでした。";

        /// <summary>
        ///MAC重复时的错误提示
        /// </summary>
        private static string m_MsgWarAssocOverlapMAC = "入力されたMACｱﾄﾞﾚｽは、既に関連付け済みです。";

        /// <summary>
        ///没有发现相应的终端提示
        /// </summary>
        private static string m_MsgWarAssocNotFoundTerm = "接続されている端末が見つかりませんでした。";

        /// <summary>
        ///设置文件关联失败的提示
        /// </summary>
        private static string m_MsgErrAssocFail = "設定の関連付けに失敗しました。";

        /// <summary>
        /// 设置文件关联执行前的确认提示
        /// </summary>
        private static string m_MsgConfAssocExec = "設定の関連付けを行います、よろしいですか？";

        /// <summary>
        /// 设置文件关联成功的提示
        /// </summary>
        private static string m_MsgCompAssocExec = "関連付けが完了しました。";

        /// <summary>
        /// 解除关联前的确认提示
        /// </summary>
        private static string m_MsgConfAssocCancel = "関連付けの解除を行います、よろしいですか？";

        /// <summary>
        /// 解除关联成功的提示
        /// </summary>
        private static string m_MsgCompAssocCancel = "関連付けの解除が完了しました。";

        /// <summary>
        /// 重新执行关联前的确认提示
        /// </summary>
        private static string m_MsgConfAssocRetry = "関連付けの再実行を行います、よろしいですか？";

        /// <summary>
        /// 重新执行关联成功的提示
        /// </summary>
        private static string m_MsgCompAssocRetry = "関連付けの再実行が完了しました。";

        /// <summary>
        ///输入的mac地址错误时的错误提示
        /// </summary>
        private static string m_MsgWarAssocInputMacErr = "入力されたMACｱﾄﾞﾚｽにｴﾗｰがあります。";

        /// <summary>
        ///机种不同时的错误提示
        /// </summary>
        private static string m_MsgWarAssocDiffKind = "関連付けを行う端末の機種が一致していません。";
        #endregion

        #region 故障终端交换画面的提示

        /// <summary>
        ///不交换终端的错误提示
        /// </summary>
        private static string m_MsgWarExchangeNotSelectTerm = "交換を行う端末が選択されていません。";

        /// <summary>
        ///不选择新终端的错误提示 
        /// </summary>
        private static string m_MsgWarExchangeNotSelectFindTerm = "交換先の端末が選択されていません。";

        /// <summary>
        ///终端交换失败的错误提示 
        /// </summary>
        private static string m_MsgErrExchangeFail = "故障端末の交換に失敗しました。";

        /// <summary>
        ///终端交换前的确认提示 
        /// </summary>
        private static string m_MsgConfExchange = "故障端末の交換を行います、よろしいですか？";

        /// <summary>
        ///终端交换成功的提示
        /// </summary>
        private static string m_MsgCompExchange = "故障端末の交換が完了しました。";

        /// <summary>
        ///交换终端之间的机种不同时的错误提示 
        /// </summary>
        private static string m_MsgWarExchangeDiffKind = "交換を行う端末の機種が一致していません。";
        #endregion

        #region 异常监视画面中提示

        /// <summary>
        ///异常监视过程中的提示 
        /// </summary>
        private static string m_MsgOverWatch = "ｼｽﾃﾑの異常を監視中です";

        /// <summary>
        ///以前没有监视记录时的提示
        /// </summary>
        private static string m_MsgOverWatchRecordExist = "選択した日付で、異常監視は実行されていません。";
        #endregion

        #region 列表更新画面中的提示

        /// <summary>
        /// 设置编辑画面中入力出错的提示
        /// </summary>
        private static string m_MsgWarListUpdate = "入力情報にｴﾗｰがあります。";
        #endregion

        #region 终端编辑画面中提示

        /// <summary>
        /// 终端编号不能和系统中已经存在的相同的错误提示
        /// </summary>
        private static string m_MsgWarTerminalNumberReplace = "現在のシステムに存在する端末番号に変更することはできません。";

        /// <summary>
        /// 终端数据更新处理中发生选择设置项时输入错误的错误提示
        /// </summary>
        private static string m_MsgWarTermUpdate = "の入力にｴﾗｰがあります。";

        /// <summary>
        /// 终端数据更新时，没有复制文件的错误提示
        /// </summary>
        private static string m_MsgWarTermCopyExist = "ｺﾋﾟｰが行える設定ﾌｧｲﾙがありません。";

        /// <summary>
        /// SIF文件上传时，没有文件的错误提示
        /// </summary>
        private static string m_MsgWarTermSIFUploadFileExist = "ｱｯﾌﾟﾛｰﾄﾞするSIFﾌｧｲﾙが存在しません。";

        /// <summary>
        /// 终端数据更新画面中，执行复制时的确认提示
        /// </summary>
        private static string m_MsgConfTermCopy = "選択した中分類のｺﾋﾟｰを行います、よろしいですか。";

        /// <summary>
        /// 终端数据更新画面中，复制成功提示
        /// </summary>
        private static string m_MsgCompTermCopy = "設定ｺﾋﾟｰが完了しました。";

        /// <summary>
        /// 终端数据更新画面中，执行上传SIF文件时的确认提示
        /// </summary>
        private static string m_MsgConfTermSIFUpload = "SIFﾌｧｲﾙのｱｯﾌﾟﾛｰﾄﾞを行います、よろしいですか？";

        /// <summary>
        /// 终端数据更新画面中，上传SIF文件成功的提示
        /// </summary>
        private static string m_MsgCompTermSIFUpload = "SIFﾌｧｲﾙのｱｯﾌﾟﾛｰﾄﾞが完了しました。";

        /// <summary>
        /// 终端数据更新画面中，上传SIF文件失败的提示
        /// </summary>
        private static string m_MsgErrTermSIFUploadFail = "SIFﾌｧｲﾙのｱｯﾌﾟﾛｰﾄﾞに失敗しました。";

        /// <summary>
        /// 终端数据更新画面中，执行下载SIF文件时的确认提示
        /// </summary>
        private static string m_MsgConfTermSIFDownload = "SIFﾌｧｲﾙのﾀﾞｳﾝﾛｰﾄﾞを行います、よろしいですか？";

        /// <summary>
        /// 终端数据更新画面中，下载SIF文件成功的提示
        /// </summary>
        private static string m_MsgCompTermSIFDownload = "SIFﾌｧｲﾙのﾀﾞｳﾝﾛｰﾄﾞが完了しました。";

        /// <summary>
        /// 终端数据更新画面中，下载SIF文件失败的提示
        /// </summary>
        private static string m_MsgErrTermSIFDownloadFail = "SIFﾌｧｲﾙのﾀﾞｳﾝﾛｰﾄﾞに失敗しました。";

        /// <summary>
        /// 终端数据更新画面中，执行终端初始化时的确认提示
        /// </summary>
        private static string m_MsgConfTermFormat = "端末の初期化を行います、よろしいですか？";

        /// <summary>
        /// 终端数据更新画面中，终端初始化成功提示
        /// </summary>
        private static string m_MsgCompTermFormat = "端末の初期化が完了しました。";
        #endregion

        #region 管理者ID重复的提示
        /// <summary>
        /// Read and replaced only through MsgErrTermDuplicationID. The text says the administrator
        /// ID and the general-user ID are the same.
        /// </summary>
        private static string m_MsgErrTermDuplicationID = "管理者IDと一般利用者IDが重複しています。";
        #endregion

        #region 系统重叠启动画面中提示
        /// <summary>
        /// Read and replaced through MsgErrAppMultiStart. The text says the support software is
        /// already running.
        /// </summary>
        private static string m_MsgErrAppMultiStart = "ｼｽﾃﾑ支援ｿﾌﾄは既に起動されています。";
        #endregion

        #region 退出系统支援软件时的提示
        /// <summary>
        /// 信息没有输入时 完全的错误提示
        /// </summary>
        private static string m_MsgWarSystemSetting = "ｼｽﾃﾑ支援ｿﾌﾄの設定画面で、以下の情報が未設定となっています。\r\nｼｽﾃﾑ支援ｿﾌﾄを終了してもよろしいですか。\r\n";

        /// <summary> 
        /// 施工会社情报没有录入的错误提示
        /// </summary>
        private static string m_MsgWarConstCompany = "・施工会社情報";

        /// <summary> 
        /// 录入设置数据作成会社信息没有输入的错误提示
        /// </summary>
        private static string m_MsgWarCreateCompany = "・設定ﾃﾞｰﾀ作成会社情報";

        /// <summary> 
        /// 输入的提问点没有输入的错误提示
        /// </summary>
        private static string m_MsgWarCallCompany = "・問合せ先情報";
        #endregion

        #region 监视器的提示
        /// <summary> 
        /// 异常监控时的文字
        /// </summary>
        private static string m_MsgErrOverWatchTerm = "端末番号";

        /// <summary> 
        /// 心跳出现异常的提示
        /// </summary>
        private static string m_MsgErrOverWatchDetectHealth = "のﾍﾙｽﾁｪｯｸで異常を検知しました。";

        /// <summary> 
        /// 经路异常时的提示
        /// </summary>
        private static string m_MsgErrOverWatchDetectRoute = "の経路ﾁｪｯｸで異常を検知しました。";
        #endregion

        #region 其他提示
        /// <summary> 
        /// 同名音源文件已设置的提示
        /// </summary>
        private static string m_MsgWarUserSoundSelect = "同名の音源ファイルが既に設定されています。";

        /// <summary> 
        /// 保存编辑中内容的确认提示
        /// </summary>
        private static string m_MsgEdit = "現在編集中の内容を保存しますか？";
        #endregion

        #region 进度条的提示

        /// <summary>
        /// 正在通信的提示
        /// </summary>
        private static string m_MsgTrans = "通信中";

        /// <summary>
        /// 对终端进行登录时间更新的提示
        /// </summary>
        private static string m_MsgTransDateReflec = "端末に時刻を反映中です";

        /// <summary>
        /// 获取网络摄像头中的进度条提示
        /// </summary>
        private static string m_MsgTransNetworkCameraSearch = "ﾈｯﾄﾜｰｸｶﾒﾗを検索中です";

        /// <summary>
        /// 对摄像头发送事件信息获取指令的进度条提示
        /// </summary>
        private static string m_MsgTransNetworkCameraEvent = "ﾈｯﾄﾜｰｸｶﾒﾗのｲﾍﾞﾝﾄを取得中です";

        /// <summary>
        /// 对摄像头发送视频方式获取的进度条提示
        /// </summary>
        private static string m_MsgTransGetVideoType = "映像方式を取得中です";

        /// <summary>
        /// 发送数据下载命令的进度条提示
        /// </summary>
        private static string m_MsgTransFirmwareVerUp = "ﾌｧｰﾑｳｪｱﾊﾞｰｼﾞｮﾝｱｯﾌﾟ中です";

        /// <summary>
        /// 设置信息下载的进度条提示
        /// </summary>
        private static string m_MsgTransSettingFileDownload = "設定ﾌｧｲﾙをﾀﾞｳﾝﾛｰﾄﾞ中です";

        /// <summary>
        /// 设置信息上传的进度条提示
        /// </summary>
        private static string m_MsgTransSettingFileUpload = "設定ﾌｧｲﾙをｱｯﾌﾟﾛｰﾄﾞ中です";

        /// <summary>
        /// 终端检索的进度条提示
        /// </summary>
        private static string m_MsgTransTerminalSearch = "端末を検索中です";

        /// <summary>
        /// 设置文件关联执行的进度条提示
        /// </summary>
        private static string m_MsgTransAssociationExec = "関連付け実行中です";

        /// <summary>
        /// 解除关联的进度条提示
        /// </summary>
        private static string m_MsgTransAssociationRelease = "関連付け解除中";

        /// <summary>
        /// 终端初期化中的进度条提示
        /// </summary>
        private static string m_MsgTransTerminalFormat = "端末を初期化中です";

        /// <summary>
        /// SIF文件上传的进度条提示
        /// </summary>
        private static string m_MsgTransSIFUpload = "SIFﾌｧｲﾙをｱｯﾌﾟﾛｰﾄﾞ中です";

        /// <summary>
        /// SIF文件下载中的进度条提示
        /// </summary>
        private static string m_MsgTransSIFDownload = "SIFﾌｧｲﾙをﾀﾞｳﾝﾛｰﾄﾞ中です";

        /// <summary>
        /// 终端检索错误提示
        /// </summary>
        private static string m_MsgErrTransResultTerminalSearch = "端末の検索に失敗しました。";

        /// <summary>
        /// 终端初始化失败的错误提示
        /// </summary>
        private static string m_MsgErrTransResultTerminalFormat = "端末の初期化に失敗しました。";

        /// <summary>
        /// 终端登录时间 失败的错误提示
        /// </summary>
        private static string m_MsgErrTransResultTimeTimeReflection = "時刻の反映に失敗しました。";

        /// <summary>
        /// 监视摄像头事件获取失败的错误提示
        /// </summary>
        private static string m_MsgErrTransResultNWCamEvent = "ﾈｯﾄﾜｰｸｶﾒﾗのｲﾍﾞﾝﾄ取得に失敗しました。";

        /// <summary>
        /// 设置文件关联失败的错误提示
        /// </summary>
        private static string m_MsgErrTransResultAssociation = "設定の関連付けに失敗しました。";
        #endregion

        #region 方便设置文件复旧的提示
        /// <summary>
        /// 设置文件复原成功的提示
        /// </summary>
        private static string m_MsgCompSystemRestore = "設定ﾌｧｲﾙの復元が完了しました。";

        /// <summary>
        /// 设置文件复原前的确认提示
        /// </summary>
        private static string m_MsgConfSystemRestore = "設定ﾌｧｲﾙの復元を実行します、よろしいですか？";

        /// <summary>
        /// 设置值因不一致而被清除的提示
        /// </summary>
        private static string m_MsgWarSystemRestoreInconsistency = "下記の項目に不整合が発生しているため、設定値がｸﾘｱされました。\r\n各項目の画面を確認してください。";

        /// <summary>
        /// 系统名称不可使用的提示
        /// </summary>
        private static string m_MsgWarSystemRestoreSysName = "入力されたｼｽﾃﾑ名称は使用できません。";

        /// <summary>
        /// 未做选择的错误提示
        /// </summary>
        private static string m_MsgWarSystemRestoreNoSelect = "設定ﾌｧｲﾙの復元を行う端末が選択されていません。";

        /// <summary>
        /// 超过最大数（500）的错误提示
        /// </summary>
        private static string m_MsgWarSystemRestoreCnt = "ｼｽﾃﾑに登録できる端末の最大数は500台のため、設定ﾌｧｲﾙの復元ができません。";

        /// <summary>
        /// 没有输入管理员密码
        /// </summary>
        private static string m_MsgWarSystemRestoreNoIDPW = "管理者ID、管理者ﾊﾟｽﾜｰﾄﾞが入力されていない端末があります。";

        /// <summary>
        /// 输入的密码有误
        /// </summary>
        private static string m_MsgWarSystemRestoreErrIDPW = "管理者ID、管理者ﾊﾟｽﾜｰﾄﾞの入力にｴﾗｰがあります。";

        /// <summary>
        /// 有重复的终端号
        /// </summary>
        private static string m_MsgWarSystemRestoreOverlapTermNum = "選択した端末の端末番号が重複しているため、設定ﾌｧｲﾙの復元ができません。";

        /// <summary>
        /// 没有终端号
        /// </summary>
        private static string m_MsgWarSystemRestoreNullTermNum = "端末番号が未入力の端末は設定ﾌｧｲﾙの復元ができません。";

        /// <summary>
        /// 正在显示数据复旧的提示
        /// </summary>
        private static string m_MsgExecSystemRestore = "設定ﾌｧｲﾙを復元しています。";

        /// <summary>
        /// 复旧文件中取消的提示
        /// </summary>
        private static string m_MsgExecSystemRestoreCle = "設定ﾌｧｲﾙの復元をｷｬﾝｾﾙする。";

        /// <summary>
        /// 显示设置文件复旧失败的错误提示
        /// </summary>
        private static string m_MsgWarSystemRestoreFail = "設定ﾌｧｲﾙの復元に失敗しました。";

        /// <summary>
        /// 设置地点的设置项说明
        /// </summary>
        private static string m_MsgInconItem_Location = "・設置場所";

        /// <summary>
        /// 설치장소 일람 설정항목설명
        /// </summary>
        private static string m_MsgInconItem_SILocation = "・設置場所一覧";

        /// <summary>
        /// 地址本的设置项说明
        /// </summary>
        private static string m_MsgInconItem_AddressBook = "・ｱﾄﾞﾚｽ帳";

        /// <summary>
        /// 呼叫音的设置项说明
        /// </summary>
        private static string m_MsgInconItem_CallTone = "・本体操作による呼出音割付";

        /// <summary>
        /// 广播群呼的设置项说明
        /// </summary>
        private static string m_MsgInconItem_AllPaging = "・一斉ﾍﾟｰｼﾞﾝｸﾞ";

        /// <summary>
        /// 解锁手续的设置项说明
        /// </summary>
        private static string m_MsgInconItem_Unlock = "・解錠操作時の設定";

        /// <summary>
        /// 接点输入的设置项说明
        /// </summary>
        private static string m_MsgInconItem_ContactCall = "・接点入力による呼出音の割付";

        /// <summary>
        /// 单呼组群的设置项说明
        /// </summary>
        private static string m_MsgInconItem_UniSetCallGroup = "・ｸﾞﾙｰﾌﾟ構成(ﾕﾆｷｬｽﾄ用)";

        /// <summary>
        /// 群呼组群的设置项说明
        /// </summary>
        private static string m_MsgInconItem_MultiSetCallGroup = "・ｸﾞﾙｰﾌﾟ構成(ﾏﾙﾁｷｬｽﾄ用)";

        /// <summary>
        /// 网络摄像设置项说明
        /// </summary>
        private static string m_MsgInconItem_OtherProductBook = "・ﾈｯﾄﾜｰｸｶﾒﾗﾘｽﾄ";

        /// <summary>
        /// 视频项的设置项说明
        /// </summary>
        private static string m_MsgInconItem_NWCameraVideoSet = "・ﾈｯﾄﾜｰｸｶﾒﾗ映像受信用profile";

        /// <summary>
        /// 事件登录的设置项说明
        /// </summary>
        private static string m_MsgInconItem_NWCamera_Report = "・ｲﾍﾞﾝﾄ登録";

        /// <summary>
        /// 呼叫按钮呼叫对象的设置项说明
        /// </summary>
        private static string m_MsgInconItem_DpCallDst = "・呼出ﾎﾞﾀﾝによる呼出先の編集";

        /// <summary>
        /// 门口机呼叫设置的设置项说明
        /// </summary>
        private static string m_MsgInconItem_DpContactGroup = "・ﾄﾞｱﾎﾝ呼出設定";
        #endregion

        #region 属性

        /// <summary>
        /// Named Err but backed by m_MsgWarOverlapIpAddress. Its default text matches
        /// m_MsgWarNWCamIPOverlap word for word, yet the fields are separate, so assigning this
        /// property leaves MsgWarNWCamIPOverlap unchanged.
        /// </summary>
        public static string MsgErrOverlapIpAddress
        {
            // Returns the field's current reference, so once any setter has run, readers get the
            // assigned text instead of the initializer.
            get { return m_MsgWarOverlapIpAddress; }
            // Stores value with no null or empty check. Assigning null makes every later read of
            // this property return null until another assignment.
            set { m_MsgWarOverlapIpAddress = value; }
        }

        /// <summary>
        /// Also named Err while reading a field named War. The text says the entered terminal
        /// number is already in use.
        /// </summary>
        public static string MsgErrOverlapTerNumber
        {
            get { return m_MsgWarOverlapTerNumber; }
            set { m_MsgWarOverlapTerNumber = value; }
        }

        /// <summary>
        /// The text names no screen or item, only that updating has finished. It therefore carries
        /// no context of its own.
        /// </summary>
        public static string MsgCompUpdate
        {
            get { return m_MsgCompUpdate; }
            set { m_MsgCompUpdate = value; }
        }

        /// <summary>
        /// Short in-progress status that does not name the operation, unlike the longer Trans and
        /// Exec progress strings further down.
        /// </summary>
        public static string MsgExec
        {
            get { return m_MsgExec; }
            set { m_MsgExec = value; }
        }

        /// <summary>
        /// Exposes only the private field, not the language constants above. To show one of those,
        /// a caller assigns the constant here, and every later read returns it.
        /// </summary>
        public static string MsgErrNotConfigFiles
        {
            get { return m_MsgErrNotConfigFiles; }
            set { m_MsgErrNotConfigFiles = value; }
        }

        /// <summary>
        /// Reports that data with an invalid value was deleted. It is a notice after the fact, not
        /// a question.
        /// </summary>
        public static string MsgErrLoadSystem
        {
            get { return m_MsgErrLoadSystem; }
            set { m_MsgErrLoadSystem = value; }
        }

        /// <summary>
        /// Set-only, so callers can replace the first fragment but cannot read it back through this
        /// class. The fragment ends with an opening bracket, so whatever is placed after it lands
        /// inside the brackets.
        /// </summary>
        public static string MsgErrNorSettingFile1
        {
            set { m_MsgErrNotSettingFile_1 = value; }
        }

        /// <summary>
        /// Set-only counterpart for the second fragment. It begins with the closing bracket that
        /// matches the one ending the first fragment.
        /// </summary>
        public static string MsgErrNorSettingFile2
        {
            set { m_MsgErrNotSettingFile_2 = value; }
        }

        /// <summary>
        /// Reads and writes a third field that starts as string.Empty. Nothing in this class builds
        /// it from the two fragment fields, so a read returns whatever a caller last assigned here.
        /// </summary>
        public static string MsgErrNotSettingFile
        {
            get { return m_MsgErrNotSettingFile; }
            set { m_MsgErrNotSettingFile = value; }
        }

        /// <summary>
        /// Worded as a question asking whether to run again. It suits a retry prompt rather than a
        /// plain error notice.
        /// </summary>
        public static string MsgErrWriteSettingFile
        {
            get { return m_MsgErrWriteSettingFile; }
            set { m_MsgErrWriteSettingFile = value; }
        }

        /// <summary>
        /// States that execution is refused because free space is too small.
        /// </summary>
        public static string MsgErrCapacity
        {
            get { return m_MsgErrCapacity; }
            set { m_MsgErrCapacity = value; }
        }

        /// <summary>
        /// The property and its field both keep the spelling Extention. The text rejects a file
        /// with the chosen extension.
        /// </summary>
        public static string MsgWarInvalidExtention
        {
            get { return m_MsgWarInvalidExtention; }
            set { m_MsgWarInvalidExtention = value; }
        }

        /// <summary>
        /// Contains an embedded CRLF, so the message shows on two lines. The first reports the
        /// update failure from low free memory; the second asks the user to press the update button
        /// again later.
        /// </summary>
        public static string MsgWarSystemIsBusy
        {
            get { return m_MsgWarSystemIsBusy; }
            set { m_MsgWarSystemIsBusy = value; }
        }

        /// <summary>
        /// Same text as m_MsgWarNWCamRegNoInputID but stored separately, so the login and camera
        /// screens can diverge after an assignment.
        /// </summary>
        public static string MsgWarLoginIDNotInput
        {
            get { return m_MsgWarLoginIDNotInput; }
            set { m_MsgWarLoginIDNotInput = value; }
        }

        /// <summary>
        /// Same text as m_MsgWarNWCamRegNoInputPW, again in a separate field.
        /// </summary>
        public static string MsgWarLoginPWNotInput
        {
            get { return m_MsgWarLoginPWNotInput; }
            set { m_MsgWarLoginPWNotInput = value; }
        }

        /// <summary>
        /// The text does not say which of ID or password was wrong.
        /// </summary>
        public static string MsgWarLoginIDorPW
        {
            get { return m_MsgWarLoginIDorPW; }
            set { m_MsgWarLoginIDorPW = value; }
        }

        /// <summary>
        /// Asks the user to choose, in the terminal list, the terminal to delete.
        /// </summary>
        public static string MsgWarDelTermNotSelect
        {
            get { return m_MsgWarDelTermNotSelect; }
            set { m_MsgWarDelTermNotSelect = value; }
        }

        /// <summary>
        /// Text forbidding deletion of every terminal. This class only holds the words and enforces
        /// nothing.
        /// </summary>
        public static string MsgWarDelTermAllSelect
        {
            get { return m_MsgWarDelTermAllSelect; }
            set { m_MsgWarDelTermAllSelect = value; }
        }

        /// <summary>
        /// Yes/no confirmation ending in a question mark. It sits with MsgCompDelTerm for success
        /// and MsgErrDelTermFalse for failure.
        /// </summary>
        public static string MsgConfDelTerm
        {
            get { return m_MsgConfDelTerm; }
            set { m_MsgConfDelTerm = value; }
        }

        /// <summary>
        /// Completion text for terminal deletion.
        /// </summary>
        public static string MsgCompDelTerm
        {
            get { return m_MsgCompDelTerm; }
            set { m_MsgCompDelTerm = value; }
        }

        /// <summary>
        /// The name ends in False. The text reports that deleting the terminal failed.
        /// </summary>
        public static string MsgErrDelTermFalse
        {
            get { return m_MsgErrDelTermFalse; }
            set { m_MsgErrDelTermFalse = value; }
        }

        /// <summary>
        /// Reports that an entered installation location is a duplicate.
        /// </summary>
        public static string MsgWarLocationOverlap
        {
            get { return m_MsgWarLocationOverlap; }
            set { m_MsgWarLocationOverlap = value; }
        }

        /// <summary>
        /// Reports an error in the entered installation location without saying which field.
        /// </summary>
        public static string MsgWarLocationInput
        {
            get { return m_MsgWarLocationInput; }
            set { m_MsgWarLocationInput = value; }
        }

        /// <summary>
        /// Progress text with no closing period, in the style of the other in-progress strings.
        /// </summary>
        public static string MsgExecLocation
        {
            get { return m_MsgExecLocation; }
            set { m_MsgExecLocation = value; }
        }

        /// <summary>
        /// Completion text for registering installation locations.
        /// </summary>
        public static string MsgCompLocation
        {
            get { return m_MsgCompLocation; }
            set { m_MsgCompLocation = value; }
        }

        /// <summary>
        /// The year 2012 exists only inside this literal and no date check lives here. If the
        /// accepted lower bound changes, this text must be edited to match.
        /// </summary>
        public static string MsgWarSetTimeBefore
        {
            get { return m_MsgWarSetTimeBefore; }
            set { m_MsgWarSetTimeBefore = value; }
        }

        /// <summary>
        /// Says no terminal can receive the time.
        /// </summary>
        public static string MsgWarSetTimeNoTerm
        {
            get { return m_MsgWarSetTimeNoTerm; }
            set { m_MsgWarSetTimeNoTerm = value; }
        }

        /// <summary>
        /// Success text for time reflection. Its failure counterpart is
        /// MsgErrTransResultTimeTimeReflection.
        /// </summary>
        public static string MsgCompSetTime
        {
            get { return m_MsgCompSetTime; }
            set { m_MsgCompSetTime = value; }
        }

        /// <summary>
        /// Generic invalid date-time text that does not name the faulty part.
        /// </summary>
        public static string MsgWarSetTimeFormat
        {
            get { return m_MsgWarSetTimeFormat; }
            set { m_MsgWarSetTimeFormat = value; }
        }

        /// <summary>
        /// Same text as m_MsgWarNWCamRegNoInputIP, kept in a separate field.
        /// </summary>
        public static string MsgWarIPAutoNoInputIP
        {
            get { return m_MsgWarIPAutoNoInputIP; }
            set { m_MsgWarIPAutoNoInputIP = value; }
        }

        /// <summary>
        /// Missing-subnet-mask text for the automatic address screen.
        /// </summary>
        public static string MsgWarIPAutoNoInputSubnet
        {
            get { return m_MsgWarIPAutoNoInputSubnet; }
            set { m_MsgWarIPAutoNoInputSubnet = value; }
        }

        /// <summary>
        /// Reports an error in the entered IP address.
        /// </summary>
        public static string MsgWarIPAutoInputIPErr
        {
            get { return m_MsgWarIPAutoInputIPErr; }
            set { m_MsgWarIPAutoInputIPErr = value; }
        }

        /// <summary>
        /// Reports an error in the entered subnet mask.
        /// </summary>
        public static string MsgWarIPAutoInputSubnetErr
        {
            get { return m_MsgWarIPAutoInputSubnetErr; }
            set { m_MsgWarIPAutoInputSubnetErr = value; }
        }

        /// <summary>
        /// Asks the user to pick, in the terminal list, the terminals to receive addresses.
        /// </summary>
        public static string MsgWarIPAutoNotSelect
        {
            get { return m_MsgWarIPAutoNotSelect; }
            set { m_MsgWarIPAutoNotSelect = value; }
        }

        /// <summary>
        /// Says no address is left to hand out. MsgWarIPAutoNoAllocTerm instead says that some
        /// terminals did not get one.
        /// </summary>
        public static string MsgWarIPAutoNoAlloc
        {
            get { return m_MsgWarIPAutoNoAlloc; }
            set { m_MsgWarIPAutoNoAlloc = value; }
        }

        /// <summary>
        /// Partial-failure text: some terminals were left without an address.
        /// </summary>
        public static string MsgWarIPAutoNoAllocTerm
        {
            get { return m_MsgWarIPAutoNoAllocTerm; }
            set { m_MsgWarIPAutoNoAllocTerm = value; }
        }

        /// <summary>
        /// Yes/no confirmation before automatic address allocation runs.
        /// </summary>
        public static string MsgConfIPAuto
        {
            get { return m_MsgConfIPAuto; }
            set { m_MsgConfIPAuto = value; }
        }

        /// <summary>
        /// Completion text for address allocation.
        /// </summary>
        public static string MsgCompIPAuto
        {
            get { return m_MsgCompIPAuto; }
            set { m_MsgCompIPAuto = value; }
        }

        /// <summary>
        /// Asks the user to choose the network camera to delete.
        /// </summary>
        public static string MsgWarNWCamNotSelect
        {
            get { return m_MsgWarNWCamNotSelect; }
            set { m_MsgWarNWCamNotSelect = value; }
        }

        /// <summary>
        /// Yes/no confirmation before deleting the selected cameras.
        /// </summary>
        public static string MsgConfNWCamDelete
        {
            get { return m_MsgConfNWCamDelete; }
            set { m_MsgConfNWCamDelete = value; }
        }

        /// <summary>
        /// Same text as m_MsgWarListUpdate, in its own field.
        /// </summary>
        public static string MsgWarNWCamInputErr
        {
            get { return m_MsgWarNWCamInputErr; }
            set { m_MsgWarNWCamInputErr = value; }
        }

        /// <summary>
        /// Same text as m_MsgWarOverlapIpAddress. The separate field lets the camera screen's
        /// wording change on its own.
        /// </summary>
        public static string MsgWarNWCamIPOverlap
        {
            get { return m_MsgWarNWCamIPOverlap; }
            set { m_MsgWarNWCamIPOverlap = value; }
        }

        /// <summary>
        /// Unlike MsgWarNWCamRegNoInputID, this text refers to the ID of the selected camera.
        /// </summary>
        public static string MsgWarNWCamRegNoInputNWCamID
        {
            get { return m_MsgWarNWCamRegNoInputNWCamID; }
            set { m_MsgWarNWCamRegNoInputNWCamID = value; }
        }

        /// <summary>
        /// Refers to the password of the selected camera, unlike the plain MsgWarNWCamRegNoInputPW.
        /// </summary>
        public static string MsgWarNWCamRegNoInputNWCamPW
        {
            get { return m_MsgWarNWCamRegNoInputNWCamPW; }
            set { m_MsgWarNWCamRegNoInputNWCamPW = value; }
        }

        /// <summary>
        /// Plain missing-IP text for camera registration.
        /// </summary>
        public static string MsgWarNWCamRegNoInputIP
        {
            get { return m_MsgWarNWCamRegNoInputIP; }
            set { m_MsgWarNWCamRegNoInputIP = value; }
        }

        /// <summary>
        /// Plain missing-ID text for camera registration.
        /// </summary>
        public static string MsgWarNWCamRegNoInputID
        {
            get { return m_MsgWarNWCamRegNoInputID; }
            set { m_MsgWarNWCamRegNoInputID = value; }
        }

        /// <summary>
        /// Plain missing-password text for camera registration.
        /// </summary>
        public static string MsgWarNWCamRegNoInputPW
        {
            get { return m_MsgWarNWCamRegNoInputPW; }
            set { m_MsgWarNWCamRegNoInputPW = value; }
        }

        /// <summary>
        /// Asks the user to pick the camera whose video format is to be fetched.
        /// </summary>
        public static string MsgWarNWCamRegNotSelectNWCam
        {
            get { return m_MsgWarNWCamRegNotSelectNWCam; }
            set { m_MsgWarNWCamRegNotSelectNWCam = value; }
        }

        /// <summary>
        /// Asks the user to pick the video information to register.
        /// </summary>
        public static string MsgWarNWCamRegNotSelectImage
        {
            get { return m_MsgWarNWCamRegNotSelectImage; }
            set { m_MsgWarNWCamRegNotSelectImage = value; }
        }

        /// <summary>
        /// The limit of 50 cameras is part of this literal only. Any change to the limit needs this
        /// text edited as well.
        /// </summary>
        public static string MsgWarNWCamRegOver
        {
            get { return m_MsgWarNWCamRegOver; }
            set { m_MsgWarNWCamRegOver = value; }
        }

        /// <summary>
        /// Says the video format could not be obtained from the selected camera.
        /// </summary>
        public static string MsgWarNWCamRegNoImageForm
        {
            get { return m_MsgWarNWCamRegNoImageForm; }
            set { m_MsgWarNWCamRegNoImageForm = value; }
        }

        /// <summary>
        /// Uses a lower-case w in Nw, matching its field. The text says no network camera could be
        /// obtained.
        /// </summary>
        public static string MsgWarNwCamRegNoCam
        {
            get { return m_MsgWarNwCamRegNoCam; }
            set { m_MsgWarNwCamRegNoCam = value; }
        }

        /// <summary>
        /// States a limit of 50 terminals per group. MsgWarCallGroupMaxCnt states 20 for call
        /// groups, so the two texts must not be swapped.
        /// </summary>
        public static string MsgWarGroupMaxCnt
        {
            get { return m_MsgWarGroupMaxCnt; }
            set { m_MsgWarGroupMaxCnt = value; }
        }

        /// <summary>
        /// Missing-group-number text.
        /// </summary>
        public static string MsgWarGroupNotGroupNum
        {
            get { return m_MsgWarGroupNotGroupNum; }
            set { m_MsgWarGroupNotGroupNum = value; }
        }

        /// <summary>
        /// Reports a group number repeated within a terminal.
        /// </summary>
        public static string MsgWarGroupOverlapGroupNum
        {
            get { return m_MsgWarGroupOverlapGroupNum; }
            set { m_MsgWarGroupOverlapGroupNum = value; }
        }

        /// <summary>
        /// Says updating is impossible because not one master unit is registered.
        /// MsgWarCallGroupNoTerm also counts sub units.
        /// </summary>
        public static string MsgWarGroupNoTerm
        {
            get { return m_MsgWarGroupNoTerm; }
            set { m_MsgWarGroupNoTerm = value; }
        }

        /// <summary>
        /// Asks the user to choose the installation location to register.
        /// </summary>
        public static string MsgWarLocGroupNotSelect
        {
            get { return m_MsgWarLocGroupNotSelect; }
            set { m_MsgWarLocGroupNotSelect = value; }
        }

        /// <summary>
        /// Says the shared group on the group creation screen has no free slot.
        /// </summary>
        public static string MsgWarLocGroupNoSpace
        {
            get { return m_MsgWarLocGroupNoSpace; }
            set { m_MsgWarLocGroupNoSpace = value; }
        }

        /// <summary>
        /// Same wording as MsgWarLocGroupNoSpace, but for the call group creation screen.
        /// </summary>
        public static string MsgWarLocCallGroupNoSpace
        {
            get { return m_MsgWarLocCallGroupNoSpace; }
            set { m_MsgWarLocCallGroupNoSpace = value; }
        }

        /// <summary>
        /// States the 20-terminal call-group limit inside the literal only.
        /// </summary>
        public static string MsgWarCallGroupMaxCnt
        {
            get { return m_MsgWarCallGroupMaxCnt; }
            set { m_MsgWarCallGroupMaxCnt = value; }
        }

        /// <summary>
        /// Says updating is impossible because neither a master nor a sub unit is registered.
        /// </summary>
        public static string MsgWarCallGroupNoTerm
        {
            get { return m_MsgWarCallGroupNoTerm; }
            set { m_MsgWarCallGroupNoTerm = value; }
        }

        /// <summary>
        /// Missing detection-confirmation-time text.
        /// </summary>
        public static string MsgWarRingToneNoInputTime
        {
            get { return m_MsgWarRingToneNoInputTime; }
            set { m_MsgWarRingToneNoInputTime = value; }
        }

        /// <summary>
        /// Reports an error in the entered detection-confirmation time.
        /// </summary>
        public static string MsgWarRingToneErrInputTime
        {
            get { return m_MsgWarRingToneErrInputTime; }
            set { m_MsgWarRingToneErrInputTime = value; }
        }

        /// <summary>
        /// Yes/no confirmation for a bulk setting that lets every terminal unlock.
        /// </summary>
        public static string MsgConfElectKeyAllSet
        {
            get { return m_MsgConfElectKeyAllSet; }
            set { m_MsgConfElectKeyAllSet = value; }
        }

        /// <summary>
        /// Generic bulk-setting completion text that does not mention unlocking.
        /// </summary>
        public static string MsgCompElectKeyAllSet
        {
            get { return m_MsgCompElectKeyAllSet; }
            set { m_MsgCompElectKeyAllSet = value; }
        }

        /// <summary>
        /// Under the unlock region, but the text asks the user to pick a terminal to delete.
        /// </summary>
        public static string MsgWarElectKeyNotSelect
        {
            get { return m_MsgWarElectKeyNotSelect; }
            set { m_MsgWarElectKeyNotSelect = value; }
        }

        /// <summary>
        /// The public name ends in InputErr while the field is m_MsgWarElectKeyErrInputKey. Search
        /// for both names when tracing usages.
        /// </summary>
        public static string MsgWarElectKeyInputErr
        {
            get { return m_MsgWarElectKeyErrInputKey; }
            set { m_MsgWarElectKeyErrInputKey = value; }
        }

        /// <summary>
        /// Reports an error in the entered output time.
        /// </summary>
        public static string MsgWarElectKeyErrInputOutRange
        {
            get { return m_MsgWarElectKeyErrInputOutRange; }
            set { m_MsgWarElectKeyErrInputOutRange = value; }
        }

        /// <summary>
        /// Spells Warning in full, unlike most War properties, and reads
        /// m_MsgWarSelectTerNotSelect.
        /// </summary>
        public static string MsgWarningSelectTerNotSelect
        {
            get { return m_MsgWarSelectTerNotSelect; }
            set { m_MsgWarSelectTerNotSelect = value; }
        }

        /// <summary>
        /// Also spelled Warning. It reads m_MsgWarSelectGroupNotSelect and asks the user to pick
        /// the group to set.
        /// </summary>
        public static string MsgWarningSelectGroupNotSelect
        {
            get { return m_MsgWarSelectGroupNotSelect; }
            set { m_MsgWarSelectGroupNotSelect = value; }
        }

        /// <summary>
        /// Asks the user to pick the camera whose monitorable events are to be fetched.
        /// </summary>
        public static string MsgWarNWCamEventNotSelectNWCam
        {
            get { return m_MsgWarNWCamEventNotSelectNWCam; }
            set { m_MsgWarNWCamEventNotSelectNWCam = value; }
        }

        /// <summary>
        /// Asks the user to pick the events to register.
        /// </summary>
        public static string MsgWarNWCamEventNotSelectEvent
        {
            get { return m_MsgWarNWCamEventNotSelectEvent; }
            set { m_MsgWarNWCamEventNotSelectEvent = value; }
        }

        /// <summary>
        /// The 50-event limit lives only in this literal.
        /// </summary>
        public static string MsgWarNWCamEventMaxCnt
        {
            get { return m_MsgWarNWCamEventMaxCnt; }
            set { m_MsgWarNWCamEventMaxCnt = value; }
        }

        /// <summary>
        /// Says the selected camera offers no monitorable event.
        /// </summary>
        public static string MsgWarNWCamEventNotEvent
        {
            get { return m_MsgWarNWCamEventNotEvent; }
            set { m_MsgWarNWCamEventNotEvent = value; }
        }

        /// <summary>
        /// Says the selected event is already registered.
        /// </summary>
        public static string MsgWarNwCamEventAlready
        {
            get { return m_MsgWarNwCamEventAlready; }
            set { m_MsgWarNwCamEventAlready = value; }
        }

        /// <summary>
        /// Asks the user to pick the terminals for the firmware update.
        /// </summary>
        public static string MsgWarFWVerUpNotSelect
        {
            get { return m_MsgWarFWVerUpNotSelect; }
            set { m_MsgWarFWVerUpNotSelect = value; }
        }

        /// <summary>
        /// Says the specified firmware file does not exist.
        /// </summary>
        public static string MsgWarFWVerUpNotExist
        {
            get { return m_MsgWarFWVerUpNotExist; }
            set { m_MsgWarFWVerUpNotExist = value; }
        }

        /// <summary>
        /// Each model has its own field with the model name inside the literal. A further model
        /// therefore needs a new field and property, not a parameter.
        /// </summary>
        public static string MsgErrFWVerUpErrFileIX_MV
        {
            get { return m_MsgErrFWVerUpErrFileIX_MV; }
            set { m_MsgErrFWVerUpErrFileIX_MV = value; }
        }

        /// <summary>
        /// Same sentence as the _MV entry with a different model name in the literal.
        /// </summary>
        public static string MsgErrFWVerUpErrFileIX_BA
        {
            get { return m_MsgErrFWVerUpErrFileIX_BA; }
            set { m_MsgErrFWVerUpErrFileIX_BA = value; }
        }

        /// <summary>
        /// Third per-model variant of the invalid-firmware text. It also states that the update is
        /// aborted.
        /// </summary>
        public static string MsgErrFWVerUpErrFileIX_DA
        {
            get { return m_MsgErrFWVerUpErrFileIX_DA; }
            set { m_MsgErrFWVerUpErrFileIX_DA = value; }
        }

        /// <summary>
        /// Yes/no confirmation before the firmware update.
        /// </summary>
        public static string MsgConfFWVerUp
        {
            get { return m_MsgConfFWVerUp; }
            set { m_MsgConfFWVerUp = value; }
        }

        /// <summary>
        /// Completion text for the firmware update.
        /// </summary>
        public static string MsgCompFWVerUp
        {
            get { return m_MsgCompFWVerUp; }
            set { m_MsgCompFWVerUp = value; }
        }

        /// <summary>
        /// Asks the user to pick the terminals to download settings files to.
        /// </summary>
        public static string MsgWarDownloadNotSelect
        {
            get { return m_MsgWarDownloadNotSelect; }
            set { m_MsgWarDownloadNotSelect = value; }
        }

        /// <summary>
        /// Yes/no confirmation before the settings-file download.
        /// </summary>
        public static string MsgConfDownload
        {
            get { return m_MsgConfDownload; }
            set { m_MsgConfDownload = value; }
        }

        /// <summary>
        /// Completion text for the settings-file download.
        /// </summary>
        public static string MsgCompDownload
        {
            get { return m_MsgCompDownload; }
            set { m_MsgCompDownload = value; }
        }

        /// <summary>
        /// Uses shorter wording for an empty system name than MsgWarAppSettingNoInputSysNAme, so
        /// the two are not interchangeable.
        /// </summary>
        public static string MsgErrNewSysName
        {
            get { return m_MsgErrNewSysName; }
            set { m_MsgErrNewSysName = value; }
        }

        /// <summary>
        /// The 500-terminal limit appears here and again in m_MsgWarSystemRestoreCnt. Both literals
        /// must change together.
        /// </summary>
        public static string MsgErrNewSysCnt
        {
            get { return m_MsgErrNewSysCnt; }
            set { m_MsgErrNewSysCnt = value; }
        }

        /// <summary>
        /// Says the entered system name is already in use.
        /// </summary>
        public static string MsgErrNewSysOverlap
        {
            get { return m_MsgErrNewSysOverlap; }
            set { m_MsgErrNewSysOverlap = value; }
        }

        /// <summary>
        /// The property spells System out while the field uses Sys. The text is the progress notice
        /// for creating a system.
        /// </summary>
        public static string MsgNewSystemCreate
        {
            get { return m_MsgNewSysCreate; }
            set { m_MsgNewSysCreate = value; }
        }

        /// <summary>
        /// Same text as m_MsgWarSystemRestoreSysName, kept in a separate field.
        /// </summary>
        public static string MsgErrNewSysNameNoGood
        {
            get { return m_MsgErrNewSysNameNoGood; }
            set { m_MsgErrNewSysNameNoGood = value; }
        }

        /// <summary>
        /// Same 64 half-width / 32 full-width wording as m_MsgWarAppSettingLenOverSysName, in a
        /// separate field.
        /// </summary>
        public static string MsgErrNewSysNameLengthOver
        {
            get { return m_MsgErrNewSysNameLengthOver; }
            set { m_MsgErrNewSysNameLengthOver = value; }
        }

        /// <summary>
        /// Says at least one terminal is needed to create a system.
        /// </summary>
        public static string MsgErrNewSysDevice
        {
            get { return m_MsgErrNewSysDevice; }
            set { m_MsgErrNewSysDevice = value; }
        }

        /// <summary>
        /// Named Err while reading m_MsgWarSelectNotSys. It asks the user to pick the system to
        /// edit.
        /// </summary>
        public static string MsgErrSelectNotSys
        {
            get { return m_MsgWarSelectNotSys; }
            set { m_MsgWarSelectNotSys = value; }
        }

        /// <summary>
        /// Says the selected system no longer exists.
        /// </summary>
        public static string MsgErrSelectNotExists
        {
            get { return m_MsgErrSelectNotExists; }
            set { m_MsgErrSelectNotExists = value; }
        }

        /// <summary>
        /// Progress text shown while a system is being read.
        /// </summary>
        public static string MsgExecSelectSystemLoad
        {
            get { return m_MsgExecSelectSystemLoad; }
            set { m_MsgExecSelectSystemLoad = value; }
        }

        /// <summary>
        /// Asks the user to pick the terminals to upload settings files from.
        /// </summary>
        public static string MsgWarUploadNotSelect
        {
            get { return m_MsgWarUploadNotSelect; }
            set { m_MsgWarUploadNotSelect = value; }
        }

        /// <summary>
        /// Completion text for the settings-file upload.
        /// </summary>
        public static string MsgCompUpload
        {
            get { return m_MsgCompUpload; }
            set { m_MsgCompUpload = value; }
        }

        /// <summary>
        /// Yes/no confirmation before the settings-file upload.
        /// </summary>
        public static string MsgConfUpload
        {
            get { return m_MsgConfUpload; }
            set { m_MsgConfUpload = value; }
        }

        /// <summary>
        /// Says no data has the same terminal number as the settings file being read.
        /// </summary>
        public static string MsgWarFileLoadNotExistTerm
        {
            get { return m_MsgWarFileLoadNotExistTerm; }
            set { m_MsgWarFileLoadNotExistTerm = value; }
        }

        /// <summary>
        /// Says the settings file to read does not exist.
        /// </summary>
        public static string MsgWarFileLoadNotExistFile
        {
            get { return m_MsgWarFileLoadNotExistFile; }
            set { m_MsgWarFileLoadNotExistFile = value; }
        }

        /// <summary>
        /// Says the file holds an invalid value and cannot be read.
        /// </summary>
        public static string MsgErrFileLoadErrFile
        {
            get { return m_MsgErrFileLoadErrFile; }
            set { m_MsgErrFileLoadErrFile = value; }
        }

        /// <summary>
        /// Says the file and the terminal do not match, so the file cannot be read.
        /// </summary>
        public static string MsgErrFileLoadNotConsistency
        {
            get { return m_MsgErrFileLoadNotConsistency; }
            set { m_MsgErrFileLoadNotConsistency = value; }
        }

        /// <summary>
        /// Yes/no confirmation before reading a settings file.
        /// </summary>
        public static string MsgConfFileLoad
        {
            get { return m_MsgConfFileLoad; }
            set { m_MsgConfFileLoad = value; }
        }

        /// <summary>
        /// Completion text for reading a settings file.
        /// </summary>
        public static string MsgCompFileLoad
        {
            get { return m_MsgCompFileLoad; }
            set { m_MsgCompFileLoad = value; }
        }

        /// <summary>
        /// Keeps the spelling Faile. The text reports that reading the settings file failed.
        /// </summary>
        public static string MsgErrFileLoadFaile
        {
            get { return m_MsgErrFileLoadFaile; }
            set { m_MsgErrFileLoadFaile = value; }
        }

        /// <summary>
        /// Missing-administrator-ID text.
        /// </summary>
        public static string MsgWarAppSettingNoInputID
        {
            get { return m_MsgWarAppSettingNoInputID; }
            set { m_MsgWarAppSettingNoInputID = value; }
        }

        /// <summary>
        /// Missing-administrator-password text.
        /// </summary>
        public static string MsgWarAppSettingNoInputPW
        {
            get { return m_MsgWarAppSettingNoInputPW; }
            set { m_MsgWarAppSettingNoInputPW = value; }
        }

        /// <summary>
        /// Name ends in SysNAme with a capital A, which callers must type exactly. It reads
        /// m_MsgWarAppSettingNoInputSysName.
        /// </summary>
        public static string MsgWarAppSettingNoInputSysNAme
        {
            get { return m_MsgWarAppSettingNoInputSysName; }
            set { m_MsgWarAppSettingNoInputSysName = value; }
        }

        /// <summary>
        /// Reports an error in the entered administrator ID.
        /// </summary>
        public static string MsgWarAppSettingErrInputID
        {
            get { return m_MsgWarAppSettingErrInputID; }
            set { m_MsgWarAppSettingErrInputID = value; }
        }

        /// <summary>
        /// Reports an error in the entered administrator password.
        /// </summary>
        public static string MsgWarAppSettingErrInputPW
        {
            get { return m_MsgWarAppSettingErrInputPW; }
            set { m_MsgWarAppSettingErrInputPW = value; }
        }

        /// <summary>
        /// Reports an error in the entered system name.
        /// </summary>
        public static string MsgWarAppSettingErrInputSysName
        {
            get { return m_MsgWarAppSettingErrInputSysName; }
            set { m_MsgWarAppSettingErrInputSysName = value; }
        }

        /// <summary>
        /// Same length wording as MsgErrNewSysNameLengthOver, stored separately.
        /// </summary>
        public static string MsgWarAppSettingLenOverSysName
        {
            get { return m_MsgWarAppSettingLenOverSysName; }
            set { m_MsgWarAppSettingLenOverSysName = value; }
        }

        /// <summary>
        /// The 64/32 wording recurs in four separate fields, one per input item. Each must be
        /// edited on its own if the limit text changes.
        /// </summary>
        public static string MsgWarAppSettingLenOverCmp
        {
            get { return m_MsgWarAppSettingLenOverCmp; }
            set { m_MsgWarAppSettingLenOverCmp = value; }
        }

        /// <summary>
        /// Length-limit text for the settings-data creator information.
        /// </summary>
        public static string MsgWarAppSettingLenOverData
        {
            get { return m_MsgWarAppSettingLenOverData; }
            set { m_MsgWarAppSettingLenOverData = value; }
        }

        /// <summary>
        /// Length-limit text for the contact information.
        /// </summary>
        public static string MsgWarAppSettingLenOverCall
        {
            get { return m_MsgWarAppSettingLenOverCall; }
            set { m_MsgWarAppSettingLenOverCall = value; }
        }

        /// <summary>
        /// Says no connected terminal was found.
        /// </summary>
        public static string MsgWarAssocNotFoundTerm
        {
            get { return m_MsgWarAssocNotFoundTerm; }
            set { m_MsgWarAssocNotFoundTerm = value; }
        }

        /// <summary>
        /// Says the entered MAC address was not found on the network.
        /// </summary>
        public static string MsgWarAssocNotFoundMAC
        {
            get { return m_MsgWarAssocNotFoundMAC; }
            set { m_MsgWarAssocNotFoundMAC = value; }
        }

        /// <summary>
        /// Says the entered MAC address is already associated.
        /// </summary>
        public static string MsgWarAssocOverlapMAC
        {
            get { return m_MsgWarAssocOverlapMAC; }
            set { m_MsgWarAssocOverlapMAC = value; }
        }

        /// <summary>
        /// Missing-MAC-address text for association.
        /// </summary>
        public static string MsgWarAssocNoInputMAC
        {
            get { return m_MsgWarAssocNoInputMAC; }
            set { m_MsgWarAssocNoInputMAC = value; }
        }

        /// <summary>
        /// Says no settings file was chosen for association.
        /// </summary>
        public static string MsgWarAssocNotSelectFile
        {
            get { return m_MsgWarAssocNotSelectFile; }
            set { m_MsgWarAssocNotSelectFile = value; }
        }

        /// <summary>
        /// Says no terminal was chosen for running association.
        /// </summary>
        public static string MsgWarAssocNotSelectTermExec
        {
            get { return m_MsgWarAssocNotSelectTermExec; }
            set { m_MsgWarAssocNotSelectTermExec = value; }
        }

        /// <summary>
        /// Says no data was chosen for cancelling association.
        /// </summary>
        public static string MsgWarAssocNotSelectTermCancel
        {
            get { return m_MsgWarAssocNotSelectTermCancel; }
            set { m_MsgWarAssocNotSelectTermCancel = value; }
        }

        /// <summary>
        /// Says no data was chosen for re-running association.
        /// </summary>
        public static string MsgWarAssocNotSelectTermRetry
        {
            get { return m_MsgWarAssocNotSelectTermRetry; }
            set { m_MsgWarAssocNotSelectTermRetry = value; }
        }

        /// <summary>
        /// Says only data whose status is failure can be retried. The status word sits inside
        /// Japanese quotation brackets in the literal.
        /// </summary>
        public static string MsgWarAssocRetryFailOnly
        {
            get { return m_MsgWarAssocRetryFailOnly; }
            set { m_MsgWarAssocRetryFailOnly = value; }
        }

        /// <summary>
        /// Same text as m_MsgErrTransResultAssociation, in a separate field.
        /// </summary>
        public static string MsgErrAssocFail
        {
            get { return m_MsgErrAssocFail; }
            set { m_MsgErrAssocFail = value; }
        }

        /// <summary>
        /// Yes/no confirmation before association runs.
        /// </summary>
        public static string MsgConfAssocExec
        {
            get { return m_MsgConfAssocExec; }
            set { m_MsgConfAssocExec = value; }
        }

        /// <summary>
        /// Completion text for association.
        /// </summary>
        public static string MsgCompAssocExec
        {
            get { return m_MsgCompAssocExec; }
            set { m_MsgCompAssocExec = value; }
        }

        /// <summary>
        /// Yes/no confirmation before association is cancelled.
        /// </summary>
        public static string MsgConfAssocCancel
        {
            get { return m_MsgConfAssocCancel; }
            set { m_MsgConfAssocCancel = value; }
        }

        /// <summary>
        /// Completion text for cancelling association.
        /// </summary>
        public static string MsgCompAssocCancel
        {
            get { return m_MsgCompAssocCancel; }
            set { m_MsgCompAssocCancel = value; }
        }

        /// <summary>
        /// Yes/no confirmation before association is re-run.
        /// </summary>
        public static string MsgConfAssocRetry
        {
            get { return m_MsgConfAssocRetry; }
            set { m_MsgConfAssocRetry = value; }
        }

        /// <summary>
        /// Completion text for re-running association.
        /// </summary>
        public static string MsgCompAssocRetry
        {
            get { return m_MsgCompAssocRetry; }
            set { m_MsgCompAssocRetry = value; }
        }

        /// <summary>
        /// Reports an error in the entered MAC address.
        /// </summary>
        public static string MsgWarAssocInputMacErr
        {
            get { return m_MsgWarAssocInputMacErr; }
            set { m_MsgWarAssocInputMacErr = value; }
        }

        /// <summary>
        /// Says the terminals to associate are of different models.
        /// </summary>
        public static string MsgWarAssocDiffKind
        {
            get { return m_MsgWarAssocDiffKind; }
            set { m_MsgWarAssocDiffKind = value; }
        }

        /// <summary>
        /// Says no terminal to replace was chosen.
        /// </summary>
        public static string MsgWarExchangeNotSelectTerm
        {
            get { return m_MsgWarExchangeNotSelectTerm; }
            set { m_MsgWarExchangeNotSelectTerm = value; }
        }

        /// <summary>
        /// Says no replacement terminal was chosen.
        /// </summary>
        public static string MsgWarExchangeNotSelectFindTerm
        {
            get { return m_MsgWarExchangeNotSelectFindTerm; }
            set { m_MsgWarExchangeNotSelectFindTerm = value; }
        }

        /// <summary>
        /// Says replacing the faulty terminal failed.
        /// </summary>
        public static string MsgErrExchangeFail
        {
            get { return m_MsgErrExchangeFail; }
            set { m_MsgErrExchangeFail = value; }
        }

        /// <summary>
        /// Yes/no confirmation before the faulty terminal is replaced.
        /// </summary>
        public static string MsgConfExchange
        {
            get { return m_MsgConfExchange; }
            set { m_MsgConfExchange = value; }
        }

        /// <summary>
        /// Completion text for the replacement.
        /// </summary>
        public static string MsgCompExchange
        {
            get { return m_MsgCompExchange; }
            set { m_MsgCompExchange = value; }
        }

        /// <summary>
        /// Same idea as MsgWarAssocDiffKind, with wording for replacement.
        /// </summary>
        public static string MsgWarExchangeDiffKind
        {
            get { return m_MsgWarExchangeDiffKind; }
            set { m_MsgWarExchangeDiffKind = value; }
        }

        /// <summary>
        /// Progress text shown while the system is monitored for faults.
        /// </summary>
        public static string MsgOverWatch
        {
            get { return m_MsgOverWatch; }
            set { m_MsgOverWatch = value; }
        }

        /// <summary>
        /// The name says RecordExist, but the text says no fault monitoring ran on the chosen date.
        /// </summary>
        public static string MsgOverWatchRecordExist
        {
            get { return m_MsgOverWatchRecordExist; }
            set { m_MsgOverWatchRecordExist = value; }
        }

        /// <summary>
        /// Same text as m_MsgWarNWCamInputErr, in its own field.
        /// </summary>
        public static string MsgWarListUpdate
        {
            get { return m_MsgWarListUpdate; }
            set { m_MsgWarListUpdate = value; }
        }

        /// <summary>
        /// Says the number cannot be changed to one that already exists in the current system.
        /// </summary>
        public static string MsgWarTerminalNumberReplace
        {
            get { return m_MsgWarTerminalNumberReplace; }
            set { m_MsgWarTerminalNumberReplace = value; }
        }

        /// <summary>
        /// Begins with a particle, so it is a suffix: a caller puts an item name in front, giving
        /// item name plus this text as one sentence.
        /// </summary>
        public static string MsgWarTermUpdate
        {
            get { return m_MsgWarTermUpdate; }
            set { m_MsgWarTermUpdate = value; }
        }

        /// <summary>
        /// Says there is no settings file that can be copied.
        /// </summary>
        public static string MsgWarTermCopyExist
        {
            get { return m_MsgWarTermCopyExist; }
            set { m_MsgWarTermCopyExist = value; }
        }

        /// <summary>
        /// Says the SIF file to upload does not exist.
        /// </summary>
        public static string MsgWarTermSIFUploadFileExist
        {
            get { return m_MsgWarTermSIFUploadFileExist; }
            set { m_MsgWarTermSIFUploadFileExist = value; }
        }

        /// <summary>
        /// Failure text for the SIF download.
        /// </summary>
        public static string MsgErrTermSIFDownloadFail
        {
            get { return m_MsgErrTermSIFDownloadFail; }
            set { m_MsgErrTermSIFDownloadFail = value; }
        }

        /// <summary>
        /// Failure text for the SIF upload.
        /// </summary>
        public static string MsgErrTermSIFUploadFail
        {
            get { return m_MsgErrTermSIFUploadFail; }
            set { m_MsgErrTermSIFUploadFail = value; }
        }

        /// <summary>
        /// Asks whether to copy the selected middle category. It ends with a full stop rather than
        /// a question mark.
        /// </summary>
        public static string MsgConfTermCopy
        {
            get { return m_MsgConfTermCopy; }
            set { m_MsgConfTermCopy = value; }
        }

        /// <summary>
        /// Completion text for copying settings.
        /// </summary>
        public static string MsgCompTermCopy
        {
            get { return m_MsgCompTermCopy; }
            set { m_MsgCompTermCopy = value; }
        }

        /// <summary>
        /// Yes/no confirmation before the SIF download.
        /// </summary>
        public static string MsgConfTermSIFDownload
        {
            get { return m_MsgConfTermSIFDownload; }
            set { m_MsgConfTermSIFDownload = value; }
        }

        /// <summary>
        /// Completion text for the SIF download.
        /// </summary>
        public static string MsgCompTermSIFDownload
        {
            get { return m_MsgCompTermSIFDownload; }
            set { m_MsgCompTermSIFDownload = value; }
        }

        /// <summary>
        /// Yes/no confirmation before the SIF upload.
        /// </summary>
        public static string MsgConfTermSIFUpload
        {
            get { return m_MsgConfTermSIFUpload; }
            set { m_MsgConfTermSIFUpload = value; }
        }

        /// <summary>
        /// Completion text for the SIF upload.
        /// </summary>
        public static string MsgCompTermSIFUpload
        {
            get { return m_MsgCompTermSIFUpload; }
            set { m_MsgCompTermSIFUpload = value; }
        }

        /// <summary>
        /// Yes/no confirmation before a terminal is initialized.
        /// </summary>
        public static string MsgConfTermFormat
        {
            get { return m_MsgConfTermFormat; }
            set { m_MsgConfTermFormat = value; }
        }

        /// <summary>
        /// Completion text for terminal initialization.
        /// </summary>
        public static string MsgCompTermFormat
        {
            get { return m_MsgCompTermFormat; }
            set { m_MsgCompTermFormat = value; }
        }

        /// <summary>
        /// Its field sits in its own region, apart from the terminal edit texts.
        /// </summary>
        public static string MsgErrTermDuplicationID
        {
            get { return m_MsgErrTermDuplicationID; }
            set { m_MsgErrTermDuplicationID = value; }
        }

        /// <summary>
        /// Already-running text.
        /// </summary>
        public static string MsgErrAppMultiStart
        {
            get { return m_MsgErrAppMultiStart; }
            set { m_MsgErrAppMultiStart = value; }
        }

        /// <summary>
        /// Ends with CRLF, so appending MsgWarConstCompany directly puts that bulleted item on its
        /// own line under the closing question.
        /// </summary>
        public static string MsgWarSystemSetting
        {
            get { return m_MsgWarSystemSetting; }
            set { m_MsgWarSystemSetting = value; }
        }

        /// <summary>
        /// Bullet item with no trailing newline. When two items follow the heading, the caller must
        /// separate them.
        /// </summary>
        public static string MsgWarConstCompany
        {
            get { return m_MsgWarConstCompany; }
            set { m_MsgWarConstCompany = value; }
        }

        /// <summary>
        /// Second bullet item for the exit check, also without a trailing newline.
        /// </summary>
        public static string MsgWarCreateCompany
        {
            get { return m_MsgWarCreateCompany; }
            set { m_MsgWarCreateCompany = value; }
        }

        /// <summary>
        /// Third bullet item for the exit check.
        /// </summary>
        public static string MsgWarCallCompany
        {
            get { return m_MsgWarCallCompany; }
            set { m_MsgWarCallCompany = value; }
        }

        /// <summary>
        /// Just the word for terminal number. The Health and Route texts begin with a particle, so
        /// they read as the tail of a sentence whose head is this word plus a number.
        /// </summary>
        public static string MsgErrOverWatchTerm
        {
            get { return m_MsgErrOverWatchTerm; }
            set { m_MsgErrOverWatchTerm = value; }
        }

        /// <summary>
        /// Tail fragment reporting a fault found by the health check.
        /// </summary>
        public static string MsgErrOverWatchDetectHealth
        {
            get { return m_MsgErrOverWatchDetectHealth; }
            set { m_MsgErrOverWatchDetectHealth = value; }
        }

        /// <summary>
        /// Tail fragment reporting a fault found by the route check.
        /// </summary>
        public static string MsgErrOverWatchDetectRoute
        {
            get { return m_MsgErrOverWatchDetectRoute; }
            set { m_MsgErrOverWatchDetectRoute = value; }
        }

        /// <summary>
        /// Says a sound file with the same name is already set.
        /// </summary>
        public static string MsgWarUserSoundSelect
        {
            get { return m_MsgWarUserSoundSelect; }
            set { m_MsgWarUserSoundSelect = value; }
        }

        /// <summary>
        /// Asks whether to save the content currently being edited.
        /// </summary>
        public static string MsgEdit
        {
            get { return m_MsgEdit; }
            set { m_MsgEdit = value; }
        }

        /// <summary>
        /// Generic communicating status that does not name what is being sent.
        /// </summary>
        public static string MsgTrans
        {
            get { return m_MsgTrans; }
            set { m_MsgTrans = value; }
        }

        /// <summary>
        /// Progress text for reflecting the time on terminals.
        /// </summary>
        public static string MsgTransDateReflec
        {
            get { return m_MsgTransDateReflec; }
            set { m_MsgTransDateReflec = value; }
        }

        /// <summary>
        /// Progress text for searching for network cameras.
        /// </summary>
        public static string MsgTransNetworkCameraSearch
        {
            get { return m_MsgTransNetworkCameraSearch; }
            set { m_MsgTransNetworkCameraSearch = value; }
        }

        /// <summary>
        /// Progress text for fetching camera events.
        /// </summary>
        public static string MsgTransNetworkCameraEvent
        {
            get { return m_MsgTransNetworkCameraEvent; }
            set { m_MsgTransNetworkCameraEvent = value; }
        }

        /// <summary>
        /// Progress text for fetching the video format.
        /// </summary>
        public static string MsgTransGetVideoType
        {
            get { return m_MsgTransGetVideoType; }
            set { m_MsgTransGetVideoType = value; }
        }

        /// <summary>
        /// Progress text for the firmware update.
        /// </summary>
        public static string MsgTransFirmwareVerUp
        {
            get { return m_MsgTransFirmwareVerUp; }
            set { m_MsgTransFirmwareVerUp = value; }
        }

        /// <summary>
        /// Progress text for the settings-file download.
        /// </summary>
        public static string MsgTransSettingFileDownload
        {
            get { return m_MsgTransSettingFileDownload; }
            set { m_MsgTransSettingFileDownload = value; }
        }

        /// <summary>
        /// Progress text for the settings-file upload.
        /// </summary>
        public static string MsgTransSettingFileUpload
        {
            get { return m_MsgTransSettingFileUpload; }
            set { m_MsgTransSettingFileUpload = value; }
        }

        /// <summary>
        /// Uses a shorter ending than MsgTransAssociationExec. The text is the progress notice for
        /// releasing association.
        /// </summary>
        public static string MsgTransAssociationRelease
        {
            get { return m_MsgTransAssociationRelease; }
            set { m_MsgTransAssociationRelease = value; }
        }

        /// <summary>
        /// Progress text for running association.
        /// </summary>
        public static string MsgTransAssociationExec
        {
            get { return m_MsgTransAssociationExec; }
            set { m_MsgTransAssociationExec = value; }
        }

        /// <summary>
        /// Progress text for searching for terminals.
        /// </summary>
        public static string MsgTransTerminalSearch
        {
            get { return m_MsgTransTerminalSearch; }
            set { m_MsgTransTerminalSearch = value; }
        }

        /// <summary>
        /// Progress text for initializing terminals.
        /// </summary>
        public static string MsgTransTerminalFormat
        {
            get { return m_MsgTransTerminalFormat; }
            set { m_MsgTransTerminalFormat = value; }
        }

        /// <summary>
        /// Progress text for the SIF upload.
        /// </summary>
        public static string MsgTransSIFUpload
        {
            get { return m_MsgTransSIFUpload; }
            set { m_MsgTransSIFUpload = value; }
        }

        /// <summary>
        /// Progress text for the SIF download.
        /// </summary>
        public static string MsgTransSIFDownload
        {
            get { return m_MsgTransSIFDownload; }
            set { m_MsgTransSIFDownload = value; }
        }

        /// <summary>
        /// Failure result for the terminal search.
        /// </summary>
        public static string MsgErrTransResultTerminalSearch
        {
            get { return m_MsgErrTransResultTerminalSearch; }
            set { m_MsgErrTransResultTerminalSearch = value; }
        }

        /// <summary>
        /// Failure result for initialization, separate from MsgCompTermFormat.
        /// </summary>
        public static string MsgErrTransResultTerminalFormat
        {
            get { return m_MsgErrTransResultTerminalFormat; }
            set { m_MsgErrTransResultTerminalFormat = value; }
        }

        /// <summary>
        /// The word Time is doubled in the name. The text reports that reflecting the time failed.
        /// </summary>
        public static string MsgErrTransResultTimeTimeReflection
        {
            get { return m_MsgErrTransResultTimeTimeReflection; }
            set { m_MsgErrTransResultTimeTimeReflection = value; }
        }

        /// <summary>
        /// Failure result for fetching camera events.
        /// </summary>
        public static string MsgErrTransResultNWCamEvent
        {
            get { return m_MsgErrTransResultNWCamEvent; }
            set { m_MsgErrTransResultNWCamEvent = value; }
        }

        /// <summary>
        /// Failure result for association, identical in text to m_MsgErrAssocFail.
        /// </summary>
        public static string MsgErrTransResultAssociation
        {
            get { return m_MsgErrTransResultAssociation; }
            set { m_MsgErrTransResultAssociation = value; }
        }

        /// <summary>
        /// Completion text for restoring settings files.
        /// </summary>
        public static string MsgCompSystemRestore
        {
            get { return m_MsgCompSystemRestore; }
            set { m_MsgCompSystemRestore = value; }
        }

        /// <summary>
        /// Yes/no confirmation before restoring settings files.
        /// </summary>
        public static string MsgConfSystemRestore
        {
            get { return m_MsgConfSystemRestore; }
            set { m_MsgConfSystemRestore = value; }
        }

        /// <summary>
        /// Holds a CRLF and serves as the heading for the MsgInconItem_ bullet items, which a
        /// caller lists beneath it.
        /// </summary>
        public static string MsgWarSystemRestoreInconsistency
        {
            get { return m_MsgWarSystemRestoreInconsistency; }
            set { m_MsgWarSystemRestoreInconsistency = value; }
        }

        /// <summary>
        /// Identical text to m_MsgErrNewSysNameNoGood.
        /// </summary>
        public static string MsgWarSystemRestoreSysName
        {
            get { return m_MsgWarSystemRestoreSysName; }
            set { m_MsgWarSystemRestoreSysName = value; }
        }

        /// <summary>
        /// Says no terminal was chosen for restoring.
        /// </summary>
        public static string MsgWarSystemRestoreNoSelect
        {
            get { return m_MsgWarSystemRestoreNoSelect; }
            set { m_MsgWarSystemRestoreNoSelect = value; }
        }

        /// <summary>
        /// Repeats the 500-terminal limit found in m_MsgErrNewSysCnt.
        /// </summary>
        public static string MsgWarSystemRestoreCnt
        {
            get { return m_MsgWarSystemRestoreCnt; }
            set { m_MsgWarSystemRestoreCnt = value; }
        }

        /// <summary>
        /// Says some terminals lack an administrator ID or password.
        /// </summary>
        public static string MsgWarSystemRestoreNoIDPW
        {
            get { return m_MsgWarSystemRestoreNoIDPW; }
            set { m_MsgWarSystemRestoreNoIDPW = value; }
        }

        /// <summary>
        /// Reports an input error in the administrator ID or password.
        /// </summary>
        public static string MsgWarSystemRestoreErrIDPW
        {
            get { return m_MsgWarSystemRestoreErrIDPW; }
            set { m_MsgWarSystemRestoreErrIDPW = value; }
        }

        /// <summary>
        /// Says restoring is refused because the chosen terminals share a terminal number.
        /// </summary>
        public static string MsgWarSystemRestoreOverlapTermNum
        {
            get { return m_MsgWarSystemRestoreOverlapTermNum; }
            set { m_MsgWarSystemRestoreOverlapTermNum = value; }
        }

        /// <summary>
        /// Says a terminal with no terminal number cannot be restored.
        /// </summary>
        public static string MsgWarSystemRestoreNullTermNum
        {
            get { return m_MsgWarSystemRestoreNullTermNum; }
            set { m_MsgWarSystemRestoreNullTermNum = value; }
        }

        /// <summary>
        /// Progress text shown while restoring.
        /// </summary>
        public static string MsgExecSystemRestore
        {
            get { return m_MsgExecSystemRestore; }
            set { m_MsgExecSystemRestore = value; }
        }

        /// <summary>
        /// Failure text for restoring.
        /// </summary>
        public static string MsgWarSystemRestoreFail
        {
            get { return m_MsgWarSystemRestoreFail; }
            set { m_MsgWarSystemRestoreFail = value; }
        }

        /// <summary>
        /// Text about cancelling the restore.
        /// </summary>
        public static string MsgExecSystemRestoreCle
        {
            get { return m_MsgExecSystemRestoreCle; }
            set { m_MsgExecSystemRestoreCle = value; }
        }

        /// <summary>
        /// Bullet item for installation locations, shown under the inconsistency heading.
        /// </summary>
        public static string MsgInconItem_Location
        {
            get { return m_MsgInconItem_Location; }
            set { m_MsgInconItem_Location = value; }
        }

        /// <summary>
        /// Bullet item for the installation-location list, distinct from MsgInconItem_Location.
        /// </summary>
        public static string MsgInconItem_SILocation
        {
            get { return m_MsgInconItem_SILocation; }
            set { m_MsgInconItem_SILocation = value; }
        }

        /// <summary>
        /// Bullet item for the address book.
        /// </summary>
        public static string MsgInconItem_AddressBook
        {
            get { return m_MsgInconItem_AddressBook; }
            set { m_MsgInconItem_AddressBook = value; }
        }

        /// <summary>
        /// Bullet item for call tones assigned by operation on the unit.
        /// </summary>
        public static string MsgInconItem_CallTone
        {
            get { return m_MsgInconItem_CallTone; }
            set { m_MsgInconItem_CallTone = value; }
        }

        /// <summary>
        /// Bullet item for all-station paging.
        /// </summary>
        public static string MsgInconItem_AllPaging
        {
            get { return m_MsgInconItem_AllPaging; }
            set { m_MsgInconItem_AllPaging = value; }
        }

        /// <summary>
        /// Bullet item for the settings used when unlocking.
        /// </summary>
        public static string MsgInconItem_Unlock
        {
            get { return m_MsgInconItem_Unlock; }
            set { m_MsgInconItem_Unlock = value; }
        }

        /// <summary>
        /// Bullet item for call tones assigned by contact input.
        /// </summary>
        public static string MsgInconItem_ContactCall
        {
            get { return m_MsgInconItem_ContactCall; }
            set { m_MsgInconItem_ContactCall = value; }
        }

        /// <summary>
        /// Bullet item for the unicast group layout.
        /// </summary>
        public static string MsgInconItem_UniSetCallGroup
        {
            get { return m_MsgInconItem_UniSetCallGroup; }
            set { m_MsgInconItem_UniSetCallGroup = value; }
        }

        /// <summary>
        /// Bullet item for the multicast group layout.
        /// </summary>
        public static string MsgInconItem_MultiSetCallGroup
        {
            get { return m_MsgInconItem_MultiSetCallGroup; }
            set { m_MsgInconItem_MultiSetCallGroup = value; }
        }

        /// <summary>
        /// Despite the name, the text is the bullet item for the network camera list.
        /// </summary>
        public static string MsgInconItem_OtherProductBook
        {
            get { return m_MsgInconItem_OtherProductBook; }
            set { m_MsgInconItem_OtherProductBook = value; }
        }

        /// <summary>
        /// Bullet item for the camera video-receive profile.
        /// </summary>
        public static string MsgInconItem_NWCameraVideoSet
        {
            get { return m_MsgInconItem_NWCameraVideoSet; }
            set { m_MsgInconItem_NWCameraVideoSet = value; }
        }

        /// <summary>
        /// Bullet item for event registration.
        /// </summary>
        public static string MsgInconItem_NWCamera_Report
        {
            get { return m_MsgInconItem_NWCamera_Report; }
            set { m_MsgInconItem_NWCamera_Report = value; }
        }

        /// <summary>
        /// Bullet item for editing the call destination of the call button.
        /// </summary>
        public static string MsgInconItem_DpCallDst
        {
            get { return m_MsgInconItem_DpCallDst; }
            set { m_MsgInconItem_DpCallDst = value; }
        }

        /// <summary>
        /// Bullet item for the door-phone call setting, the last of the MsgInconItem_ entries.
        /// </summary>
        public static string MsgInconItem_DpContactGroup
        {
            get { return m_MsgInconItem_DpContactGroup; }
            set { m_MsgInconItem_DpContactGroup = value; }
        }
        #endregion
    }
}
