/*
 * Presents a concept's instances as an indexed collection. Count and Instance by position go
 * through an Objects<Many> built over Instances, and Current comes from the parts' selection.
 * Concepts and Nexts convert values to Many through Activate.Activator. The constructors forward
 * unchanged to Systems. The Document overload casts to IConcept to choose the base constructor
 * taking an IConcept.
 */
namespace Galnoria.Core
{
  using System.Collections.Generic;
  using System.Linq;

  public abstract class Objects<One, Many> : Systems<One, Many>
    where Many : IConcept
  {
    public Many Instance(int pos) => this._Objects.Instance(pos);
    public int Count => this._Objects.Count;
    public Many Current => this.Parts.Current;    
    protected IEnumerable<Many> Concepts => this.Instances.Select(der => Activate.Activator<Many>(der));
    public IEnumerable<Many> Nexts(IEnumerable<IConcept> firsts) => firsts.Select(obj => Activate.Activator<Many>(obj.ToString()));

    /// <summary>
    /// Every read builds a new Objects&lt;Many&gt; over Instances, so Count and Instance each go
    /// through a fresh one.
    /// </summary>
    public Objects<Many> _Objects => new Objects<Many>(this.Instances);

    public IEnumerable<Many> Manys => this.Instances;
    /// <summary>
    /// LINQ Except is a set difference, so every instance equal to target is dropped and duplicates
    /// among the rest collapse to one.
    /// </summary>
    public IEnumerable<Many> Except(Many target) =>
      this.Instances.Except(new Many[] { target });

    public Objects() : base () { }
    public Objects(One source) : base(source) { }
    public Objects(IEnumerable<Many> manys) : base(manys) { }
    public Objects(One source, IEnumerable<Many> manys) : base(source, manys) { }
    public Objects(One source, int position) : base(source, position) { }
    public Objects(_Element element) : base(element) { }
    public Objects(Name name) : base(name) { }
    public Objects(Name name, One source) : base(name, source) { }
    public Objects(IConcept part) : base(part) { }
    public Objects(Document doc) : base((IConcept)doc) { }
    public Objects(IEnumerable<_Element> sources) : base(sources) { }

  }
}
