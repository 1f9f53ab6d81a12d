
namespace Galnoria.Skin
{
    public class CopyRight : Label
	{
        public override Name Name => Assembly.CopyRight.Name;

        protected override int Index => 0;

        public override Space.Size Size => new Space.Size(271, 17);

        public override Object.Position Position => new Object.Position(143, 52);
    }
}
