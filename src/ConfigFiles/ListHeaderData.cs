/*
 * Holds one list-header record, a key plus five text slots Code1 to Code5, whose properties store
 * and return values unchanged, with no validation or trimming.
 */
namespace BraveBex.ConfigFiles
{
	//**********************************************************************
	/// <summary>
	/// リストヘッダ見出し情報クラス（ListHeaderCaption_XXX.XML の KEYNAME, ROW1～ROW5）
	/// </summary>
	//***********************************************************************
	public class ListHeaderData
	{
		#region フィールド

		/// <summary>
		/// All six fields start as string.Empty, so an unset code reads as empty rather than null.
		/// A null assigned through a setter is stored as is.
		/// </summary>
		private string m_KeyName	= string.Empty;
		private string m_Code1		= string.Empty;
		private string m_Code2		= string.Empty;
		private string m_Code3		= string.Empty;
		private string m_Code4		= string.Empty;
		private string m_Code5		= string.Empty;

		#endregion

		#region プロパティ

		public string KeyName
		{
			get{ return m_KeyName; }
			set{ m_KeyName = value; }
		}
		public string Code1
		{
			get{ return m_Code1; }
			set{ m_Code1 = value; }
		}
		/// <summary>
		/// 項目グループ名（ROW2）
		/// </summary>
		public string Code2
		{
			get{ return m_Code2; }
			set{ m_Code2 = value; }
		}
		public string Code3
		{
			get{ return m_Code3; }
			set{ m_Code3 = value; }
		}
		public string Code4
		{
			get{ return m_Code4; }
			set{ m_Code4 = value; }
		}
		public string Code5
		{
			get{ return m_Code5; }
			set{ m_Code5 = value; }
		}
		#endregion
	}
}
