/*
 * A dialog that copies the static CsvDefinition.Cell array into a DataGridView on load and copies
 * it back only when OK is clicked, so Cancel leaves the array untouched. The caller must set Cell
 * before the dialog loads.
 */
using System;
using System.Windows.Forms;

namespace TestDataMaker
{
	/// <summary>
	/// CSVの各セルを定義するフォーム
	/// </summary>
	public partial class frmCsvEdit : Form
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public frmCsvEdit()
		{
			InitializeComponent();
		}

		/// <summary>
		/// フォーム表示時
		/// </summary>
		private void frmCsvEdit_Load(object sender, EventArgs e)
		{
			// 呼び出し元が用意したCsvDefinition.Cellの行数と列数で表を作り、中身を写す
			int rows = CsvDefinition.Cell.GetLength(0), cols = CsvDefinition.Cell.GetLength(1);
			dgvCells.ColumnCount = cols;
			dgvCells.RowCount = rows;
			for (int i = 0; i < rows; i++)
				for (int j = 0; j < cols; j++)
					dgvCells[j, i].Value = CsvDefinition.Cell[i, j];
		}

		/// <summary>
		/// 「OK」ボタンクリック
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			// 編集中のセルも確定させてから、すべてのセルを書き戻す（空のセルは""）
			dgvCells.EndEdit();
			// The grid indexer takes column then row, the reverse of the array's [row, column].
			for (int i = 0; i < dgvCells.RowCount; i++)
				for (int j = 0; j < dgvCells.ColumnCount; j++)
					CsvDefinition.Cell[i, j] = Convert.ToString(dgvCells[j, i].Value);
		}
	}
}
