/*
 * Holds one device-type record as four strings behind plain get/set properties that store and
 * return values unchanged, with no checks.
 */
namespace BraveBex.ConfigFiles
{
	//**********************************************************************
	/// <summary>
	/// 機器種別情報クラス（DeviceTypeList_XXX.XML の KEYNAME, TYPENAME, SETTINGDATA, ITEMFLAG）
	/// </summary>
	//***********************************************************************
	public class DeviceTypeData
	{
		#region フィールド

		/// <summary>
		/// All four fields start as string.Empty, so reading a property before any assignment
		/// yields an empty string rather than null.
		/// </summary>
		private string m_KeyName		= string.Empty;
		private string m_TypeName		= string.Empty;
		private string m_SettingData	= string.Empty;
		private string m_ItemFlag		= string.Empty;

		#endregion

		#region プロパティ

		/// <summary>
		/// 機種キー（SSConst.VALUE_MACHINE_TYPE_XX）
		/// </summary>
		public string KeyName
		{
			get{ return m_KeyName; }
			set{ m_KeyName = value; }
		}
		/// <summary>
		/// Returns whatever was last assigned, including null, because the setter does not
		/// validate.
		/// </summary>
		public string TypeName
		{
			get{ return m_TypeName; }
			set{ m_TypeName = value; }
		}
		/// <summary>
		/// 設定値（端末の BI_DEVICE_TYPE に保存される値）
		/// </summary>
		public string SettingData
		{
			get{ return m_SettingData; }
			set{ m_SettingData = value; }
		}
		/// <summary>
		/// 項目フラグ（InputStyleList.ItemFlag と比較）
		/// </summary>
		public string ItemFlag
		{
			get{ return m_ItemFlag; }
			set{ m_ItemFlag = value; }
		}
		#endregion
	}
}
