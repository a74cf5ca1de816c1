/*
 * Per-user settings kept through ApplicationSettingsBase; the options dialog shows and saves them,
 * and later startups read them again.
 */
namespace TestDataMaker.Properties
{
	/// <summary>
	/// 次回起動時にも引き継ぐユーザー設定（オプション画面で変更する）
	/// </summary>
	internal sealed class Settings : System.Configuration.ApplicationSettingsBase
	{
		/// <summary>
		/// A single synchronized instance shared by the whole program, so a value set anywhere is
		/// seen everywhere.
		/// </summary>
		public static Settings Default { get; } = (Settings)Synchronized(new Settings());

		/// <summary>表示言語（カルチャー名）</summary>
		[System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue("ja-JP")]
		public string Culture {
			get { return (string)this["Culture"]; }
			set { this["Culture"] = value; }
		}

		/// <summary>出力テキストのエンコード方法（frmMain.textEncodingの添字）</summary>
		[System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue("0")]
		public int TextEncode {
			// The indexer returns object, so the value is cast back to the int type the property
			// declares.
			get { return (int)this["TextEncode"]; }
			set { this["TextEncode"] = value; }
		}

		/// <summary>連番の開始値</summary>
		[System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue("1")]
		public int SeqOrigin {
			get { return (int)this["SeqOrigin"]; }
			set { this["SeqOrigin"] = value; }
		}
	}
}
