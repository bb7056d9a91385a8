/*
 * Holds one set of application settings as plain get/set properties over private fields, with no
 * parsing, validation or change notification. Most values are kept as strings, including ones that
 * read as numbers such as ports, wait times and window size and position. Only WriteLog and
 * MainDispFull are booleans. BroadcastAddress is an auto-property that starts from a shared
 * constant. Every other string starts empty. Callers fill an instance and read it back field by
 * field, and any conversion to numbers happens outside this class.
 */
namespace BraveBex.ConfigFiles
{
	//**********************************************************************
	/// <summary>
	/// 基本設定ファイルデータクラス
	/// </summary>
	//***********************************************************************
	public class SupportSoftData
	{
		#region フィールド

		/// <summary>
		/// Each string field starts as string.Empty, so a getter returns "" rather than null until
		/// it is assigned. The setters copy the value through unchecked, so assigning null makes
		/// the getter return null from then on.
		/// </summary>
		private string m_AdminId		= string.Empty;
		private string m_AdminPass		= string.Empty;
		private string m_LastSessionPath= string.Empty;
		private string m_LastSessionRelativePath = string.Empty;
		/// <summary>
		/// Wait times, port numbers and display size and position are stored as text exactly as
		/// given. A value such as "abc" is accepted here, so a bad value only fails later, wherever
		/// the caller converts it to a number.
		/// </summary>
		private string m_BroadCastWaitTime = string.Empty;
		private string m_UDPPortNumber	 = string.Empty;
		private string m_TCPPortNumber	 = string.Empty;
		private string m_MainDispWidth	 = string.Empty;
		private string m_MainDispHeight  = string.Empty;
		private string m_MainDispX		 = string.Empty;
		private string m_MainDispY		 = string.Empty;
		/// <summary>
		/// Defaults to false until set. It backs the MainDispFull property, whose name differs
		/// slightly from this field's.
		/// </summary>
		private bool m_MainDisFull;
		/// <summary>
		/// These four directory fields are exposed through properties with a Bef prefix, for
		/// example m_SoundDir through BefSoundDirectory, so searching by field name will not find
		/// the property.
		/// </summary>
		private string m_SoundDir		 = string.Empty;
		private string m_SifDir			 = string.Empty;
		private string m_SettingDir      = string.Empty;
		private string m_FirmwareDir	 = string.Empty;
		private string m_IPv6MulticastAddress = string.Empty;
		private bool m_WriteLog;
		private string m_FailuerTerminalChangeWaitTime = string.Empty;
		private string m_FailuerTerminalResendTime     = string.Empty;
		private string m_GetDhcpIpWaitTime             = string.Empty;
		private string m_GetDhcpIpResendTime           = string.Empty;
		private string m_GetWaitRebootTime             = string.Empty;
		private string m_GetWaitInitializationTime     = string.Empty;
		private string m_GetWaitTcpTransmissionTime    = string.Empty;
		/// <summary>
		/// Backs the WaitSettingAssociationExecTime property, whose name has no Get prefix, unlike
		/// the neighbouring wait-time properties.
		/// </summary>
		private string m_GetWaitSettingAssociationExecTime = string.Empty;
		private string m_Language						= string.Empty;

		#endregion

		#region プロパティ

		public string AdminId
		{
			get{ return m_AdminId; }
			set{ m_AdminId = value; }
		}
		public string AdminPass
		{
			get{ return m_AdminPass; }
			set{ m_AdminPass = value; }
		}
		public string LastSessionPath
		{
			get{ return m_LastSessionPath; }
			set{ m_LastSessionPath = value; }
		}
		public string LastSessionRelativePath
		{
			get{ return m_LastSessionRelativePath; }
			set{ m_LastSessionRelativePath = value; }
		}
		public string BroadCastWaitTime
		{
			get{ return m_BroadCastWaitTime; }
			set{ m_BroadCastWaitTime = value; }
		}
		public string MainDispWidth
		{
			get{ return m_MainDispWidth; }
			set{ m_MainDispWidth = value; }
		}
		public string MainDispHeight
		{
			get{ return m_MainDispHeight; }
			set{ m_MainDispHeight = value; }
		}
		public string MainDispX
		{
			get{ return m_MainDispX; }
			set{ m_MainDispX = value; }
		}
		public string MainDispY
		{
			get{ return m_MainDispY; }
			set{ m_MainDispY = value; }
		}
		/// <summary>
		/// Reads and writes m_MainDisFull. Like WriteLog, it is false until set.
		/// </summary>
		public bool MainDispFull
		{
			get{ return m_MainDisFull; }
			set{ m_MainDisFull = value; }
		}
		public string BefSoundDirectory
		{
			get{ return m_SoundDir; }
			set{ m_SoundDir = value; }
		}
		public string BefSifDirectory
		{
			get{ return m_SifDir; }
			set{ m_SifDir = value; }
		}
		public string BefSettingDirectory
		{
			get{ return m_SettingDir; }
			set{ m_SettingDir = value; }
		}
		public string BefFirmwareDirectory
		{
			get{ return m_FirmwareDir; }
			set{ m_FirmwareDir = value; }
		}
		public string TCPPortNumber
		{
			get{ return m_TCPPortNumber; }
			set{ m_TCPPortNumber = value; }
		}
		/// <summary>
		/// Where the IPv4 search and network-setting broadcasts go (BROADCAST_ADDRESS in SupportSoftSetting.XML).
		/// </summary>
		public string BroadcastAddress { get; set; } = BraveBex.Commons.SSConst.BROADCAST_ADDRESS_IPV4;
		public string UDPPortNumber
		{
			get{ return m_UDPPortNumber; }
			set{ m_UDPPortNumber = value; }
		}
		public string IPv6MulticastAddress
		{
			get { return m_IPv6MulticastAddress; }
			set { m_IPv6MulticastAddress = value; }
		}
		public bool WriteLog
		{
			get { return m_WriteLog; }
			set { m_WriteLog = value; }
		}
		public string FailuerTerminalChangeWaitTime
		{
			get { return m_FailuerTerminalChangeWaitTime; }
			set { m_FailuerTerminalChangeWaitTime = value; }
		}
		public string FailuerTerminalResendTime
		{
			get { return m_FailuerTerminalResendTime; }
			set { m_FailuerTerminalResendTime = value; }
		}
		public string GetDhcpIpWaitTime
		{
			get { return m_GetDhcpIpWaitTime; }
			set { m_GetDhcpIpWaitTime         = value; }
		}
		public string GetDhcpIpResendTime
		{
			get { return m_GetDhcpIpResendTime; }
			set { m_GetDhcpIpResendTime         = value; }
		}
		public string GetWaitRebootTime
		{
			get { return m_GetWaitRebootTime; }
			set { m_GetWaitRebootTime         = value; }
		}
		public string GetWaitInitializationTime
		{
			get { return m_GetWaitInitializationTime; }
			set { m_GetWaitInitializationTime         = value; }
		}
		public string GetWaitTcpTransmissionTime
		{
			get { return m_GetWaitTcpTransmissionTime; }
			set { m_GetWaitTcpTransmissionTime         = value; }
		}
		/// <summary>
		/// Named without the Get prefix that its backing field and the other wait-time properties
		/// carry.
		/// </summary>
		public string WaitSettingAssociationExecTime
		{
			get { return m_GetWaitSettingAssociationExecTime; }
			set { m_GetWaitSettingAssociationExecTime =  value; }
		}
		/// <summary>
		/// Stored and returned as given. This class does not check it against any list of values.
		/// </summary>
		public string Language
		{
			get { return m_Language; }
			set { m_Language = value; }
		}

		#endregion
	}
}
