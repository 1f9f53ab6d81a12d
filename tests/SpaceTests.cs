/*
 * Checks the Space geometry types against the System.Windows and System.Drawing values they wrap,
 * and checks the place and address types against their names and types. Most facts build one value
 * and compare one property. The random ones draw 64 samples and check that every possible outcome
 * appears.
 */
using System.Linq;
using Galnoria.Space;
using Xunit;
using Size = Galnoria.Space.Size;

namespace Galnoria.Tests
{
    /// <summary>The geometry and places of 011 that run under Mono (WindowsBase only).</summary>
    public class SpaceTests
    {
        [Fact]
        public void Sizes_and_points_give_the_drawing_size_and_location()
        {
            Assert.Equal(new System.Drawing.Size(640, 480), new Size(new System.Windows.Size(640, 480)).Drawing);
            var size = new Size(800, 610);
            Assert.Equal(new System.Drawing.Size(800, 610), size.Drawing);
            Assert.Equal(new[] { 800d, 610d }, new[] { size.Length.Value, size.Height.Value });
            // 6F and 13.7F must give 6 by 13, so the fraction is dropped, not rounded.
            Assert.Equal(new System.Drawing.Size(6, 13), new Size(6F, 13.7F).Drawing);
            // The drawing location must keep the position's coordinates, 143 and 52.
            Assert.Equal(new System.Drawing.Point(143, 52), new Point2D(new Galnoria.Object.Position(143, 52)).Location);
            Assert.Equal(new System.Windows.Rect(0, 0, 5, 6), new Galnoria.Space.Rectangle(new System.Windows.Size(5, 6)).Value);
        }

        [Fact]
        public void Offset_moves_the_point_itself()
        {
            var point = new Point2D(1, 2);
            // Offset changes this point in place, so 1,2 moved by 3,4 becomes 4,6.
            point.Offset(3, 4);
            Assert.Equal(new System.Windows.Point(4, 6), point.Value);
        }

        [Fact]
        public void Length_and_height_keep_their_fractions()
        {
            Assert.Equal(0.1, new Length(0.1).Value);
            Assert.Equal(2.9, new Height(2.9).Value);
        }

        [Fact]
        public void Angles_turn_by_their_degrees_and_slices_hold_their_index()
        {
            var angle = new Angle(90, true);
            // Sine and cosine are compared to 12 decimal places, so floating error in 90 degrees
            // does not fail the fact.
            Assert.Equal(1, angle.Sin, 12);
            Assert.Equal(0, angle.Cos, 12);
            // 90 plus 12.6 gives 102.6, and the fact expects 103, so Degrees holds a rounded whole
            // number.
            angle.Increase(12.6);
            Assert.Equal(103, angle.Degrees);
            Assert.Equal(new[] { 180d, 90d }, new Angle[] { new Half_Angle(), new Quarter_Angle() }.Select(turn => turn.Degrees));
            // Slice(1.6) must round to 2, the same value as Slice(2).
            Assert.Equal(new[] { 2, 2 }, new[] { new Slice(2).Value, new Slice(1.6).Value });
        }

        [Fact]
        public void Angles_without_a_direction_and_unset_slices_are_drawn_at_random()
        {
            // With 64 random draws, both directions are all but sure to appear; the given degrees
            // stay 10 whichever direction is drawn.
            var angles = System.Linq.Enumerable.Range(0, 64).Select(i => new Angle(10)).ToList();
            Assert.Contains(angles, angle => angle.Be_Clock);
            Assert.Contains(angles, angle => !angle.Be_Clock);
            Assert.Equal(10, angles[0].Degrees);
            // Unset slices must take each of 0, 1 and 2 and nothing else.
            var slices = System.Linq.Enumerable.Range(0, 64).Select(i => new Slice().Value).Distinct().OrderBy(i => i);
            Assert.Equal(new[] { 0, 1, 2 }, slices);
        }

        [Fact]
        public void Places_and_addresses_give_back_their_name_and_kind()
        {
            Assert.Equal("Paris", (string)new Place("Paris").Name);
            Assert.Equal("Paris", (string)new Galnoria.Gedcom.Place("Paris").Name);
            Assert.Equal("Lyon", (string)new Spaces("Lyon").Name);
            Assert.Equal("Nice", (string)new Location("Nice").Name);
            // Type must report the concrete address class, even through the Address base.
            Address address = new Internet();
            Assert.Equal(typeof(Internet), address.Type);
            Assert.Equal(typeof(Galnoria.Contact.EMail), new Galnoria.Contact.EMail().Type);
            var site = new Site { Url = new Galnoria.Core.Url("http://example.org") };
            Assert.Equal("http://example.org", site.Url.ToString());
            Assert.EndsWith(" http://", site.ToString());
        }
    }
}
