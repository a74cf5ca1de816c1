/*
 * An options dialog that shows the per-user settings on load, then writes them back and saves them
 * when OK is clicked; Cancel saves nothing.
 */
using System;
using System.Windows.Forms;

namespace TestDataMaker
{
	/// <summary>
	/// オプション設定フォーム
	/// </summary>
	public partial class frmOption : Form
	{
		// 表示言語（cboCultureに対応）
		private string[] CULTURES = new string[] { "ja-JP", "en-US" };

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public frmOption()
		{
			InitializeComponent();
		}

		/// <summary>
		/// フォーム表示時（現在の設定を表示する）
		/// </summary>
		private void frmOption_Load(object sender, EventArgs e)
		{
			// The order of CULTURES must match the cboCulture items, because the list position
			// maps to a culture name; a name not in the list gives -1 and leaves nothing selected.
			cboCulture.SelectedIndex = Array.IndexOf(CULTURES, Properties.Settings.Default.Culture);
			cboTextEncode.SelectedIndex = Properties.Settings.Default.TextEncode;
			numSeqOrigin.Value = Properties.Settings.Default.SeqOrigin;
		}

		/// <summary>
		/// 「OK」ボタンクリック（設定を保存する、表示言語は次回起動時から反映）
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			Properties.Settings.Default.Culture = CULTURES[cboCulture.SelectedIndex];
			Properties.Settings.Default.TextEncode = cboTextEncode.SelectedIndex;
			Properties.Settings.Default.SeqOrigin = (int)numSeqOrigin.Value;
			Properties.Settings.Default.Save();
		}
	}
}
