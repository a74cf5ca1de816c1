/*
 * Drives frmMain and its dialogs through reflection. The tests set private controls as a user
 * would, call private methods for input checks, generation, file naming and config save and load,
 * and inspect the files written. Each test gets a fresh form and its own temporary folder, which
 * the constructor creates and Dispose deletes. Parallel runs are disabled because tests share the
 * static CsvDefinition.Cell and the Settings.Default singleton.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TestDataMaker.Tests
{
	/// <summary>
	/// frmMainを画面と同じように操作し、privateなメソッドを直接呼ぶテスト
	/// </summary>
	public class FormTests : IDisposable
	{
		/// <summary>
		/// Only private instance members are looked up; a public or static member would not be
		/// found, and the helpers would then fail with a null reference.
		/// </summary>
		private const BindingFlags ANY = BindingFlags.NonPublic | BindingFlags.Instance;
		private readonly frmMain frm = new frmMain();
		/// <summary>
		/// A random folder name under the temp path keeps each test's output apart from the others.
		/// </summary>
		private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

		public FormTests()
		{
			Directory.CreateDirectory(dir);
			// CsvDefinition.Cell is static and outlives the form, so it is cleared for every test.
			CsvDefinition.Cell = null;
			Control<TextBox>("txtTargetFolder").Text = dir;
		}

		public void Dispose()
		{
			frm.Dispose();
			// The recursive delete removes everything the test generated.
			Directory.Delete(dir, true);
		}

		private static T Field<T>(object form, string name) { return (T)form.GetType().GetField(name, ANY).GetValue(form); }

		/// <summary>
		/// Exceptions thrown by the called method arrive wrapped in TargetInvocationException.
		/// </summary>
		private static object Invoke(object form, string name, params object[] args) { return form.GetType().GetMethod(name, ANY).Invoke(form, args); }

		private T Control<T>(string name) { return Field<T>(frm, name); }

		private object Call(string name, params object[] args) { return Invoke(frm, name, args); }

		/// <summary>入力チェックの結果（エラーなしならnull）</summary>
		private Tuple<Control, string> Validate()
		{
			object ret = Call("ValidationForExecution");
			if (ret == null) return null;
			// The result's type is private, so Which and Message are read by reflection.
			return Tuple.Create((Control)ret.GetType().GetProperty("Which").GetValue(ret), (string)ret.GetType().GetProperty("Message").GetValue(ret));
		}

		/// <summary>入力チェックを通してからファイルを生成する（失敗するとMessageBoxになるので先に確かめる）</summary>
		private void Run(int format, int method, int count, string fileName)
		{
			// Setting the format and method first also switches the panels, just as a user's
			// choice would.
			Control<ComboBox>("cboFileFormat").SelectedIndex = format;
			Control<ComboBox>("cboMethod").SelectedIndex = method;
			Control<NumericUpDown>("numFileCount").Value = count;
			Control<TextBox>("txtFileName").Text = fileName;
			Assert.Null(Validate());
			Assert.True((bool)Call("GenerateFiles"));
		}

		/// <summary>
		/// The unit is an index into cboFileSizeUnit. In these tests, 0 counts single units (10
		/// gives ten characters) and 1 gives 1024 per unit.
		/// </summary>
		private void Size(int size, int unit)
		{
			Control<NumericUpDown>("numFileSize").Value = size;
			Control<ComboBox>("cboFileSizeUnit").SelectedIndex = unit;
		}

		private string Out(string name) { return Path.Combine(dir, name); }

		[Fact]
		public void VersionLabelShowsMajorMinor()
		{
			// Only the major and minor version numbers are shown.
			Assert.Equal("ver.1.0", Control<Label>("lblVer").Text);
		}

		[Fact]
		public void TextRandomHasExactSizeInKB()
		{
			Size(1, 1);
			// A count of 2 with a single % gives r1.txt and r2.txt; a single % adds no padding.
			Run(0, 0, 2, "r%.txt");
			foreach (string f in new[] { "r1.txt", "r2.txt" }) {
				string s = File.ReadAllText(Out(f));
				// Random text is limited to letters, digits, + and /, and one unit of 1024 must
				// give exactly 1024 bytes.
				Assert.Equal(1024, new FileInfo(Out(f)).Length);
				Assert.Matches("^[A-Za-z0-9+/]+$", s);
			}
		}

		[Fact]
		public void TextRepeatAddsTheRemainder()
		{
			Size(10, 0);
			Control<TextBox>("txtRepeatString").Text = "abc";
			Run(0, 1, 1, "t.txt");
			// Ten characters from "abc" are three whole repeats, making nine, then the first
			// character of a fourth.
			Assert.Equal("abcabcabca", File.ReadAllText(Out("t.txt")));
		}

		[Fact]
		public void TextIsWrittenInTheChosenEncoding()
		{
			// Settings.Default is shared, so the finally block puts the encoding index back to 0.
			Properties.Settings.Default.TextEncode = 3;
			try {
				Size(4, 0);
				Control<TextBox>("txtRepeatString").Text = "テスト";
				Run(0, 1, 1, "sj.txt");
				// The size of 4 counts characters before encoding: "テスト" plus one more "テ", so the
				// file holds the encoded bytes of four characters.
				Assert.Equal(System.Text.Encoding.GetEncoding("Shift-JIS").GetBytes("テストテ"), File.ReadAllBytes(Out("sj.txt")));
			}
			finally {
				Properties.Settings.Default.TextEncode = 0;
			}
		}

		[Fact]
		public void BinaryRepeatsThePatternWithTheRemainder()
		{
			Size(10, 0);
			Control<BinEditBoxControl>("binRepeatBinary").Text = "01 02 03";
			// A name without % gets the number inserted before the extension, as [0001] and
			// [0002]. Ten bytes of a 3-byte pattern are three repeats plus 1.
			Run(1, 1, 2, "b.bin");
			byte[] expected = { 1, 2, 3, 1, 2, 3, 1, 2, 3, 1 };
			Assert.Equal(expected, File.ReadAllBytes(Out("b[0001].bin")));
			Assert.Equal(expected, File.ReadAllBytes(Out("b[0002].bin")));
		}

		[Fact]
		public void CopyMakesNumberedCopies()
		{
			string src = Out("src.dat");
			File.WriteAllBytes(src, new byte[] { 9, 8, 7 });
			Control<TextBox>("txtSourceFile").Text = src;
			// Format 4 copies the source file; no method is selected, and the check passes without
			// one.
			Run(4, -1, 3, "c.dat");
			for (int i = 1; i <= 3; i++)
				Assert.Equal(new byte[] { 9, 8, 7 }, File.ReadAllBytes(Out("c[000" + i + "].dat")));
		}

		[Fact]
		public void FileNamesFollowTheNumberingRule()
		{
			TextBox name = Control<TextBox>("txtFileName");
			name.Text = "img_%%%.png";
			// A run of % is padded with zeros to its own length, so 7 in %%% gives 007.
			Assert.Equal("img_007.png", Call("MakeFileName", 3, 7));
			name.Text = "%%_%%%%";
			// Each run is padded separately, with the same number in both.
			Assert.Equal("05_0005", Call("MakeFileName", 3, 5));
			name.Text = "%%";
			// A number longer than the run is not cut, so 123 in %% stays 123.
			Assert.Equal("123", Call("MakeFileName", 3, 123));
			name.Text = "a.b.txt";
			// Without a %, the name is unchanged when the first argument is 1. With 3, the number
			// goes before the last dot, or at the end when there is no dot.
			Assert.Equal("a.b.txt", Call("MakeFileName", 1, 1));
			Assert.Equal("a.b[0007].txt", Call("MakeFileName", 3, 7));
			name.Text = "data";
			Assert.Equal("data[0007]", Call("MakeFileName", 3, 7));
		}

		[Fact]
		public void PanelsFollowFormatAndMethod()
		{
			Control<ComboBox>("cboFileFormat").SelectedIndex = 1;
			Control<ComboBox>("cboMethod").SelectedIndex = 1;
			// Binary with the repeat method turns on only the size, method and repeat-bytes
			// panels.
			Assert.True(Control<Panel>("pnlFileSize").Enabled);
			Assert.True(Control<Panel>("pnlMethod").Enabled);
			Assert.True(Control<Panel>("pnlRepeatBinary").Enabled);
			Assert.False(Control<Panel>("pnlRepeatString").Enabled);
			Assert.False(Control<Panel>("pnlImageSrc").Enabled);
			Assert.False(Control<Panel>("pnlCsvDim").Enabled);
			Control<ComboBox>("cboMethod").SelectedIndex = 0;
			Assert.False(Control<Panel>("pnlRepeatBinary").Enabled);
			// With no format selected, every format-dependent panel is off.
			Control<ComboBox>("cboFileFormat").SelectedIndex = -1;
			foreach (string p in new[] { "pnlFileSize", "pnlPixelSize", "pnlImageFormat", "pnlCsvDim", "pnlSourceFile", "pnlMethod" })
				Assert.False(Control<Panel>(p).Enabled);
		}

		[Fact]
		public void InputChecksNameTheFieldAtFault()
		{
			ComboBox format = Control<ComboBox>("cboFileFormat"), method = Control<ComboBox>("cboMethod");
			Action<string, string> expect = (field, message) => {
				var err = Validate();
				Assert.Equal(field, err.Item1.Name);
				Assert.Equal(message, err.Item2);
			};
			// Each step fixes the last error and exposes the next one, so the checks must keep
			// this order: folder, file name, format, size unit, method, then the inputs that the
			// format and method need.
			Control<TextBox>("txtTargetFolder").Text = "";
			expect("txtTargetFolder", Resource.TargetFolderEmptyMessage);
			Control<TextBox>("txtTargetFolder").Text = Out("none");
			expect("txtTargetFolder", Resource.TargetFolderNotExistMessage);
			Control<TextBox>("txtTargetFolder").Text = dir;
			Control<TextBox>("txtFileName").Text = "a/%.txt";
			expect("txtFileName", Resource.FileNameContainsInvalidCharMessage);
			Control<TextBox>("txtFileName").Text = "a%.txt";
			expect("cboFileFormat", Resource.FileFormatNotSelectedMessage);
			format.SelectedIndex = 0;
			expect("cboFileSizeUnit", Resource.FileSizeUnitNotSelectedMessage);
			Control<ComboBox>("cboFileSizeUnit").SelectedIndex = 0;
			expect("cboMethod", Resource.MethodNotSelectedMessage);
			method.SelectedIndex = 1;
			expect("txtRepeatString", Resource.RepeatStringEmptyMessage);
			format.SelectedIndex = 1;
			// Switching the format to binary with the repeat method moves past the string check
			// and asks for bytes instead.
			expect("binRepeatBinary", Resource.RepeatBinaryEmptyMessage);
			format.SelectedIndex = 2;
			expect("cboImageFormat", Resource.ImageFormatNotSelectedMessage);
			Control<ComboBox>("cboImageFormat").SelectedIndex = 2;
			// The image format with the repeat method needs a source image that exists and has an
			// image extension; an empty .txt file reaches the extension check.
			expect("txtImageSrc", Resource.ImageSourceEmptyMessage);
			Control<TextBox>("txtImageSrc").Text = Out("none.png");
			expect("txtImageSrc", Resource.ImageSourceNotExistMessage);
			File.WriteAllText(Out("img.txt"), "");
			Control<TextBox>("txtImageSrc").Text = Out("img.txt");
			expect("txtImageSrc", Resource.ImageSourceInvalidExtMessage);
			format.SelectedIndex = 3;
			// For CSV, the error names the edit button, since Cell stays null until the grid is
			// defined.
			expect("btnCsvEdit", Resource.CsvFormatNotExistMessage);
			format.SelectedIndex = 4;
			expect("txtSourceFile", Resource.SourceFileEmptyMessage);
			Control<TextBox>("txtSourceFile").Text = Out("none.dat");
			expect("txtSourceFile", Resource.SourceFileNotExistMessage);
		}

		/// <summary>左半分が赤、右半分が青の元画像を作り、指定の並べ方で1つの画像を生成して読み込む</summary>
		private System.Drawing.Bitmap Image(int srcWidth, int srcHeight, string layout, int width, int height)
		{
			// Integer division splits the width: with 10 pixels, x 0 to 4 is red and x 5 to 9 is
			// blue.
			using (var src = new System.Drawing.Bitmap(srcWidth, srcHeight)) {
				for (int x = 0; x < srcWidth; x++)
					for (int y = 0; y < srcHeight; y++)
						src.SetPixel(x, y, x < srcWidth / 2 ? System.Drawing.Color.Red : System.Drawing.Color.Blue);
				src.Save(Out("src.png"), System.Drawing.Imaging.ImageFormat.Png);
			}
			Control<TextBox>("txtImageSrc").Text = Out("src.png");
			Control<RadioButton>(layout).Checked = true;
			Control<ComboBox>("cboImageFormat").SelectedIndex = 2;
			Control<NumericUpDown>("numPixelX").Value = width;
			Control<NumericUpDown>("numPixelY").Value = height;
			// A count of 1 with no % keeps the name i.png.
			Run(2, 1, 1, "i.png");
			// The returned Bitmap keeps the file open until it is disposed, so callers wrap it in
			// using.
			return new System.Drawing.Bitmap(Out("i.png"));
		}

		private static void AssertColor(System.Drawing.Color expected, System.Drawing.Color actual)
		{
			// Scaling blurs edges, so red, blue and alpha may each differ by less than 40; green
			// is not compared.
			Assert.True(Math.Abs(expected.R - actual.R) < 40 && Math.Abs(expected.B - actual.B) < 40 && Math.Abs(expected.A - actual.A) < 40, expected + " <> " + actual);
		}

		[Fact]
		public void ImageTileRepeatsTheSourceAndCutsTheLastTile()
		{
			// Tiles repeat every 10 pixels. x 12 is column 2 of a tile (red) and x 17 is column 7
			// (blue). The last tile column, starting at 20, is cut to 5 pixels, and y 12 is row 2
			// of the second tile row.
			using (var img = Image(10, 10, "rdoTile", 25, 15)) {
				Assert.Equal(new System.Drawing.Size(25, 15), img.Size);
				AssertColor(System.Drawing.Color.Red, img.GetPixel(12, 5));
				AssertColor(System.Drawing.Color.Blue, img.GetPixel(17, 5));
				AssertColor(System.Drawing.Color.Red, img.GetPixel(22, 12));
			}
		}

		[Fact]
		public void ImageResizeStretchesTheSource()
		{
			// Stretching 10 to 40 wide puts red at x 0-19 and blue at x 20-39; the samples sit
			// well inside each half.
			using (var img = Image(10, 10, "rdoResize", 40, 20)) {
				AssertColor(System.Drawing.Color.Red, img.GetPixel(5, 10));
				AssertColor(System.Drawing.Color.Blue, img.GetPixel(35, 10));
			}
		}

		[Fact]
		public void ImageFitKeepsTheAspectWithTransparentMargins()
		{
			// Fitting 400x100 into 320x180 scales by 0.8 to 320x80, centred with 50-pixel
			// transparent bands. So y 45 is margin, y 55 and y 125 lie in the image (red left of x
			// 160, blue right of it), and y 135 is margin again.
			using (var img = Image(400, 100, "rdoFit", 320, 180)) {
				AssertColor(System.Drawing.Color.FromArgb(0), img.GetPixel(100, 45));
				AssertColor(System.Drawing.Color.Red, img.GetPixel(100, 55));
				AssertColor(System.Drawing.Color.Blue, img.GetPixel(220, 125));
				AssertColor(System.Drawing.Color.FromArgb(0), img.GetPixel(220, 135));
			}
		}

		[Fact]
		public void ImageIsWrittenInTheChosenFormat()
		{
			Control<NumericUpDown>("numPixelX").Value = 15;
			Control<NumericUpDown>("numPixelY").Value = 15;
			// The expected first two bytes of each output, in cboImageFormat order, written as
			// BitConverter hex text.
			string[] signatures = { "42-4D", "FF-D8", "89-50", "47-49" };
			for (int i = 0; i < 4; i++) {
				Control<ComboBox>("cboImageFormat").SelectedIndex = i;
				// Names without an extension are kept as f0 to f3 with a count of 1.
				Run(2, 0, 1, "f" + i);
				Assert.Equal(signatures[i], BitConverter.ToString(File.ReadAllBytes(Out("f" + i)), 0, 2));
			}
		}

		[Fact]
		public void CsvQuotesCellsAndExpandsPlaceholders()
		{
			// The cells test quote escaping, both random placeholders, a choice list and an empty
			// cell.
			CsvDefinition.Cell = new string[,] { { "plain", "say \"hi\"" }, { "%RANDOM_NUM(3,5)%", "%RANDOM_CHAR(4)%" }, { "%SELECT(a,b)%", "" } };
			Run(3, -1, 2, "c%.csv");
			// Every cell is quoted with inner quotes doubled, and rows end in CRLF except the
			// last. %RANDOM_NUM(3,5)% yields two zeros then three digits, %RANDOM_CHAR(4)% yields
			// four letters, and %SELECT% yields one of its options.
			Assert.Matches("^\"plain\",\"say \"\"hi\"\"\"\r\n\"00[0-9]{3}\",\"[A-Za-z]{4}\"\r\n\"[ab]\",\"\"$", File.ReadAllText(Out("c2.csv")));
			// The tab option replaces the comma separator; quoting stays the same.
			Control<RadioButton>("rdoTab").Checked = true;
			Run(3, -1, 1, "tab.csv");
			Assert.Matches("^\"plain\"\t\"say \"\"hi\"\"\"\r\n\"00[0-9]{3}\"\t\"[A-Za-z]{4}\"\r\n\"[ab]\"\t\"\"$", File.ReadAllText(Out("tab.csv")));
		}

		[Fact]
		public void CsvEditorWritesItsGridBackOnOK()
		{
			// A new array is all null; on OK, null cells come back as empty strings.
			CsvDefinition.Cell = new string[2, 3];
			CsvDefinition.Cell[0, 0] = "kept";
			using (frmCsvEdit edit = new frmCsvEdit()) {
				// The dialog is never shown, so its Load and OK handlers are invoked directly.
				Invoke(edit, "frmCsvEdit_Load", edit, EventArgs.Empty);
				DataGridView grid = Field<DataGridView>(edit, "dgvCells");
				Assert.Equal(2, grid.RowCount);
				Assert.Equal(3, grid.ColumnCount);
				// Grid [2, 1] is column 2 of row 1, which is Cell[1, 2].
				grid[2, 1].Value = "%SELECT(x,y)%";
				Invoke(edit, "btnOK_Click", edit, EventArgs.Empty);
			}
			Assert.Equal(new string[,] { { "kept", "", "" }, { "", "", "%SELECT(x,y)%" } }, CsvDefinition.Cell);
		}

		[Fact]
		public void SettingsFileRoundTrip()
		{
			Control<TextBox>("txtFileName").Text = "d_%%.txt";
			Control<NumericUpDown>("numFileCount").Value = 7;
			Control<ComboBox>("cboFileFormat").SelectedIndex = 3;
			Control<ComboBox>("cboMethod").SelectedIndex = 1;
			Control<TextBox>("txtRepeatString").Text = "xyz";
			Control<BinEditBoxControl>("binRepeatBinary").Text = "0A FF";
			Control<RadioButton>("rdoTab").Checked = true;
			Control<RadioButton>("rdoFit").Checked = true;
			Control<NumericUpDown>("numRows").Value = 2;
			Control<NumericUpDown>("numCols").Value = 1;
			CsvDefinition.Cell = new string[,] { { "a" }, { "b" } };
			// The folder set in the constructor is saved too and is checked after loading.
			Call("SaveConfig", Out("s.config"));

			using (frmMain other = new frmMain()) {
				// Clearing Cell proves the grid is restored from the file and not left over from
				// before.
				CsvDefinition.Cell = null;
				Invoke(other, "LoadConfig", Out("s.config"));
				Func<string, Control> c = name => Field<Control>(other, name);
				Assert.Equal(dir, c("txtTargetFolder").Text);
				Assert.Equal("d_%%.txt", c("txtFileName").Text);
				Assert.Equal(7, ((NumericUpDown)c("numFileCount")).Value);
				Assert.Equal(3, ((ComboBox)c("cboFileFormat")).SelectedIndex);
				Assert.Equal(1, ((ComboBox)c("cboMethod")).SelectedIndex);
				Assert.Equal("xyz", c("txtRepeatString").Text);
				Assert.Equal("0A FF", c("binRepeatBinary").Text);
				Assert.True(((RadioButton)c("rdoTab")).Checked);
				Assert.True(((RadioButton)c("rdoFit")).Checked);
				// Loading rdoFit must leave rdoTile unchecked.
				Assert.False(((RadioButton)c("rdoTile")).Checked);
				Assert.Equal(2, ((NumericUpDown)c("numRows")).Value);
				// Restoring format 3 also re-enables the CSV size panel.
				Assert.True(c("pnlCsvDim").Enabled);
			}
			Assert.Equal(new string[,] { { "a" }, { "b" } }, CsvDefinition.Cell);
		}

		[Fact]
		public void SettingsFileOfAnotherTypeIsRefused()
		{
			var formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			var stream = new MemoryStream();
			formatter.Serialize(stream, new System.Collections.Generic.List<int> { 1 });
			stream.Position = 0;
			// ConfigBinder is private and nested in frmMain, so it is created by reflection; a
			// saved List<int> must be refused with a SerializationException.
			formatter.Binder = (System.Runtime.Serialization.SerializationBinder)Activator.CreateInstance(typeof(frmMain).GetNestedType("ConfigBinder", BindingFlags.NonPublic));
			Assert.Throws<System.Runtime.Serialization.SerializationException>(() => formatter.Deserialize(stream));
		}

		[Fact]
		public void OptionsOKStoresTheThreeSettings()
		{
			try {
				using (frmOption opt = new frmOption()) {
					Invoke(opt, "frmOption_Load", opt, EventArgs.Empty);
					Func<string, object> c = name => Field<object>(opt, name);
					// Index 0 is ja-JP, the default culture.
					Assert.Equal(0, ((ComboBox)c("cboCulture")).SelectedIndex);
					((ComboBox)c("cboCulture")).SelectedIndex = 1;
					((ComboBox)c("cboTextEncode")).SelectedIndex = 2;
					((NumericUpDown)c("numSeqOrigin")).Value = 0;
					// OK saves to the user's stored settings, so the finally block must undo it.
					Invoke(opt, "btnOK_Click", opt, EventArgs.Empty);
				}
				Assert.Equal("en-US", Properties.Settings.Default.Culture);
				Assert.Equal(2, Properties.Settings.Default.TextEncode);
				Assert.Equal(0, Properties.Settings.Default.SeqOrigin);
			}
			finally {
				// Reset returns every setting to its default value for later tests and runs.
				Properties.Settings.Default.Reset();
			}
		}
	}
}
