using System;
using System.Configuration;

namespace TelreRo.Common
{
	#region "App Settings"

	/// <summary>
	/// The user's settings of the program, kept from one run to the next.
	/// </summary>
	public sealed class AppSettings : ApplicationSettingsBase
	{
		/// <summary>
		/// The synchronized wrapper lets several threads share this single instance. Changes are
		/// kept for the next run only after Save() is called on it.
		/// </summary>
		private static AppSettings defaultInstance = (AppSettings)ApplicationSettingsBase.Synchronized(new AppSettings());

		/// <summary>
		/// Gets the settings of the current user.
		/// </summary>
		public static AppSettings Default
		{
			get{return defaultInstance;}
		}

		/// <summary>
		/// Gets or sets whether the database is opened read only.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool OpenReadOnly
		{
			// Values are stored under the property name, so the key text must match it. Renaming a
			// property loses the values users already saved.
			get{return (bool)this["OpenReadOnly"];}
			set{this["OpenReadOnly"] = value;}
		}

		/// <summary>
		/// Gets or sets the remembered modify password, encrypted.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string ModifyHash
		{
			// Holds the remembered modify password in encrypted form, as text.
			get{return (string)this["ModifyHash"];}
			set{this["ModifyHash"] = value;}
		}

		/// <summary>
		/// Gets or sets whether the modify password is remembered.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool RememberPassword
		{
			get{return (bool)this["RememberPassword"];}
			set{this["RememberPassword"] = value;}
		}

		/// <summary>
		/// Gets or sets the sort of the contacts grid.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string SortExpressionContacts
		{
			get{return (string)this["SortExpressionContacts"];}
			set{this["SortExpressionContacts"] = value;}
		}

		/// <summary>
		/// Gets or sets the sort of the vendors grid.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string SortExpressionVendors
		{
			get{return (string)this["SortExpressionVendors"];}
			set{this["SortExpressionVendors"] = value;}
		}

		/// <summary>
		/// Gets or sets the sort of the parts grid.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string SortExpressionParts
		{
			get{return (string)this["SortExpressionParts"];}
			set{this["SortExpressionParts"] = value;}
		}

		/// <summary>
		/// Gets or sets the sort of the personnel grid.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string SortExpressionPersonnel
		{
			get{return (string)this["SortExpressionPersonnel"];}
			set{this["SortExpressionPersonnel"] = value;}
		}

		/// <summary>
		/// Gets or sets the id of this installation.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string ClientGUID
		{
			get{return (string)this["ClientGUID"];}
			set{this["ClientGUID"] = value;}
		}
	}

	#endregion
}
