/*
 * Holds one process-wide grid of CSV cell strings shared statically.
 */
namespace TestDataMaker
{
	/// <summary>
	/// CSVファイルの各セルの定義（行数×列数、未定義ならnull）
	/// </summary>
	public static class CsvDefinition
	{
		/// <summary>
		/// The array itself is null until code assigns one.
		/// </summary>
		public static string[,] Cell;
	}
}
