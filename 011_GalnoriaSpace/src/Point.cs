/*
 * Point2D wraps a WPF point used both as an absolute offset and as a pivot relative to a control's
 * size. Point3D wraps a 3D point whose Z can be set. Point2D's Move and edge methods turn a change
 * into Left and Top shifts on a Content, which its parent Canvas adds to the control's position.
 * Each edge method weights the change by X or Y and turns the shift with the angle's Sin and Cos.
 */
using System;
using System.Windows;
using Point = System.Windows.Point;
using SysPoint = System.Drawing.Point;

namespace Galnoria.Space
{
    public class Point2D : Concept<Point>
    {
        public double X { get { return Value.X; } }
        public double Y { get { return Value.Y; } }

        /// <summary>
        /// Negates only Y, mirroring the point across the X axis, so 3,4 becomes 3,-4.
        /// </summary>
        public Point2D Opposite { get { return new Point2D(X, -Y); } }

        /// <summary>
        /// Rounds each scaled coordinate to the nearest integer, with halves going to even. Scaling
        /// 0.5,0.25 by 10 gives 5,2, since 2.5 rounds to 2.
        /// </summary>
        public Point2D Scale (double scale) { return new Point2D(Math.Round(scale*X), Math.Round(scale*Y)); }

        /// <summary>
        /// Convert.ToInt32 rounds halves to even and throws OverflowException outside the int
        /// range.
        /// </summary>
        public SysPoint Location { get { return new SysPoint(Convert.ToInt32(X), Convert.ToInt32(Y)); } }
        public Point2D(double x, double y) :
            base(new System.Windows.Point(x, y)) { }

        public Point2D(Length x, Height y) :
            base(new System.Windows.Point(x.Value, y.Value)) { }

        public Point2D(Galnoria.Object.Position pos) :
            base(new System.Windows.Point(pos.X.Value, pos.Y.Value)) { }

        public Point2D(System.Windows.Point point) :
            base(point) { }

        public Point2D(_Element element) :
            base(element) { }

        #region Methods
        /// <summary >
        /// method offset
        /// </summary>  
        public void Offset(double x, double y){ Set(new Point(X + x, Y + y)); }

        /// <summary>
        /// Shifts the item by this point's own coordinates, relative to where the item already is.
        /// </summary>
        public void Move (Content item) { Move(item, X, Y); }

        private void Move (Content item, double x, double y)
        {
            item.Left(x);
            item.Top(y);
        }

        public System.Windows.Point Translate(Length length, Height height)
        {
            // Scales the relative point into the size, so 0.5,0.5 with 200 and 100 gives 100,50.
            return new System.Windows.Point(length.Value*X, height.Value*Y);
        }

        /// <summary>
        /// Y weights how far the item shifts with the bottom edge: with angle 0 the item stays put,
        /// with Y 0.5, angle 90 and movement 10 it shifts 5,5.
        /// </summary>
        public void Bottom(Content item, Angle angle, double mouvement)
        {
            double change = Y*mouvement;
            Move(item, change*angle.Sin, change*(1 - angle.Cos));
        }

        /// <summary>
        /// With angle 0 and movement 10 the item shifts 0,10, down with its top edge.
        /// </summary>
        public void Top (Content item, Angle angle, double mouvement)
        {
            double change = Y*mouvement;
            // With Y 0.5, angle 90 and movement 10, change is 5. X is then -10 + 5 = -5 and Y is 0
            // + 5 = 5.
            Move(item, (mouvement*-angle.Sin)-(change*-angle.Sin), mouvement*angle.Cos+change*(1 - angle.Cos));
        }

        public void Left (Content item, Angle angle, double mouvement)
        {
            double change = X*mouvement;
            // With angle 0 the item shifts by movement,0. With X 0.5, angle 90 and movement 10,
            // change is 5, giving 5,10 - 5, which is 5,5.
            Move(item, mouvement*angle.Cos+change*(1 - angle.Cos), mouvement*angle.Sin-change*angle.Sin);
        }

        public void Right (Content item, Angle angle, double mouvement)
        {
           double change = X*mouvement;
            // With angle 0 the item stays put. With X 0.5, angle 90 and movement 10 it shifts
            // 5,-5.
            Move(item, change*(1 - angle.Cos), -change*angle.Sin);   
        }

        #endregion
    }
    public class Point3D : Concept<System.Windows.Media.Media3D.Point3D, IName>
    {
        public double X { get { return Value.X; } }
        public double Y { get { return Value.Y; } }
        public double Z { get { return Value.Z; } set { Set_Z(value); } }

        /// <summary>
        /// Converts explicitly to a vector with the same coordinates, taken from the origin.
        /// </summary>
        public System.Windows.Media.Media3D.Vector3D Vector { get { return (System.Windows.Media.Media3D.Vector3D)Value; } }

        public Point3D() : this(Statics.Zero, Statics.Zero, Statics.Zero) { }

        public Point3D(int x, int y, int z) :
            base(new System.Windows.Media.Media3D.Point3D(x, y, z)) { }

        public Point3D(double x, double y, double z) :
            base(new System.Windows.Media.Media3D.Point3D(x, y, z)) { }

        /// <summary>
        /// Parses the Position attribute, for example 1,2,3. A missing attribute throws
        /// NullReferenceException on Value, and unparseable text makes Parse throw.
        /// </summary>
        public Point3D(System.Xml.Linq.XElement element) :
            base(System.Windows.Media.Media3D.Point3D.Parse(element.Attribute("Position").Value)) { }

        public Point3D(System.Windows.Media.Media3D.TranslateTransform3D transform) :
            base(new System.Windows.Media.Media3D.Point3D(transform.OffsetX, transform.OffsetY, transform.OffsetZ)) { }

        private void Set_Z(double value)
        {
            // The WPF point is a value type, so Z changes by setting a whole new point that keeps
            // X and Y.
            Set(new System.Windows.Media.Media3D.Point3D(X, Y, value));
        }
    }

    /// <summary>
    /// A Point3D at the origin, with Statics.Zero for each coordinate.
    /// </summary>
    public class Center : Point3D
    {
        public Center() : base(Statics.Zero, Statics.Zero, Statics.Zero) { }
    }
}
