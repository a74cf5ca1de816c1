/*
 * A TextBox for entering bytes as hex text: key presses other than hex digits, spaces and control
 * keys are dropped, and Data converts between that text and a byte array.
 */
using System;
using System.Windows.Forms;

namespace TestDataMaker
{
	/// <summary>
	/// バイナリデータを16進数で入力するテキストボックス
	/// </summary>
	public class BinEditBoxControl : TextBox
	{
		/// <summary>
		/// 入力した16進数のバイト列（2桁で1バイト、空白は無視、最後に1桁だけ残ればその1桁で1バイト）
		/// </summary>
		public byte[] Data {
			get {
				// Example: "0A F" becomes "0AF", which gives two bytes, 0x0A and then 0x0F.
				string hex = Text.Replace(" ", "");
				byte[] data = new byte[(hex.Length + 1) / 2];
				for (int i = 0; i < data.Length; i++)
					data[i] = Convert.ToByte(hex.Substring(i * 2, Math.Min(2, hex.Length - i * 2)), 16);
				return data;
			}
			// BitConverter writes "0A-FF"; replacing the dashes gives "0A FF", which the getter
			// reads back unchanged.
			set { Text = BitConverter.ToString(value).Replace("-", " "); }
		}

		/// <summary>
		/// 16進数の数字と空白以外は入力させない
		/// </summary>
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (Uri.IsHexDigit(e.KeyChar) == false && e.KeyChar != ' ' && char.IsControl(e.KeyChar) == false)
				e.Handled = true;
			base.OnKeyPress(e);
		}
	}
}
