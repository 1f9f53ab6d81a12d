/*
 * Adds state queries and type reporting to Concept. Be_Selected tests whether a current item
 * exists, Be_Error flags missing or empty instances, and Be_Unique flags exactly one instance.
 * Type reports the One parameter, while Type_Many stays overridable for the element type.
 */
namespace Galnoria.Core
{
  using System;
  using System.Collections.Generic;
  using System.Linq;

  public abstract class Systems<One, Many> : Concept<One, Many>
    where Many : IConcept
  {
    public bool Be_Selected => (this.Exist(base.Current));
    /// <summary>
    /// Returns false when i equals the selected position of the parts, so choosing the same index
    /// again reports no change.
    /// </summary>
    protected bool Changed(int i) => !(this.Parts.Manys.Position == i);
    /// <summary>
    /// The Exist test comes first, so base.Count is read only when instances exist.
    /// </summary>
    public override bool Be_Error => !this.Exist(this.Instances) || (base.Count == 0);
    public bool Be_Unique => base.Count == 1;
    /// <summary>
    /// Each read creates a new Timer rather than returning a stored one.
    /// </summary>
    public Timer Time_Stamp => new Timer();
    protected Many Default => default(Many);

    public IEnumerable<Many> Nexts(IEnumerable<IConcept> firsts) => firsts.Select(obj => Activate.Activator<Many>(obj.ToString()));

    public override Type Type => this.Type_One;
    Type Type_One => typeof(One);
    protected virtual Type Type_Many => typeof(Many);

    public Systems() : base() { }    
    public Systems(One source) : base(source) { }
    public Systems(One source, IEnumerable<Many> manys) : base(source, manys) { }
    public Systems(IEnumerable<Many> manys) : base(manys) { }
    public Systems(One source, int position) : base(source, position) { }
    public Systems(_Element element) : base(element) { }
    public Systems(Name name) : base(name) { }
    public Systems(Name name, One source) : base(name, source) { }
    public Systems(IConcept part) : base(part) { }
    /// <summary>
    /// Each _Element is turned into a Many by Activate.Activator before reaching the base
    /// constructor that takes a sequence of Many.
    /// </summary>
    public Systems(IEnumerable<_Element> sources) : base(sources.Select(ele=>Activate.Activator<Many>(ele))) { }
  }

}
