/*
 * Adds an integer "Ecart" column that holds, for each data row, the difference between two
 * properties' numeric values. Format paints grid cells light yellow when the difference is zero
 * and red otherwise.
 */
using System.Data;
using Galnoria.Kernel;
using System.Windows.Forms;
using System.Drawing;

namespace Galnoria.Object {
	public class Ecart : Column {

		static string ecart = "Ecart";

		public Ecart() : base(ecart, typeof(int)) {}
		
		/// <summary>
		/// Computes the value for every row; an empty collection leaves the column attached to no
		/// table.
		/// </summary>
		public Ecart(System.Data.DataRowCollection rows, Property Base, Property comparer) : base(ecart, typeof(int)) {
			foreach(DataRow row in rows)Execute(row, Base, comparer);
		}

		public void Execute(DataRow row, Property Base, Property Comparison) {
			int b, c;
			// The column joins the table of the first row it is computed for.
			if(Value.Table == null)row.Table.Columns.Add(Value);
			// Fields are read as text; an empty field (DBNull) reads as "" and does not parse.
			string v1 = System.Convert.ToString(row[Base.ToString()]), v2 = System.Convert.ToString(row[Comparison.ToString()]);
			// With base 5 and comparison 8 the result is 3; an unreadable comparison gives -5; an
			// unreadable base with comparison 8 gives 8; if both are unreadable the field is left
			// unset.
			if(int.TryParse(v1, out b))
			{
				if(int.TryParse(v2, out c))row[ecart] = c - b;
				else row[ecart] = 0 - b;
			} else {
				if(int.TryParse(v2, out c))row[ecart] = c;
			}
		}

		public void Format(DataGridViewCellFormattingEventArgs args) {
			// A null or non-int cell value makes the cast throw; the exception is swallowed, so
			// the cell keeps its current style.
			try{
				int value = (int)args.Value;
				if(value == 0){
					Correct_Format(args);
				} else {
					Error_Format(args);
				}
			} catch(System.Exception) {
			}
		}

		private void Correct_Format(DataGridViewCellFormattingEventArgs args) {
			args.CellStyle.BackColor = Color.LightGoldenrodYellow;
			args.CellStyle.SelectionBackColor = Color.DarkGreen;
		}

		private void Error_Format(DataGridViewCellFormattingEventArgs args) {
			args.CellStyle.BackColor = Color.Red;
			args.CellStyle.SelectionBackColor = Color.DarkRed;
		}
	}
}
