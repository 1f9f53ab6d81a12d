/*
 * Wraps a new ModelVisual3D. Running it sets the model's transform to the group of a newly built,
 * empty Transformation.
 */
using System.Windows.Media.Media3D;

namespace Galnoria.Space
{
    public class Model : Concept<ModelVisual3D, IName>
    {
        public Model() : base(new ModelVisual3D()) { }
        public override void Execute()
        {
            Value.Transform = new Transformation().Value;
        }
    }
}
