/*
 * A plain serializable record of the main screen's inputs, saved to a settings file and read back;
 * the ints hold list indexes or numbers, and CsvCells keeps the CSV grid as rows by columns.
 */
using System;

namespace TestDataMaker
{
	/// <summary>
	/// 設定ファイルに保存する画面の入力値
	/// </summary>
	[Serializable]
	public class Settings
	{
		public string TargetFolder;
		public int FileCount;
		public string FileName;
		public int FileFormat;
		public int FileSize;
		public int SizeUnit;
		public int PixelWidth;
		public int PixelHeight;
		public int ImageFormat;
		public int CsvRows;
		public int CsvCols;
		public bool IsComma;
		public string[,] CsvCells;
		public string SrcFile;
		public int Method;
		public string RepeatStr;
		public string RepeatBin;
		public string SrcImage;
		public int RepeatMethod;
	}
}
