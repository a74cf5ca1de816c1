/*
 * Generates batches of test files (random or repeated text, binary data, images, templated CSV, or
 * copies of one source file) from the values on the main form. Changing the file format or
 * creation method calls SwitchPanelStatus, which enables only the settings panels whose Tag codes
 * match the current choice. Execute first runs ValidationForExecution, which reports only the
 * first bad input, and then GenerateFiles. GenerateFiles loops over the file count, names each
 * file with MakeFileName, passes it to the generator for the chosen format and moves the progress
 * bar. The form state can be saved to and loaded from a binary settings file, and the CSV cell
 * template is kept in the shared static CsvDefinition.Cell.
 */
using System;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Text.RegularExpressions;

namespace TestDataMaker
{
	/// <summary>
	/// テストデータを生成するフォーム
	/// </summary>
	public partial class frmMain : Form
	{
		// 属性値（Field）
		//------------------------
		private Random rGen = new Random();
		/// <summary>
		/// Indexed by FILE_TYPES, which is also the cboFileFormat index. SwitchPanelStatus looks
		/// for these codes in each panel's comma-separated Tag, so the order here must match the
		/// combo items and the enum.
		/// </summary>
		private string[] FILE_TYPE_CODE = new string[] { "txt", "bin", "img", "csv", "copy" };		// FILE_TYPES列挙型に対応
		/// <summary>
		/// Indexed by METHOD_TYPES and cboMethod; the codes are matched against the Tags of the
		/// panels inside pnlMethod.
		/// </summary>
		private string[] METHOD_TYPE_CODE = new string[] { "random", "repeat" };							// METHOD_TYPES列挙型に対応
		/// <summary>
		/// Lower-case extensions a repeat source image may have; ValidationForExecution lower-cases
		/// the chosen file's extension before looking it up here.
		/// </summary>
		private System.Collections.Generic.List<string> IMAGE_EXT = new System.Collections.Generic.List<string>() {
			".bmp", ".jpg", ".jpeg", ".png", ".gif"
		};
		// 画像形式（cboImageFormatに対応）
		private ImageFormat[] imageFormats = new ImageFormat[] {
			ImageFormat.Bmp, ImageFormat.Jpeg, ImageFormat.Png, ImageFormat.Gif
		};
		// 出力テキストのエンコード方法（Settings.TextEncodeに対応）
		private System.Text.Encoding[] textEncoding = new System.Text.Encoding[] {
			new System.Text.UTF8Encoding(false),
			System.Text.Encoding.GetEncoding("EUC-JP"),
			System.Text.Encoding.Unicode,
			System.Text.Encoding.GetEncoding("Shift-JIS"),
		};

		// 列挙型
		//------------------------
		/// <summary>ファイル形式ID</summary>
		enum FILE_TYPES
		{
			/// <summary>
			/// -1 matches ComboBox.SelectedIndex when nothing is selected, so a raw SelectedIndex
			/// can be compared with these members directly.
			/// </summary>
			None = -1,
			Text,
			Binary,
			Image,
			Csv,
			Copy
		}
		/// <summary>作成方法ID</summary>
		enum METHOD_TYPES
		{
			/// <summary>
			/// As with FILE_TYPES, -1 stands for an empty cboMethod selection.
			/// </summary>
			None = -1,
			Random,
			Repeat
		}
		/// <summary>繰り返しコンテンツの引き伸ばし方法ID</summary>
		enum REPEAT_METHODS
		{
			/// <summary>
			/// Saved in Settings.RepeatMethod as an int; LoadConfig turns it back into the three
			/// radio buttons.
			/// </summary>
			None = -1,
			Tile,
			Resize,
			Fit
		}
		/// <summary>ファイルサイズの単位ID</summary>
		enum SIZE_UNITS
		{
			/// <summary>
			/// The members from Bytes onward are the cboFileSizeUnit indices used by GetFileSize to
			/// pick a multiplier of 1, 1024, 1024² or 1024³.
			/// </summary>
			None = -1,
			Bytes,
			KB,
			MB,
			GB
		}
		/// <summary>実行時の入力チェックエラー</summary>
		private struct ValidationError
		{
			/// <summary>
			/// Control that btnExec_Click gives focus to, so the user lands on the field that
			/// failed.
			/// </summary>
			public Control Which { get; }
			public string Message { get; }

			/// <summary>
			/// The struct is immutable. ValidationForExecution returns it as a nullable, and null
			/// means every check passed.
			/// </summary>
			public ValidationError(Control which, string message)
			{
				this.Which = which;
				this.Message = message;
			}
		}
		/// <summary>設定ファイルの読み込みで許可する型だけを通す</summary>
		private sealed class ConfigBinder : System.Runtime.Serialization.SerializationBinder
		{
			/// <summary>
			/// BinaryFormatter calls this for every type named in the stream. A type is returned
			/// only if it, or the element type of an array after unwrapping every array level, is
			/// defined in the assembly that holds Settings, or is a primitive or string. Any other
			/// type, or a name that does not resolve, throws SerializationException, which makes
			/// LoadConfig show its error.
			/// </summary>
			public override Type BindToType(string assemblyName, string typeName)
			{
				Type t = Type.GetType(typeName + ", " + assemblyName);
				if (t != null) {
					Type elem = t;
					while (elem.IsArray) elem = elem.GetElementType();
					if (elem.Assembly == typeof(Settings).Assembly || elem.IsPrimitive || elem == typeof(string))
						return t;
				}
				throw new System.Runtime.Serialization.SerializationException(typeName);
			}
		}
		//------------------------

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public frmMain()
		{
			// カルチャー設定
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(Properties.Settings.Default.Culture);
			// The culture is set before InitializeComponent, because ApplyResources in the
			// designer code reads the localized strings and layout for the current UI culture.
			System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Properties.Settings.Default.Culture);

			InitializeComponent();

			// バージョンラベルの表示（MajorとMinorだけ表示する）
			string tmpVer = Application.ProductVersion;
			lblVer.Text = "ver." + tmpVer.Substring(0, tmpVer.LastIndexOf('.'));
		}

		#region ----- 各種イベント -----

		/// <summary>
		/// 出力フォルダ「参照」ボタンクリック
		/// </summary>
		private void btnBrowseTarget_Click(object sender, EventArgs e)
		{
			// If the dialog is cancelled, the previous folder text is kept.
			if (fbdTarget.ShowDialog() == DialogResult.OK)
				txtTargetFolder.Text = fbdTarget.SelectedPath;
		}

		/// <summary>
		/// ファイル形式変更時
		/// </summary>
		private void cboFileFormat_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Both combos feed SwitchPanelStatus, so either change recomputes every panel from the
			// current pair of selections.
			SwitchPanelStatus(cboFileFormat.SelectedIndex, cboMethod.SelectedIndex);
		}

		/// <summary>
		/// 作成方法変更時
		/// </summary>
		private void cboMethod_SelectedIndexChanged(object sender, EventArgs e)
		{
			SwitchPanelStatus(cboFileFormat.SelectedIndex, cboMethod.SelectedIndex);
		}

		/// <summary>
		/// バージョン表示ラベルクリック
		/// </summary>
		private void lblVer_Click(object sender, EventArgs e)
		{
			// ブラウザで作者のサイトを開く
			try { System.Diagnostics.Process.Start("http://www.maker-site.example/"); } catch { }
		}

		/// <summary>
		/// 「実行」ボタンクリック
		/// </summary>
		private void btnExec_Click(object sender, EventArgs e)
		{
			// Validation stops at the first problem, so only one message is shown per click.
			ValidationError? ret = ValidationForExecution();
			if (ret != null) {
				ret.Value.Which.Focus();
				MessageBox.Show(ret.Value.Message,
					Resource.ErrorDialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			// ファイル出力開始
			if (GenerateFiles() == true)
				MessageBox.Show(Resource.ExecDoneMessage,
					Resource.ExecDoneDialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// CSVの定義画面を開く
		/// </summary>
		private void btnCsvEdit_Click(object sender, EventArgs e)
		{
			// CsvDefinition.Cell is a static shared with the CSV editor. Its dimensions are
			// compared with the row and column spinners before the editor opens.
			using (frmCsvEdit frm = new frmCsvEdit()) {
				// 抽出条件が未定義（行数と列数が使うのは今回初めて）ならフォームを開く
				if (CsvDefinition.Cell == null) {
					// First use: an empty grid is sized from the spinners and then edited.
					CsvDefinition.Cell = new string[(int)numRows.Value, (int)numCols.Value];
					frm.ShowDialog(this);
				}
				else {
					// 各セルの定義を破棄して再定義するかどうか質問する
					if (CsvDefinition.Cell.GetLength(0) != numRows.Value
						|| CsvDefinition.Cell.GetLength(1) != numCols.Value) {
						// The spinners no longer match the stored grid. Yes discards the old
						// cells, No keeps them and moves the spinners back, and Cancel (the
						// default button) opens nothing.
						DialogResult ret = MessageBox.Show(Resource.CsvDefineDropQueryMessage,
							Resource.ConfirmDialogTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
						// ★行数と列数の関係で、bool?はやめてyes/no/cancelにしている
						if (ret == DialogResult.Yes) {
							CsvDefinition.Cell = new string[(int)numRows.Value, (int)numCols.Value];
							frm.ShowDialog(this);
						}
						else if (ret == DialogResult.No) {
							// Resetting the spinners keeps the later size comparison equal, so the
							// next click opens the editor without asking again.
							numRows.Value = CsvDefinition.Cell.GetLength(0);
							numCols.Value = CsvDefinition.Cell.GetLength(1);
							frm.ShowDialog(this);
						}
						else if (ret == DialogResult.Cancel) {
							return;
						}
					}
					else
						frm.ShowDialog(this);
				}
			}
		}

		/// <summary>
		/// コピー元ファイルの「参照」ボタンが押された時
		/// </summary>
		private void btnBrowseSrc_Click(object sender, EventArgs e)
		{
			// ofdSource is shared with btnBrowseImage_Click, so the filter is set again on every
			// click.
			ofdSource.Filter = Resource.FileFilterForSourceFile;
			if (ofdSource.ShowDialog() == DialogResult.OK)
				txtSourceFile.Text = ofdSource.FileName;
		}

		/// <summary>
		/// 繰り返し元画像ファイルの「参照」ボタンが押された時
		/// </summary>
		private void btnBrowseImage_Click(object sender, System.EventArgs e)
		{
			ofdSource.Filter = Resource.FileFilterForImageFile;
			if (ofdSource.ShowDialog() == DialogResult.OK)
				txtImageSrc.Text = ofdSource.FileName;
		}

		/// <summary>
		/// ツールメニュー・設定の保存が選択された時
		/// </summary>
		private void mnuSaveConfig_Click(object sender, EventArgs e)
		{
			// ダイアログを表示させて、保存
			sfdConfig.Filter = Resource.FileFilterForConfigFile;
			// SaveConfig reports its own errors, so nothing is shown here after the dialog closes.
			if (sfdConfig.ShowDialog() == DialogResult.OK)
				SaveConfig(sfdConfig.FileName);
		}

		/// <summary>
		/// ツールメニュー・設定の読み込みが選択された時
		/// </summary>
		private void mnuLoadConfig_Click(object sender, EventArgs e)
		{
			ofdConfig.Filter = Resource.FileFilterForConfigFile;
			if (ofdConfig.ShowDialog() == DialogResult.OK)
				LoadConfig(ofdConfig.FileName);
		}

		/// <summary>
		/// アプリケーション終了が選択された時
		/// </summary>
		private void mnuQuit_Click(object sender, EventArgs e)
		{
			// This ends the message loop for every open form, not only this one.
			Application.Exit();
		}

		/// <summary>
		/// オプションが選択された時
		/// </summary>
		private void mnuOption_Click(object sender, EventArgs e)
		{
			using (frmOption frm = new frmOption()) {
				frm.ShowDialog(this);
			}
		}

		/// <summary>
		/// ヘルプが選択された時
		/// </summary>
		private void mnuHelp_Click(object sender, EventArgs e)
		{
			// The help file name depends on the configured culture. If the file is missing or
			// cannot be started, the exception is caught and a notice is shown instead.
			string lang = Properties.Settings.Default.Culture;
			try { System.Diagnostics.Process.Start(Application.StartupPath + @"\TestDataMaker_" + lang + ".chm"); }
			catch {
				MessageBox.Show(Resource.NoHelpFileFoundMessage,
					Resource.ErrorDialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		#endregion

		#region ----- 主要メソッド -----

		/// <summary>
		/// 繰り返し元の値によって、入力パネルの表示状態を切り替える
		/// </summary>
		private void SwitchPanelStatus(int TypeSelect, int MethodSelect)
		{
			// 該当フォーマットの入力欄だけ有効にする
			foreach (Control ctrl in pnlSettings.Controls) {
				// The exact type is compared, so only plain Panel children are switched; the
				// labels and the combo inside the panels are left alone.
				if (ctrl.GetType() == typeof(Panel)) {
					if (TypeSelect == (int)FILE_TYPES.None) {
						// ファイル形式が未選択ならすべて非表示
						ctrl.Enabled = false;
					}
					else {
						// Tagに保存しておいた該当形式の入力欄だけを有効に
						var tmp = new System.Collections.Generic.List<string>(ctrl.Tag.ToString().Split(','));
						// For example, with Image selected the code is "img", so pnlImageFormat,
						// pnlPixelSize and pnlMethod (Tag "txt,bin,img") are enabled and pnlCsvDim
						// is disabled.
						ctrl.Enabled = tmp.Contains(FILE_TYPE_CODE[TypeSelect]);
					}
				}
			}

			// 繰り返し形式といっしょに該当している対象形式の入力欄だけを有効に
			foreach (Control ctrl in pnlMethod.Controls) {
				if (ctrl.GetType() == typeof(Panel)) {
					if (TypeSelect == (int)FILE_TYPES.None || MethodSelect == (int)METHOD_TYPES.None) {
						// Part1かPart2のどちらかが未選択ならすべて非表示
						ctrl.Enabled = false;
					}
					else {
						// Tagに保存しておいた該当形式の入力欄だけを有効に
						var tmp = new System.Collections.Generic.List<string>(ctrl.Tag.ToString().Split(','));
						// Both codes must appear. For example, Image with Repeat enables only
						// pnlImageSrc ("img,repeat"), while Text with Random enables none of the
						// three inner panels.
						ctrl.Enabled = tmp.Contains(METHOD_TYPE_CODE[MethodSelect]) && tmp.Contains(FILE_TYPE_CODE[TypeSelect]);
					}
				}
			}
		}

		/// <summary>
		/// 現在の設定を指定したファイルに保存する
		/// </summary>
		/// <param name="FileName">保存先のパス</param>
		private void SaveConfig(string FileName)
		{
			try {
				Settings s = new Settings();
				s.TargetFolder = txtTargetFolder.Text;
				s.FileCount = (int)numFileCount.Value;
				s.FileName = txtFileName.Text;
				s.FileFormat = cboFileFormat.SelectedIndex;
				s.FileSize = (int)numFileSize.Value;
				s.SizeUnit = cboFileSizeUnit.SelectedIndex;
				s.PixelWidth = (int)numPixelX.Value;
				s.PixelHeight = (int)numPixelY.Value;
				s.ImageFormat = cboImageFormat.SelectedIndex;
				s.CsvRows = (int)numRows.Value;
				s.CsvCols = (int)numCols.Value;
				s.IsComma = rdoComma.Checked;
				s.CsvCells = CsvDefinition.Cell;
				s.SrcFile = txtSourceFile.Text;
				s.Method = cboMethod.SelectedIndex;
				s.RepeatStr = txtRepeatString.Text;
				s.RepeatBin = binRepeatBinary.Text;
				s.SrcImage = txtImageSrc.Text;
				// Fit is stored whenever neither Tile nor Resize is checked.
				s.RepeatMethod = rdoTile.Checked ? (int)REPEAT_METHODS.Tile :
								 rdoResize.Checked ? (int)REPEAT_METHODS.Resize : (int)REPEAT_METHODS.Fit;

				// バイナリ形式でシリアライズ化して保存する
				System.Runtime.Serialization.Formatters.Binary.BinaryFormatter serializer
					= new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
				// FileMode.Create overwrites an existing file of the same name.
				FileStream fs = new FileStream(FileName, System.IO.FileMode.Create);
				serializer.Serialize(fs, s);
				fs.Close();
			}
			catch (Exception ex) {
				MessageBox.Show(Resource.SaveConfigErrorMessage + "\r\n" + ex.Message,
					Resource.ErrorDialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		/// <summary>
		/// 指定したファイルに保存されている設定を読み込んでフォーム上の各値に反映する
		/// </summary>
		/// <param name="FileName">設定ファイルのパス</param>
		private void LoadConfig(string FileName)
		{
			try {
				// バイナリ形式でシリアライズ化された設定を読み込む
				System.Runtime.Serialization.Formatters.Binary.BinaryFormatter deserializer
					= new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
				// The binder limits which types the stream may create; see ConfigBinder.
				deserializer.Binder = new ConfigBinder();
				Settings conf;
				// A root object that is not Settings fails this cast and ends up in the catch
				// below. The stream is closed on that path too.
				using (FileStream fs = new FileStream(FileName, System.IO.FileMode.Open))
					conf = (Settings)deserializer.Deserialize(fs);

				// 設定ファイルの読み込み
				txtTargetFolder.Text = conf.TargetFolder;
				// Assigning a NumericUpDown value outside its Minimum and Maximum throws. That
				// lands in the catch below, and the fields already assigned stay as they are.
				numFileCount.Value = conf.FileCount;
				txtFileName.Text = conf.FileName;
				// Setting this raises SelectedIndexChanged while cboMethod still holds its old
				// value. Setting cboMethod later raises it again, so the panels end up matching
				// the loaded pair.
				cboFileFormat.SelectedIndex = conf.FileFormat;
				numFileSize.Value = conf.FileSize;
				cboFileSizeUnit.SelectedIndex = conf.SizeUnit;
				numPixelX.Value = conf.PixelWidth;
				numPixelY.Value = conf.PixelHeight;
				cboImageFormat.SelectedIndex = conf.ImageFormat;
				numRows.Value = conf.CsvRows;
				numCols.Value = conf.CsvCols;
				rdoComma.Checked = conf.IsComma;
				// Unchecking rdoComma does not check rdoTab on its own, so both buttons are set
				// explicitly.
				rdoTab.Checked = (conf.IsComma == false);
				// The loaded grid replaces any grid being edited, and btnCsvEdit_Click compares
				// its size with the loaded row and column counts.
				CsvDefinition.Cell = conf.CsvCells;
				txtSourceFile.Text = conf.SrcFile;
				cboMethod.SelectedIndex = conf.Method;
				txtRepeatString.Text = conf.RepeatStr;
				binRepeatBinary.Text = conf.RepeatBin;
				txtImageSrc.Text = conf.SrcImage;
				rdoTile.Checked = (conf.RepeatMethod == (int)REPEAT_METHODS.Tile);
				rdoResize.Checked = (conf.RepeatMethod == (int)REPEAT_METHODS.Resize);
				// Each radio is set from its own comparison, so a stored value outside 0 to 2
				// leaves all three unchecked.
				rdoFit.Checked = (conf.RepeatMethod == (int)REPEAT_METHODS.Fit);
			}
			catch (Exception ex) {
				MessageBox.Show(Resource.LoadConfigErrorMessage + "\r\n" + ex.Message,
					Resource.ErrorDialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		/// <summary>
		/// ファイル生成前の入力チェック（エラーの場合は非NULL）
		/// </summary>
		/// <returns>入力チェックエラー</returns>
		private ValidationError? ValidationForExecution()
		{
			// 出力フォルダは必須
			if (string.IsNullOrEmpty(txtTargetFolder.Text))
				return new ValidationError(txtTargetFolder, Resource.TargetFolderEmptyMessage);
			// The folder must already exist; nothing here creates it.
			if (Directory.Exists(txtTargetFolder.Text) == false)
				return new ValidationError(txtTargetFolder, Resource.TargetFolderNotExistMessage);
			// ファイル名に禁則文字はNG（パスの禁則文字ではなくファイル名の禁則文字なので%は無視する）
			string tmpFileName = txtFileName.Text.Replace("%", "");
			// The '%' signs were removed first because MakeFileName replaces them with digits;
			// every other character must be allowed in a file name.
			char[] invalidChars = Path.GetInvalidFileNameChars();
			if (tmpFileName.IndexOfAny(invalidChars) >= 0)
				return new ValidationError(txtFileName, Resource.FileNameContainsInvalidCharMessage);
			switch (cboFileFormat.SelectedIndex) {
				// テキストファイル
				case (int)FILE_TYPES.Text:
					// Text and Binary need a size unit because GetFileSize returns 0 when none is
					// selected.
					if (cboFileSizeUnit.SelectedIndex == (int)SIZE_UNITS.None)
						return new ValidationError(cboFileSizeUnit, Resource.FileSizeUnitNotSelectedMessage);
					switch (cboMethod.SelectedIndex) {
						case (int)METHOD_TYPES.Random:
							break;
						case (int)METHOD_TYPES.Repeat:
							if (string.IsNullOrEmpty(txtRepeatString.Text))
								return new ValidationError(txtRepeatString,
									Resource.RepeatStringEmptyMessage);
							break;
						case (int)METHOD_TYPES.None:
							return new ValidationError(cboMethod, Resource.MethodNotSelectedMessage);
						default:
							return new ValidationError(cboMethod, Resource.MethodInvalidMessage);
					}
					break;
				// バイナリファイル
				case (int)FILE_TYPES.Binary:
					if (cboFileSizeUnit.SelectedIndex == (int)SIZE_UNITS.None)
						return new ValidationError(cboFileSizeUnit, Resource.FileSizeUnitNotSelectedMessage);
					switch (cboMethod.SelectedIndex) {
						case (int)METHOD_TYPES.Random:
							break;
						case (int)METHOD_TYPES.Repeat:
							if (string.IsNullOrEmpty(binRepeatBinary.Text))
								return new ValidationError(binRepeatBinary,
									Resource.RepeatBinaryEmptyMessage);
							break;
						case (int)METHOD_TYPES.None:
							return new ValidationError(cboMethod, Resource.MethodNotSelectedMessage);
						default:
							return new ValidationError(cboMethod, Resource.MethodInvalidMessage);
					}
					break;
				// 画像ファイル
				case (int)FILE_TYPES.Image:
					// An image needs a format and a method but no size unit. The pixel spinners are
					// never below 1.
					if (cboImageFormat.SelectedIndex < 0)
						return new ValidationError(cboImageFormat, Resource.ImageFormatNotSelectedMessage);
					// Any method other than None passes here, and only Repeat needs a source
					// image.
					if (cboMethod.SelectedIndex == (int)METHOD_TYPES.None)
						return new ValidationError(cboMethod, Resource.MethodNotSelectedMessage);
					// 繰り返しの場合は元画像をチェックする
					if (cboMethod.SelectedIndex == (int)METHOD_TYPES.Repeat) {
						// The source image is checked only when Repeat is selected.
						if (string.IsNullOrEmpty(txtImageSrc.Text))
							return new ValidationError(txtImageSrc, Resource.ImageSourceEmptyMessage);
						// Only the path and extension are checked here. Whether the file is a
						// readable image is found out when GenerateImage opens it.
						if (File.Exists(txtImageSrc.Text) == false)
							return new ValidationError(txtImageSrc, Resource.ImageSourceNotExistMessage);
						string ext = Path.GetExtension(txtImageSrc.Text).ToLower();
						if (IMAGE_EXT.Contains(ext) == false)
							return new ValidationError(txtImageSrc, Resource.ImageSourceInvalidExtMessage);
					}
					break;
				// csvファイル
				case (int)FILE_TYPES.Csv:
					// Only the existence of a grid is checked; its size may still differ from the
					// spinners.
					if (CsvDefinition.Cell == null)
						return new ValidationError(btnCsvEdit, Resource.CsvFormatNotExistMessage);
					break;
				// コピー
				case (int)FILE_TYPES.Copy:
					if (string.IsNullOrEmpty(txtSourceFile.Text))
						return new ValidationError(txtSourceFile, Resource.SourceFileEmptyMessage);
					// Only existence is checked; GenerateCopy copies the file as it is.
					if (System.IO.File.Exists(txtSourceFile.Text) == false)
						return new ValidationError(txtSourceFile, Resource.SourceFileNotExistMessage);
					break;
				case (int)FILE_TYPES.None:
					return new ValidationError(cboFileFormat, Resource.FileFormatNotSelectedMessage);
				default:
					return new ValidationError(cboFileFormat, Resource.FileFormatInvalidMessage);
			}

			// Reaching here means the selected format passed all of its checks.
			return null;
		}

		/// <summary>
		/// ファイルの生成
		/// </summary>
		/// <returns>成功したらtrue</returns>
		private bool GenerateFiles()
		{
			try {
				// 画面を操作できないようにする
				this.Enabled = false;
				// Text and Binary update the bar in bytes written, scaled to a range of 10000.
				// Other formats step once per file, so their maximum is the file count.
				int cnt = (int)numFileCount.Value;
				if (cboFileFormat.SelectedIndex == (int)FILE_TYPES.Text || cboFileFormat.SelectedIndex == (int)FILE_TYPES.Binary) {
					// テキストファイルとバイナリファイルの複数ファイル生成は、プログレスバーの目盛を1万に拡大する
					prgExec.Maximum = 10000;
				}
				else {
					prgExec.Maximum = cnt;
				}
				prgExec.Value = 0;
				prgExec.Visible = true;

				// The form stays disabled for the whole loop, and the finally block re-enables it
				// and hides the bar whether or not an exception occurs.
				for (int i = 0; i < cnt; i++) {
					// リネームルールに従って変換する
					string newName = MakeFileName(cnt, i + Properties.Settings.Default.SeqOrigin);
					switch (cboFileFormat.SelectedIndex) {
						case (int)FILE_TYPES.Text:
							GenerateText(newName, cnt, i);
							break;
						case (int)FILE_TYPES.Binary:
							GenerateBinary(newName, cnt, i);
							break;
						case (int)FILE_TYPES.Image:
							// For these formats the bar shows files already finished, set before
							// each file is written.
							prgExec.Value = i;
							prgExec.Refresh();
							GenerateImage(newName);
							break;
						case (int)FILE_TYPES.Csv:
							prgExec.Value = i;
							prgExec.Refresh();
							GenerateCsv(newName);
							break;
						case (int)FILE_TYPES.Copy:
							prgExec.Value = i;
							prgExec.Refresh();
							GenerateCopy(newName);
							break;
						case (int)FILE_TYPES.None:
						default:
							// Validation already rejects these values; the exception is shown
							// through the catch below.
							throw new Exception(Resource.FileFormatInvalidMessage);
					}
				}

			}
			catch (Exception ex) {
				// Files written before the failure are kept; the method just reports the error and
				// returns false.
				MessageBox.Show(Resource.ExecErrorMessage + "\r\n" + ex.Message,
					Resource.ErrorDialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return false;
			}
			finally {
				prgExec.Visible = false;
				this.Enabled = true;
			}
			return true;
		}

		/// <summary>
		/// リネーム処理
		/// </summary>
		/// <param name="count">ファイル生成数</param>
		/// <param name="i">何番目（0起算）のファイル名かの値</param>
		/// <returns>リネームルールを適用した後のファイル名（拡張子つき）</returns>
		private string MakeFileName(int count, int i)
		{
			string newName = txtFileName.Text;
			// %を連続した数だけ探す
			MatchCollection matches = Regex.Matches(newName, "%+");
			// 連続した%がない＝置換設定がない
			if (matches.Count == 0) {
				// 複数ファイル作成時は末尾に連番をつける
				if (count == 1) return newName;
				else {
					// The sequence number goes before the last dot. For example, "data.txt" with i
					// = 3 gives "data[0003].txt", and a name without a dot gets the bracket at its
					// end.
					int pos = newName.LastIndexOf('.');
					if (pos >= 0)
						return newName.Substring(0, pos) + "[" + i.ToString("0000") + "]" + newName.Substring(pos);
					else
						return newName + "[" + i.ToString("0000") + "]";
				}
			}
			// %の数が長いほうが先に置換する
			Match[] matchArray = new Match[matches.Count];
			// Runs are replaced longest first because Replace swaps every occurrence. Replacing
			// "%" first would break "%%%" into three separate digits.
			matches.CopyTo(matchArray, 0);
			foreach (Match m in matchArray.OrderByDescending(s => s.Value.Length)) {
				// The run length sets the zero padding. For example, "img_%%%.png" with i = 7
				// gives "img_007.png", and i = 1234 still prints all four digits.
				newName = newName.Replace(m.Value, i.ToString(new string('0', m.Value.Length)));
			}
			return newName;
		}

		/// <summary>
		/// ファイルサイズをバイト数で取得する
		/// </summary>
		/// <returns>指定のファイルサイズ(単位:バイト数)</returns>
		private long GetFileSize()
		{
			// The spinner allows 1 to 1024. For example, 10 with MB gives 10 × 1024 × 1024 =
			// 10485760.
			long size = (long)numFileSize.Value;
			switch (cboFileSizeUnit.SelectedIndex) {
				case (int)SIZE_UNITS.Bytes:
					return size;
				case (int)SIZE_UNITS.KB:
					return size * 1024;
				case (int)SIZE_UNITS.MB:
					return size * 1024 * 1024;
				case (int)SIZE_UNITS.GB:
					return size * 1024 * 1024 * 1024;
				case (int)SIZE_UNITS.None:
				default:
					// 0 is returned only when no unit is selected, which validation rules out for
					// Text and Binary.
					return 0;
			}
		}

		/// <summary>
		/// テキストファイル生成
		/// </summary>
		/// <param name="fileName">生成ファイルのパス</param>
		/// <param name="cnt">生成ファイル数</param>
		/// <param name="seq">何番目か</param>
		private void GenerateText(string fileName, int cnt, int seq)
		{
			try {
				long fSize = GetFileSize();
				long fSizeAll = fSize * cnt;
				// These three numbers drive the 0 to 10000 bar. For example, 10240-byte files, 4
				// files, seq 1: after this file the bar reads (10240 + 10240) × 10000 / 40960 =
				// 5000.
				long fSizeSeq = fSize * seq;
				// テキストファイル作成はファイルサイズが大きくなる場合が多いため、
				// プログレスバーを生成ファイルの数の倍率で表示する

				// 方法①：ランダムなテキスト生成
				string fContent = string.Empty;
				if (cboMethod.SelectedIndex == (int)METHOD_TYPES.Random) {
					byte[] data = new byte[fSize];
					rGen.NextBytes(data);
					// Base64 output is about 4/3 as long as its input, so it always has at least
					// fSize characters to cut. For example, 10 random bytes give 16 characters, of
					// which the first 10 are kept.
					fContent = Convert.ToBase64String(data).Substring(0, (int)fSize);
					prgExec.Value = (int)((fSizeSeq + fSize) * 10000 / fSizeAll);
					prgExec.Refresh();
				}
				// 方法②：繰り返し（単一文字を含む）
				else {
					// 必要な長さだけループして出力する
					for (long x = 0; x < fSize / txtRepeatString.TextLength; x++) {
						// Lengths here are counted in characters before encoding. For example,
						// fSize 10 with "abc" runs 3 times for "abcabcabc".
						fContent += txtRepeatString.Text;
						prgExec.Value = (int)((fSizeSeq + x * txtRepeatString.TextLength) * 10000 / fSizeAll);
						prgExec.Refresh();
					}
					// もし割り算した余り分があったら、その分もDataに入れる
					if (fContent.Length < fSize) {
						// The remainder is taken from the start of the repeat string, so the
						// example ends as "abcabcabca".
						fContent += txtRepeatString.Text.Substring(0, (int)(fSize - fContent.Length));
						prgExec.Value = (int)((fSizeSeq + fSize) * 10000 / fSizeAll);
						prgExec.Refresh();
					}
				}

				// 文字コードでエンコードして出力する
				File.WriteAllText(txtTargetFolder.Text + @"\" + fileName, fContent,
					textEncoding[Properties.Settings.Default.TextEncode]);
			}
			catch (Exception ex) {
				throw ex;
			}
		}

		/// <summary>
		/// バイナリファイル生成
		/// </summary>
		/// <param name="fileName">生成ファイルのパス</param>
		/// <param name="cnt">生成ファイル数</param>
		/// <param name="seq">何番目か</param>
		private void GenerateBinary(string fileName, int cnt, int seq)
		{
			try {
				// Progress is calculated the same way as in GenerateText, over all files' bytes
				// scaled to 10000.
				long fSize = GetFileSize();
				long fSizeAll = fSize * cnt;
				long fSizeSeq = fSize * seq;
				// バイナリファイル作成はファイルサイズが大きくなる場合が多いため、
				// プログレスバーを生成ファイルの数の倍率で表示する

				byte[] data = new byte[fSize];
				// 方法①：ランダム生成
				if (cboMethod.SelectedIndex == (int)METHOD_TYPES.Random) {
					rGen.NextBytes(data);
					prgExec.Value = (int)((fSizeSeq + fSize) * 10000 / fSizeAll);
					prgExec.Refresh();
				}
				// 方法②：繰り返し
				else {
					// 必要な長さだけループしてコピーする
					int repeatLength = binRepeatBinary.Data.Length;	// 繰り返しデータ1回分のバイト数
					// Whole copies of the pattern fill the buffer. For example, fSize 10 with a
					// 4-byte pattern copies to offsets 0 and 4.
					for (long i = 0; i < fSize / repeatLength; i++) {
						Array.Copy(binRepeatBinary.Data, 0, data, i * repeatLength, repeatLength);
						prgExec.Value = (int)((fSizeSeq + i * repeatLength) * 10000 / fSizeAll);
						prgExec.Refresh();
					}
					// もし割り算した余り分があったら、その分もDataに入れる
					if (fSize % repeatLength > 0) {
						// The first fSize % repeatLength bytes of the pattern fill the tail. In
						// the example, 2 bytes go to offset 8.
						Array.Copy(binRepeatBinary.Data, 0, data, fSize - fSize % repeatLength, fSize % repeatLength);
						prgExec.Value = (int)((fSizeSeq + fSize) * 10000 / fSizeAll);
						prgExec.Refresh();
					}
				}
				// WriteAllBytes replaces any existing file with the same name.
				File.WriteAllBytes(txtTargetFolder.Text + @"\" + fileName, data);
			}
			catch (Exception ex) {
				throw ex;
			}
		}

		/// <summary>
		/// 画像ファイル生成
		/// </summary>
		/// <param name="fileName">生成ファイルのパス</param>
		private void GenerateImage(string fileName)
		{
			try {
				// 各種設定値を取り出す
				ImageFormat fFormat = imageFormats[cboImageFormat.SelectedIndex];
				Size fSize = new Size((int)numPixelX.Value, (int)numPixelY.Value);

				using (Bitmap newImage = new Bitmap(fSize.Width, fSize.Height))
				using (Graphics g = Graphics.FromImage(newImage)) {
					// 方法①ランダム
					if (cboMethod.SelectedIndex == (int)METHOD_TYPES.Random) {
						// 方眼紙のように10px単位で塗り潰す ☆超絶に遅い
						int x = 0, y = 0;
						// The image is covered with 10-pixel random-colour squares, and narrower
						// strips fill the right and bottom edges. For example, 325 × 184 gives 32
						// × 18 full squares, a bottom strip 4 pixels high at y = 180 and a right
						// strip 5 pixels wide at x = 320.
						for (int i = 0; i < fSize.Width / 10; i++) {
							for (int j = 0; j < fSize.Height / 10; j++) {
								using (System.Drawing.SolidBrush brsRGB = new System.Drawing.SolidBrush(Color.FromArgb(255, rGen.Next(256), rGen.Next(256), rGen.Next(256)))) {
									g.FillRectangle(brsRGB, new Rectangle(i * 10, j * 10, 10, 10));
								}
								// y records where the bottom strip starts. If the height is under
								// 10 the loop does not run and y stays 0.
								y = (j + 1) * 10;
							}
							if (fSize.Height % 10 > 0) {
								using (System.Drawing.SolidBrush brsRGB = new System.Drawing.SolidBrush(Color.FromArgb(255, rGen.Next(256), rGen.Next(256), rGen.Next(256)))) {
									g.FillRectangle(brsRGB, new Rectangle(i * 10, y, 10, fSize.Height % 10));
								}
							}
							// x records where the right-hand strip starts, after the last full
							// column.
							x = (i + 1) * 10;
						}
						if (fSize.Width % 10 > 0) {
							for (int j = 0; j < fSize.Height / 10; j++) {
								using (System.Drawing.SolidBrush brsRGB = new System.Drawing.SolidBrush(Color.FromArgb(255, rGen.Next(256), rGen.Next(256), rGen.Next(256)))) {
									g.FillRectangle(brsRGB, new Rectangle(x, j * 10, fSize.Width % 10, 10));
								}
								y = (j + 1) * 10;
							}
							if (fSize.Height % 10 > 0) {
								using (System.Drawing.SolidBrush brsRGB = new System.Drawing.SolidBrush(Color.FromArgb(255, rGen.Next(256), rGen.Next(256), rGen.Next(256)))) {
									// This fills the corner cell where the right strip and the
									// bottom strip meet.
									g.FillRectangle(brsRGB, new Rectangle(x, y, fSize.Width % 10, fSize.Height % 10));
								}
							}
						}
					}
					// 方法②繰り返し
					else using (Bitmap srcImage = new Bitmap(txtImageSrc.Text)) {
						// The interpolation mode matters only for Resize and Fit; Tile draws at a
						// 1:1 scale.
						g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
						// 方法：並べる
						if (rdoTile.Checked) {
							int x = 0, y = 0;
							Rectangle src, dst;
							// Tiling uses the same edge logic as the random grid, with the source
							// image size as the cell size. The edge pieces are cropped from the
							// image's top-left corner.
							for (int i = 0; i < fSize.Width / srcImage.Width; i++) {
								for (int j = 0; j < fSize.Height / srcImage.Height; j++) {
									src = new Rectangle(0, 0, srcImage.Width, srcImage.Height);
									dst = new Rectangle(i * srcImage.Width, j * srcImage.Height, srcImage.Width, srcImage.Height);
									g.DrawImage(srcImage, dst, src, GraphicsUnit.Pixel);
									y = (j + 1) * srcImage.Height;
								}
								if (fSize.Height % srcImage.Height > 0) {
									src = new Rectangle(0, 0, srcImage.Width, fSize.Height % srcImage.Height);
									dst = new Rectangle(i * srcImage.Width, y, srcImage.Width, fSize.Height % srcImage.Height);
									g.DrawImage(srcImage, dst, src, GraphicsUnit.Pixel);
								}
								x = (i + 1) * srcImage.Width;
							}
							if (fSize.Width % srcImage.Width > 0) {
								for (int j = 0; j < fSize.Height / srcImage.Height; j++) {
									src = new Rectangle(0, 0, fSize.Width % srcImage.Width, srcImage.Height);
									dst = new Rectangle(x, j * srcImage.Height, fSize.Width % srcImage.Width, srcImage.Height);
									g.DrawImage(srcImage, dst, src, GraphicsUnit.Pixel);
									y = (j + 1) * srcImage.Height;
								}
								if (fSize.Height % srcImage.Height > 0) {
									src = new Rectangle(0, 0, fSize.Width % srcImage.Width, fSize.Height % srcImage.Height);
									dst = new Rectangle(x, y, fSize.Width % srcImage.Width, fSize.Height % srcImage.Height);
									g.DrawImage(srcImage, dst, src, GraphicsUnit.Pixel);
								}
							}
						}
						// 方法：拡大縮小
						else if (rdoResize.Checked) {
							// The whole source is stretched to the target size without keeping its
							// aspect ratio.
							var src = new Rectangle(0, 0, srcImage.Width, srcImage.Height);
							var dst = new Rectangle(0, 0, fSize.Width, fSize.Height);
							g.DrawImage(srcImage, dst, src, GraphicsUnit.Pixel);
						}
						// 方法：余白を入れて収める
						else if (rdoFit.Checked) {
							double rateSrc = (double)srcImage.Width / srcImage.Height;
							double rateDst = (double)fSize.Width / fSize.Height;
							// 指定サイズよりも横長なら横を合わせて縦は小さく
							if (rateSrc > rateDst) {
								// For a source wider than the target, the width is matched and the
								// image centred vertically. For example, a 400 × 100 source in a
								// 320 × 180 target becomes 320 × 80, drawn at y = (180 − 80) / 2 =
								// 50.
								Size resize = new Size(fSize.Width, (srcImage.Height * fSize.Width / srcImage.Width));
								var src = new Rectangle(0, 0, srcImage.Width, srcImage.Height);
								var dst = new Rectangle(0, (fSize.Height - resize.Height) / 2, resize.Width, resize.Height);
								g.DrawImage(srcImage, dst, src, GraphicsUnit.Pixel);
							}
							else {
								// Otherwise the height is matched and the image centred
								// horizontally. For example, a 100 × 200 source in 320 × 180
								// becomes 90 × 180, drawn at x = (320 − 90) / 2 = 115.
								Size resize = new Size((int)(rateSrc * fSize.Height), fSize.Height);
								var src = new Rectangle(0, 0, srcImage.Width, srcImage.Height);
								var dst = new Rectangle((fSize.Width - resize.Width) / 2, 0, resize.Width, resize.Height);
								g.DrawImage(srcImage, dst, src, GraphicsUnit.Pixel);
							}
						}
					}

					// 画像ファイルとして保存
					newImage.Save(Path.Combine(txtTargetFolder.Text, fileName), fFormat);
				}
			}
			catch (Exception ex) {
				throw ex;
			}
		}

		/// <summary>
		/// csvファイル生成
		/// </summary>
		/// <param name="fileName">生成ファイルのパス</param>
		private void GenerateCsv(string fileName)
		{
			// GenerateCsv is called once per file, so the placeholders get new random values in
			// every file.
			string output = string.Empty;
			// 行数と列数
			int rows = CsvDefinition.Cell.GetLength(0), cols = CsvDefinition.Cell.GetLength(1);
			for (int i = 0; i < rows; i++) {
				if (i > 0) output += "\r\n";
				for (int j = 0; j < cols; j++) {
					// Rows are joined by CRLF with no line break after the last row. Each cell is
					// wrapped in double quotes and cells are separated by a comma or a tab.
					if (j > 0) output += rdoComma.Checked ? "," : "\t";
					// 文字列は二重引用符で囲う
					// 変数を置換する前にセルに二重引用符の記述があったら倍々に
					output += "\"" + ReplaceVariantsInCsvDef(CsvDefinition.Cell[i, j]) + "\"";
				}
			}
			try {
				// 文字コードでエンコードして出力する
				File.WriteAllText(txtTargetFolder.Text + @"\" + fileName, output,
					textEncoding[Properties.Settings.Default.TextEncode]);
			}
			catch (Exception ex) {
				throw ex;
			}
		}

		/// <summary>
		/// csv定義の中のプレースホルダをランダムな値で置き換えた文字列を返す
		/// 二重引用符は倍々にしてエスケープしておく
		/// </summary>
		/// <param name="defStr">csv定義のセルの中身</param>
		private string ReplaceVariantsInCsvDef(string defStr)
		{
			// Quotes are doubled before the placeholders are expanded, so the generated values
			// themselves are never escaped.
			string csvStr = defStr;

			// ダブルコートは二重引用符にエスケープ
			csvStr = csvStr.Replace("\"", "\"\"");

			try {
				// %RANDOM_NUM(n,p)%をn桁(最大8桁）の正整数に置換する
				// pは0埋めした時の桁数(最大8桁）、nよりも大きければ反映される
				foreach (Match m in Regex.Matches(csvStr, @"%RANDOM_NUM\((?<dig>\d),(?<zpad>\d)\)%")) {
					// The pattern accepts only one digit for each argument, so dig and zpad start
					// between 0 and 9 before clamping. For example, (3,5) picks n below 1000, and
					// 42 is written as "00042".
					int dig = int.Parse(m.Groups["dig"].Value);
					int zpad = int.Parse(m.Groups["zpad"].Value);
					// 大きいだぺたで指定されても8以上の数にはしない
					if (dig > 8) dig = 8;
					if (zpad > 8) zpad = 8;
					int n = rGen.Next((int)Math.Pow(10, dig));
					// Replace swaps every identical placeholder in the cell at once, so repeated
					// identical placeholders share one value, and later matches of the same text
					// find nothing left to replace.
					csvStr = csvStr.Replace(m.Value, n.ToString(new string('0', zpad)));
				}

				// %RANDOM_CHAR(n)%をn桁（最大100文字）の半角アルファベットの文字列に置換する
				MatchCollection matchesRC = Regex.Matches(csvStr, @"%RANDOM_CHAR\((?<dig>\d+)\)%");
				const string CHARS = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";
				foreach (Match m in matchesRC) {
					string s = string.Empty;
					int dig = int.Parse(m.Groups["dig"].Value);
					if (dig > 100) dig = 100;
					for (int i = 0; i < dig; i++) s += CHARS[rGen.Next(CHARS.Length)];
					// Each length is capped at 100 letters, and identical placeholders share one
					// string, as above.
					csvStr = csvStr.Replace(m.Value, s);
				}

				// %SELECT(x,x,...)%を候補のうちいずれか一つに置換する
				foreach (Match m in Regex.Matches(csvStr, @"%SELECT\((?<options>[^\)]+)\)%")) {
					// SELECT runs last, so placeholders inside its options have already been
					// expanded before one option is picked. Options are split on commas and may
					// not contain ')'.
					string[] options = m.Groups["options"].Value.Split(',');
					csvStr = csvStr.Replace(m.Value, options[rGen.Next(options.Length)]);
				}

			}
			catch {
				// プレースホルダはユーザーの責任とする
			}

			// If parsing fails, for example a RANDOM_CHAR length too large for int, the catch
			// keeps whatever was replaced so far.
			return csvStr;
		}

		/// <summary>
		/// コピーファイル生成
		/// </summary>
		/// <param name="fileName">生成ファイルのパス</param>
		private void GenerateCopy(string fileName)
		{
			try {
				// File.Copy without the overwrite flag throws if the target exists, and
				// GenerateFiles then reports it as an error.
				File.Copy(txtSourceFile.Text, txtTargetFolder.Text + @"\" + fileName);
			}
			catch (Exception ex) {
				throw ex;
			}
		}
		#endregion
	}
}
