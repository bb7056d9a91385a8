/*
 * Holds the data for one tree-menu entry: a key, display text, a LEVEL0 string, an integer level
 * and a copy flag. All of these are plain properties over fields and are not checked.
 */
namespace BraveBex.ConfigFiles
{
	//**********************************************************************
	/// <summary>
	/// ツリーメニュー情報クラス
	/// </summary>
	//***********************************************************************
	public class TreeMenuData
	{
		#region フィールド

		private string m_KeyName		= string.Empty;
		private string m_NodeText		= string.Empty;
		private string m_LEVEL0			= string.Empty;
		/// <summary>
		/// Starts at 0, and CanCopy starts false. Any int is accepted, including negative values.
		/// </summary>
		private int m_NodeLevel;
		private bool m_CanCopy;

		#endregion

		#region プロパティ

		public int NodeLevel
		{
			get{ return m_NodeLevel; }
			set{ m_NodeLevel = value; }
		}
		public string KeyName
		{
			get{ return m_KeyName; }
			set{ m_KeyName = value; }
		}
		public string NodeText
		{
			get{ return m_NodeText; }
			set{ m_NodeText = value; }
		}
		public string LEVEL0
		{
			get{ return m_LEVEL0; }
			set{ m_LEVEL0 = value; }
		}
		public bool CanCopy
		{
			get { return m_CanCopy; }
			set { m_CanCopy = value; }
		}
		#endregion
	}
}
