/*
 * Moves setting and sound files between this PC and a terminal over SFTP, after first asking for
 * access through a TCP exchange handled by NetworkCommon. Each public transfer sends a request
 * built from the terminal number and reads the reply. The first reply field decides the outcome:
 * "01" or "02" stops the transfer, and "13" on a successful exchange lets it go ahead. On "13",
 * reply fields 1 and 2 are Base64-decoded into strUser and strPw, which UploadFile, UploadFiles
 * and DownloadFile then use to open a new SFTP session on port 22 at HostName. HostName must
 * therefore be set, and the credentials obtained, before any transfer. Transfers on one instance
 * are serialised through m_LockObject.
 */
using System;
using System.IO;
using BraveBex.Commons;
using BraveBex.ConfigFiles;
using Tamir.SharpSsh;
using Tamir.SharpSsh.jsch;

namespace BraveBex.Transmissions {
	/// <summary>
	/// FTP共通通信クラス
	/// </summary>
	public class FTPCommon {

		#region 定数定義

		private const int STREAM_BUFFER_SIZE = 1024;
		#endregion

		#region メンバ変数

		/// <summary>
		/// Serialises the SFTP sessions of one instance, because they all share the same host and
		/// the same credential fields.
		/// </summary>
		private object m_LockObject = new object();
		private Uri m_UriHost;
		private NetworkCommon m_NwCommon;
		/// <summary>
		/// Filled from a "13" reply and read by every SFTP call. A call made before any "13" reply
		/// connects with empty strings.
		/// </summary>
		private string strUser = string.Empty;
		private string strPw = string.Empty;
		#endregion

		#region プロパティ

		/// <summary>
		/// FTPサーバホスト情報を取得or設定する
		/// </summary>
		public string HostName {
			// Reading this before HostName has been set dereferences a null m_UriHost.
			get {
				return m_UriHost.Host;
			}
			set {
				UriBuilder building = new UriBuilder(Uri.UriSchemeFtp, value);
				m_UriHost = building.Uri;
			}
		}

		#endregion

		#region コンストラクタ

		/// <summary>
		/// 内部変数初期化
		/// </summary>
		public FTPCommon() {
			try {
				// If construction fails, the error is shown and m_NwCommon stays null, so any
				// later request on this instance fails.
				m_NwCommon = new NetworkCommon();
			} catch (Exception e) {
				SSCommon.MessageError(e);
			}
		}

		#endregion コンストラクタ

		#region クローズ処理

		/// <summary>
		/// 内部変数の開放
		/// </summary>
		public void close() {
			// After this call, methods that build a request fail. UploadSettingFileFTP catches
			// that failure and returns false, while the download methods rethrow it.
			m_NwCommon = null;
		}
		#endregion

		#region アップロード(ファイル→間接ポータ)

		/// <summary>
		/// スーパーマネギ設定ファイルをUploadする
		/// </summary>
		/// <param name="strLocalPath"></param>
		/// <param name="strFileName"></param>
		/// <param name="tstrTerNum"></param>
		/// <returns></returns>
		public bool UploadSettingFileFTP(string strLocalPath, string strFileName, string tstrTerNum) {

			//戻り値用
			bool blnRet = false;
			//送信要求送信メッセージ送信用
			byte[] bytSndMsg = new byte[0];

			try {
				SSCommon.WriteLog("FTPcommon::UploadSettingFileFTP::Start");

				bytSndMsg = m_NwCommon.CreateFtpGetMsg(tstrTerNum);
				string[] strRcvMsg = new string[0];
				// Up to three attempts. A reply code other than "01", "02" or "13" moves on to the
				// next attempt, as does a "13" whose exchange reported failure.
				for (int i = 0; i < 3; i++) {
					bool isRcvStatus = m_NwCommon.IsSendRecieveTcpMsg(HostName, bytSndMsg, TransConst.MessageType.FtpGet, ref strRcvMsg);
					if (strRcvMsg.Length > 0) {
						// "01" or "02" ends the upload at once with false, and no further attempts
						// are made.
						if (strRcvMsg[0].Equals("02") || strRcvMsg[0].Equals("01")) {
							SSCommon.WriteLog("FTPcommon::UploadSettingFileFTP::ERROR::[" + strRcvMsg[0] + "]");
							return blnRet;
						} else if (isRcvStatus && strRcvMsg[0].Equals("13")) {
							//ファイルパス生成
							string filepath = strLocalPath + "\\" + strFileName;
							//テンポラリ読み込み
							if (File.Exists(filepath)) {
								// The credentials are set only after the local file is confirmed
								// to exist, so a missing file leaves the earlier values in place.
								strUser = SSCommon.Base64Decode(strRcvMsg[1]);
								strPw = SSCommon.Base64Decode(strRcvMsg[2]);
								blnRet = UploadFile(strFileName, filepath);
							} else {
								//エラーのためここで終了
								return blnRet;
							}
							break;
						} else {
							continue;
						}
					}
					// Reached only when the reply array is empty; the other branches return, break
					// or continue before this line.
					blnRet = false;
				}


			} catch (Exception e) {
				// Exceptions are logged rather than thrown, so the caller receives false, or true
				// if UploadFile had already succeeded.
				SSCommon.WriteLog("Exctpeion::FTPCommon::UploadSettingFileFtp" + e);
			}
			SSCommon.WriteLog("FTPcommon::UploadSettingFileFTP::End");
			return blnRet;
		}

		/// <summary>
		/// サウンドファイルをUploadする(Log2Reを使用しない)
		/// </summary>
		/// <param name="strLocalPath"></param>
		/// <param name="strFileName"></param>
		/// <param name="tstrTerNum"></param>
		/// <returns></returns>
		public bool UploadSoundFileFTP(string strLocalPath, string[] strFileName, string tstrTerNum) {

			//戻り値用
			bool blnRet = false;

			try {
				//ファイルパス生成
				string[] filepaths = new string[strFileName.Length];
				for (int i = 0; i < strFileName.Length; i++) {
					filepaths[i] = strLocalPath + "\\" + strFileName[i];
				}
				
				// No access request is sent here, so the upload uses whatever credentials an
				// earlier call on this instance stored.
				blnRet = UploadFiles(strFileName, filepaths);
			} catch (Exception) {
			}

			return blnRet;
		}

		#endregion アップロード

		#region ダウンロード(間接ポータ→ファイル)

		/// <summary>
		/// スーパーネギ設定ファイルをDownloadする
		/// </summary>
		/// <param name="tstrFileName"></param>
		/// <param name="tstrTerNum"></param>
		/// <returns></returns>
		public bool DownloadSettingFileFTP(string tstrFileName, string tstrTerNum,TransConst.MessageType FileType) {
			// Null input ID and password select the normal load path and the default request.
			return DownloadSettingFileFTP(tstrFileName, tstrTerNum, FileType, null, null, null,null);

		}

		//ダウンロード(間接ポータ→ファイル)
		public bool DownloadSettingFileFTP(string tstrFileName, string tstrTerNum, TransConst.MessageType FileType,string strTrans,string strInputID,string strInputPW, string strSystemPath) {
			//戻り値用
			bool blnRet = false;
			//送信要求送信メッセージ送信用
			byte[] bytSndMsg = new byte[0];
			//ローカル
			string filepath = string.Empty;
			filepath = SSCommon.m_LoadSystemDirectry;
			filepath += "\\temp";//一時保存場所
			// The local target depends on the request type: a camera list goes to
			// temp\nvt_list.txt, and any other type goes to temp\TemplateSettingFile.txt. That
			// file sits under the load directory for a normal load, or under strSystemPath when
			// both an ID and a password are given.
			if (FileType.Equals(TransConst.MessageType.NetworkCameraGet)) {//ネットワークカメラ取得用
				filepath += "\\nvt_list.txt";//一時保存場所
			}// 入力IDと入力PWがNullの場合は、通常ロード(スーパーマネギ起動時のロード)
			else if (string.IsNullOrEmpty(strInputID) || string.IsNullOrEmpty(strInputPW)) {
				filepath += "\\TemplateSettingFile.txt";//一時保存場所
			} else {//入力IDと入力PWがNullではない場合は、バックアップファイル ロード(スーパーマネギに登録されている設定変更ファイルのロード)
				filepath = strSystemPath;
				filepath += "\\temp";//一時保存場所
				filepath += "\\TemplateSettingFile.txt";//一時保存場所
			}

			// The remote name is always placed under the terminal's fixed supportsoft directory.
			tstrFileName = "/home/root/valbeto/tmp/supportsoft/" + tstrFileName;

			try {
				
				
				//入力IDがnullの場合、もしくは入力PWがnullの場合は、通常ロード
				if (string.IsNullOrEmpty(strInputID) || string.IsNullOrEmpty(strInputPW)) {
					//送受信メッセージ生成(通常ロード)
					bytSndMsg = m_NwCommon.CreateFtpGetMsg(tstrTerNum);
				} else {//通常ロード以外(スーパーマネギに登録されている設定変更ファイルのロード)
					//送受信メッセージ生成(設定変更ファイルロード)
					bytSndMsg = m_NwCommon.CreateFtpGetMsg(tstrTerNum,strInputID,strInputPW);
				}

				bool ret = false;
				string[] strRcvMsg = new string[0];
				for (int i = 0; i < 3; i++) {
					// A cancel request makes the method return true without downloading anything.
					if (SSCommon.isProcessCancel) {
						return true;
					}
					// strTrans is passed on to the exchange only when it is non-empty.
					if (string.IsNullOrEmpty(strTrans)) {
						ret = m_NwCommon.IsSendRecieveTcpMsg(HostName, bytSndMsg, TransConst.MessageType.FtpGet, ref strRcvMsg);
					} else {
						ret = m_NwCommon.IsSendRecieveTcpMsg(HostName, bytSndMsg, TransConst.MessageType.FtpGet, ref strRcvMsg, strTrans);
					}
					if (strRcvMsg.Length > 0) {
						if (strRcvMsg[0].Equals("02") || strRcvMsg[0].Equals("01")) {
							return blnRet;
						} else if (ret && strRcvMsg[0].Equals("13")) {
							ret = true;
							break;
						} else {
							ret = false;
							continue;
						}
					}
					ret = false;
				}

				// After three attempts without a "13" on a successful exchange, the result is
				// false.
				if (!ret) {
					return blnRet;
				}

				//ユーザ、パスワードをデコードして設定する
				strUser = SSCommon.Base64Decode(strRcvMsg[1]);
				strPw = SSCommon.Base64Decode(strRcvMsg[2]);
				if (SSCommon.isProcessCancel) {
					return true;
				}
				// The setting file is downloaded before its content is parsed for sound file
				// names, which the branch below depends on.
				blnRet = DownloadFile(tstrFileName, filepath);

				//設定ファイルをダウンロードした後に、サウンドファイルのダウンロード処理を実行する
				if (blnRet && !FileType.Equals(TransConst.MessageType.NetworkCameraGet)) {
					//入力IDがnullの場合、もしくは入力PWがnullの場合は、通常ロード
					if (string.IsNullOrEmpty(strInputID) || string.IsNullOrEmpty(strInputPW)) {
						// This result replaces the setting file result. The sound pass runs only
						// after the setting file download succeeded.
						blnRet = DownLoadSoundFilesForSetting(filepath, SSCommon.m_LoadSystemDirectry, tstrTerNum);
					} else {//通常ロード以外(スーパーマネギに登録されている設定変更ファイルのロード)
						// In restore mode the sound files go to strSystemPath\Sound\<terminal
						// number>, not to the temp folder.
						blnRet = DownLoadSoundFilesForRestore(filepath, strSystemPath, tstrTerNum);
					}
				}

			} catch (Exception e) {
				throw e;
			}

			return blnRet;
		}
		
		/// <summary>
		/// Get設定ファイル情報からサウンドファイルを取得する(設定変更ファイルのロード処理)
		/// </summary>
		/// <param name="settingFilePath">設定ファイルのパス</param>
		/// <param name="systemFolder">システムフォルダ</param>
		/// <param name="terNum">端末番号</param>
		/// <returns></returns>
		private bool DownLoadSoundFilesForRestore(string settingFilePath, string systemFolder, string terNum) {

			bool ret = true;
			//設定ファイルの読み込み
			TerminalDataList terListItems = new TerminalDataList();
			// The list is cleared and then filled from the setting file just downloaded; its
			// UserSounds entries name the sound files.
			SSCommon.ClearTerDataList(ref terListItems);
			SSCommon.IsSettingDataRead(settingFilePath, ref terListItems);
			bool failureDownloadFlg = false;
			//サウンドファイル格納用ディレクトリのパス
			string soundSaveFilePath = systemFolder + "\\Sound\\" + terNum;
			
			//端末上のサウンドファイル名とフルパスを求める
			foreach (int key in terListItems.UserSounds.Keys) {
				// Only entries with more than three items are used, and item 2 holds the file
				// name. Shorter entries are skipped without any error.
				if (terListItems.UserSounds[key].Count > 3) {
					string fileName = terListItems.UserSounds[key][2].ToString();
					//サウンドファイルのパス
					string remortPath = "/usr/apl/sound/user/" + fileName;
					//ローカルパス(スーパーマネギインストールフォルダ内)
					string localPath = soundSaveFilePath + @"\" + fileName;
					// A file name that would resolve outside the terminal's sound folder stops the
					// loop and counts as a failure.
					if (!IsPathInFolder(soundSaveFilePath, localPath)) {
						failureDownloadFlg = true;
						break;
					}
					if (!DownloadFile(remortPath, localPath)) {
						failureDownloadFlg = true;
						break;
					}
				}
			}
			//ダウンロードに失敗した場合は、端末IDのディレクトリごと削除
			if (failureDownloadFlg) {
				// On failure the whole terminal folder is deleted, including files that were
				// already there before this call.
				if (System.IO.Directory.Exists(soundSaveFilePath)) {
					System.IO.Directory.Delete(soundSaveFilePath, true);
				}
				ret = false;
			}
			return ret;
		}
		
		/// <summary>
		/// Get設定ファイルからサウンドファイルを取得する(設定変更ファイルのロード、スーパーマネギのロード処理は除く)
		/// </summary>
		/// <returns></returns>
		private bool DownLoadSoundFilesForSetting(string settingFilePath, string systemFolder , string terNum) {

			// Stays true when there are no usable sound entries, so a setting file without sounds
			// still counts as a success.
			bool ret = true;
			//設定ファイルの読み込み
			TerminalDataList terListItems = new TerminalDataList();
			SSCommon.ClearTerDataList(ref terListItems);
			SSCommon.IsSettingDataRead(settingFilePath, ref terListItems);

			//サウンドファイル格納用ディレクトリのパス
			//設定を取得した際にsound/tmpの中をクリアしているので、クリアされてもいいように専用の領域temp内に保存
			string soundSaveFilePath = systemFolder + "\\temp";
			//サウンドファイル用のリスト
			System.Collections.Generic.List<string> localPathList = new System.Collections.Generic.List<string>();
			//端末上のサウンドファイル名とフルパスを求める
			foreach (int key in terListItems.UserSounds.Keys) {
				if (terListItems.UserSounds[key].Count > 3) {
					string fileName = terListItems.UserSounds[key][2].ToString();
					//サウンドファイルのパス
					string remortPath = "/usr/apl/sound/user/" + fileName;
					//ローカルパス(スーパーマネギインストールフォルダ内)
					string localPath = soundSaveFilePath + @"\" + fileName;
					if (!IsPathInFolder(soundSaveFilePath, localPath)) {
						ret = false;
						break;
					}
					//サウンドファイルをダウンロードする
					if (!DownloadFile(remortPath, localPath)) {
						ret = false;
						break;
					} else {
						// Records each file that downloaded successfully, so that a later failure
						// can remove exactly those files.
						localPathList.Add(localPath);
					}
				}
			}
			//失敗した場合は、ダウンロードしたサウンドファイルを削除
			if (!ret) {
				foreach (string val in localPathList) {
					// Only the files downloaded by this call are deleted; anything already in temp
					// is left alone.
					File.Delete(val);
				}
			}
			return ret;
		}

		/// <summary>
		/// パスが指定フォルダ配下にあるかを判定する
		/// </summary>
		/// <param name="folder">フォルダ</param>
		/// <param name="path">判定するパス</param>
		/// <returns></returns>
		private static bool IsPathInFolder(string folder, string path) {
			try {
				// The trailing separator stops sibling folders from matching. With folder
				// C:\Sys\temp, the path C:\Sys\temp2\a.wav fails, and so does
				// C:\Sys\temp\..\a.wav, which resolves to C:\Sys\a.wav.
				string baseFull = Path.GetFullPath(folder).TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
				string full = Path.GetFullPath(path);
				// The comparison ignores case, following Windows path rules.
				return full.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
			} catch (Exception) {
				// A path that GetFullPath rejects is treated as being outside the folder.
				return false;
			}
		}

		#endregion ダウンロード

		#region アップロード(ファイル→間接ポータ)(スーパーネギ設定ファイル)

		/// <summary>
		/// スーパーマネギ設定ファイルをUploadする(故障端末変更)
		/// </summary>
		/// <param name="strLocalPath"></param>
		/// <param name="strFileName"></param>
		/// <param name="tstrTerNum"></param>
		/// <returns></returns>
		public bool UploadSettingFileFTPForFailureChange(string strLocalPath, string strFileName, string tstrTerNum) {

			//戻り値用
			bool blnRet = false;
			//送信要求送信メッセージ送信用
			byte[] bytSndMsg = new byte[0];
			//ストップウォッチ
			System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
			//ストップウォッチ設定時間
			int nTime = Convert.ToInt32(MainDataList.SupportData.FailuerTerminalChangeWaitTime) * 1000;

			// nTime is the configured wait in seconds times 1000, so 30 gives 30000 ms. It is
			// computed before this try, so a value that Convert.ToInt32 rejects reaches the caller
			// instead of being logged.
			try {
				SSCommon.WriteLog("FTPcommon::UploadSettingFileFTPForFailureChange::Start");

				sw.Start();
				bytSndMsg = m_NwCommon.CreateFtpGetMsg(tstrTerNum);
				string[] strRcvMsg = new string[0];
				// Unlike the three-attempt loops, this one retries until the wait time has passed.
				// It always runs at least once, even when nTime is 0.
				do {
					// The exchange is sent with the FailureTerminalChange message type, not
					// FtpGet.
					bool isRcvStatus = m_NwCommon.IsSendRecieveTcpMsg(HostName, bytSndMsg, TransConst.MessageType.FailureTerminalChange, ref strRcvMsg);
					if (strRcvMsg.Length > 0) {
						if (strRcvMsg[0].Equals("02") || strRcvMsg[0].Equals("01")) {
							SSCommon.WriteLog("FTPcommon::UploadSettingFileFTPForFailureChange::ERROR::[" + strRcvMsg[0] + "]");
							return blnRet;
						} else if (isRcvStatus && strRcvMsg[0].Equals("13")) {
							//ファイルパス生成
							string filepath = strLocalPath + "\\" + strFileName;
							//テンポラリ読み込み
							if (File.Exists(filepath)) {
								strUser = SSCommon.Base64Decode(strRcvMsg[1]);
								strPw = SSCommon.Base64Decode(strRcvMsg[2]);
								blnRet = UploadFile(strFileName, filepath);
							} else {
								//エラーのためここで終了
								return blnRet;
							}
							break;
						} else {
							// Other reply codes retry at once, with no delay between exchanges.
							continue;
						}
					}
					blnRet = false;
				} while (sw.ElapsedMilliseconds < nTime);
			} catch (Exception e) {
				SSCommon.WriteLog("FTPcommon::UploadSettingFileFTPForFailureChange::Exception::" + e);
			}
			SSCommon.WriteLog("FTPcommon::UploadSettingFileFTPForFailureChange::End");
			return blnRet;
		}

		/// <summary>
		/// スーパーネギ設定ファイルをDownloadする
		/// </summary>
		/// <param name="tstrFileName"></param>
		/// <param name="tstrTerNum"></param>
		/// <returns></returns>
		public bool DownloadSIFFTP(string tstrFileName, string tlocalFilePath, string tstrTerNum) {
			//戻り値用
			bool blnRet = false;
			//送信要求送信メッセージ送信用
			byte[] bytSndMsg = new byte[0];
			//ローカル
			string filepath = tlocalFilePath;
			// The local path is used exactly as given, with no temp folder added.
			tstrFileName = "/home/root/valbeto/tmp/supportsoft/" + tstrFileName ;

			try {
				//送受信メッセージ生成
				bytSndMsg = m_NwCommon.CreateFtpGetMsg(tstrTerNum);
				string strOtherTran = string.Empty;
				bool isRcvStatus = false;
				string[] strRcvMsg = new string[0];
				for (int i = 0; i < 3; i++) {
					isRcvStatus = m_NwCommon.IsSendRecieveTcpMsg(HostName, bytSndMsg, TransConst.MessageType.FtpGet, ref strRcvMsg);
					if (strRcvMsg.Length > 0) {
						// Here an error code leaves the loop with false instead of returning
						// directly; the end result is the same.
						if (strRcvMsg[0].Equals("02") || strRcvMsg[0].Equals("01")) {
							blnRet = false;
							break;
						} else if (isRcvStatus && strRcvMsg[0].Equals("13")) {
							//ユーザ、パスワードをデコードして設定する
							strUser = SSCommon.Base64Decode(strRcvMsg[1]);
							strPw = SSCommon.Base64Decode(strRcvMsg[2]);
							blnRet = DownloadFile(tstrFileName, filepath);
							break;
						} else {
							continue;
						}
					}
					blnRet = false;
				}

			} catch (Exception e) {
				throw e;
			}

			return blnRet;
		}


		#endregion アップロード

		#region ファイルトランスファ
		/// <summary>
		/// 設定を対象端末に送信する。(ファイル→端末)
		/// </summary>
		/// <param name="remotePathName">端末側の送信先パス名</param>
		/// <param name="localUploadFilePathName">送信データパス名</param>
		/// <returns>成功/失敗</returns>
		public bool UploadFile(string remotePathName, string localUploadFilePathName) {
			//SSH共用のためロックオブジェクト設定
			lock (m_LockObject) {
				//結果変数初期値
				bool result = false;
				//SFTPオブジェクト生成
				SshTransferProtocolBase sshBase = null;
				// Each call opens and closes its own SFTP session, so no connection is kept
				// between transfers.
				try {
					//SFTPインスタンス生成
					sshBase = new Sftp(HostName, strUser, strPw);
					//SFTPアクセス開始
					sshBase.Connect(22);

					// remotePathName is relative to the terminal's supportsoft directory.
					sshBase.Put(localUploadFilePathName, "/home/root/valbeto/tmp/supportsoft/" + remotePathName);
					//結果を成功に変更
					result = true;
				} catch (Exception ex) {
					// Any connection or transfer error is logged and reported as false.
					SSCommon.WriteLog("Exception::FTPCommon::UploadFile::" + ex);
					//結果を失敗に変更
					result = false;
				} finally {
					//SFTPオブジェクトのClose処理
					if (sshBase != null) {
						sshBase.Close();
					}
				}
				//結果の返却
				return result;
			}
		}

		/// <summary>
		/// remotePathName and localUploadFilePathName are parallel arrays paired by index. With
		/// empty arrays the loop never runs and the result stays false.
		/// </summary>
		public bool UploadFiles(string[] remotePathName, string[] localUploadFilePathName) {
			//結果変数初期値
			bool result = false;
			//SFTPオブジェクト生成
			SshTransferProtocolBase sshBase = null;
			//SSH共用のためロックオブジェクト設定
			lock (m_LockObject) {
				//SFTPオブジェクト生成
				sshBase = null;
				try {
					//SFTPインスタンス生成
					sshBase = new Sftp(HostName, strUser, strPw);
					//SFTPアクセス開始
					sshBase.Connect(22);
					for (int i = 0; i < localUploadFilePathName.Length; i++ ) {
						// A missing local file is skipped but still sets the result to true, so a
						// set made up entirely of missing files reports success.
						if (!File.Exists(localUploadFilePathName[i])) {
							result = true;
							continue;
						}
						// If a later Put throws, the method returns false even though earlier
						// files in the set were already uploaded.
						sshBase.Put(localUploadFilePathName[i], "/home/root/valbeto/tmp/supportsoft/" + remotePathName[i]);
						//結果を成功に変更
						result = true;
					}
				} catch (Exception) {
					//結果を失敗に変更
					result = false;
				} finally {
					//SFTPオブジェクトのClose処理
					if (sshBase != null) {
						sshBase.Close();
					}
				}
			}
			//結果の返却
			return result;
		}

		/// <summary>
		/// 端末から設定をダウンロードする(端末→ファイル)
		/// </summary>
		/// <param name="remotePathName">端末側の送信先パス名</param>
		/// <param name="localUploadFilePathName">PCの受信先パス名</param>
		/// <returns>成功/失敗</returns>
		private bool DownloadFile(string remotePathName, string localUploadFilePathName) {
			//SSH共用のためロックオブジェクト設定
			lock (m_LockObject) {
				//結果変数初期値
				bool result = false;
				//SFTPオブジェクト生成
				SshTransferProtocolBase sshBase = null;
				try {
					//SFTPインスタンス生成
					sshBase = new Sftp(HostName, strUser, strPw);
					//SFTPアクセス開始
					sshBase.Connect(22);

					// remotePathName is an absolute path on the terminal, because callers add the
					// directory themselves.
					sshBase.Get(remotePathName, localUploadFilePathName);
					//結果を成功に変更
					result = true;
				} catch (Exception ex) {
					// Only the exception message is logged, without the method name that the
					// upload log carries.
					SSCommon.WriteLog(ex.Message);
					//結果を失敗に変更
					result = false;
				} finally {
					//SFTPオブジェクトのClose処理
					if (sshBase != null) {
						sshBase.Close();
					}
				}
				//結果の返却
				return result;
			}
		}
		#endregion ファイルトランスファ
	}
}
