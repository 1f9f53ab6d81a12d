
/*
 * Label whose name comes from Assembly.Description, sized 271 by 17 at position 143, 107.
 */
namespace Galnoria.Skin
{
    public class Description : Label
	{
        public override Name Name => Assembly.Description.Name;

        protected override int Index => 0;

        public override Space.Size Size => new Space.Size(271, 17);

        public override Object.Position Position => new Object.Position(143, 107);
    }
}
