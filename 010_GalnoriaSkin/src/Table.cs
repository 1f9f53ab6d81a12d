/*
 * Builds a two-column, six-row table: pictures go to column 0 and labels to column 1 at the given
 * row, and the button to column 1, row 5.
 */
using System.Windows.Forms;

namespace Galnoria.Skin
{
    public class Table : Panel<TableLayoutPanel>
	{
        private int Columns => 2;

        private int Rows => 6;

		protected override int Index => 0;

		public override Object.Position Position => new Object.Position(9, 9);

		public override Space.Size Size => new Space.Size(417, 265);

        protected override void Shape()
        {
			base.Shape();

			Value.ColumnCount = Columns;
			Value.RowCount = Rows;
			// Percent widths split the space about 33:67; at 417 pixels that is about 138 and 279.
			Value.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33F));
			Value.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 67F));
        }

        protected override void Re_Value()
        {			
			base.Re_Value();

			Add(new Logo(), 0);
			Add(new Product(), 0);			
			Add(new Version(), 1);
			Add(new CopyRight(), 2);
			Add(new Company(), 3);
			Add(new Description(), 4);

			Add(new Ok());
		}

        void Add(Label label, int pos)
        {
			Value.Controls.Add(label.Value, 1, pos);

			// Each added control appends a row style rather than setting the one at index pos.
			Style(label.Style);
        }

        void Add(Picture picture, int pos)
        {
			Value.Controls.Add(picture.Value, 0, pos);
			Style(picture.Style);
		}

		void Add(Button button)
		{
			Value.Controls.Add(button.Value, 1, 5);
		}

		void Style(RowStyle style) => Value.RowStyles.Add(style);
	}
}
