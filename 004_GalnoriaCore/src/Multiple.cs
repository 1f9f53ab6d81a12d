/*
 * Adds selection and per-instance hooks on top of Objects. Prepare runs the base preparation, then
 * passes each instance to the overridable Each. Select by concept finds the position of the first
 * matching instance and forwards to Select by position, which moves the parts only on a real
 * change. It always reports through Inform and calls Shift, and so Event, only on change.
 * Subclasses add behaviour by overriding the empty virtual methods.
 */
namespace Galnoria.Core
{
  using System.Collections.Generic;
  using System.Linq;

  public class Multiple<One, Many> : Objects<One, Many>, IObjects<Many>
    where Many : IConcept
  {

    
    protected IEnumerable<Many> Sons => this.Instances;


    public Many Instance(Name name) => base.Instance(name.ToString());

    protected Many First_Instance => this.Instances.Ruben();    
    protected Many Second_Instance => this.Instances.Simon();    
    protected Many Third_Instance => this.Instances.Levi();

    

    public Multiple() : base () { }

    // mate:
    public Multiple(One source) : base(source) { }

    // pieces:
    public Multiple(Systems<Many> manys) : base(manys.Instances) { }

    public Multiple(IEnumerable<Many> manys) : base(manys) { }

    public Multiple(One source, IEnumerable<Many> manys) : base(source, manys) { }

    public Multiple(One source, int position) : base(source, position) { }

    // part:
    public Multiple(_Element element) : base(element) { }
    public Multiple(Name name) : base(name) { }
    public Multiple(Name name, One source) : base(name, source) { }
    public Multiple(Document doc) : base(doc) { }

    public Multiple(IEnumerable<_Element> sources) : base(sources) { }

    //mod:

    protected override void
    Prepare() {
      base.Prepare();      
      this.All();
    }

    protected virtual void
    Synchronize(Many entity) { }

    public virtual void
    Set(One one) { }

    protected void 
    Set(int pos) {
      this.Parts.Set(pos);
    }

    void
    All() {
      // Each runs only when Exist accepts Instances; otherwise Prepare does nothing more than the
      // base preparation.
      if (this.Exist(this.Instances))
        foreach (Many each in this.Instances)
          this.Each(each);
    }
    protected virtual void
    Each(Many many) { }

    protected void 
    Select(IConcept search) {
      // Only the first match is selected; with no match nothing changes.
      var pos = this.Instances.TakeWhile(each => !each.Be(search)).Count();
      if (pos < this.Count) this.Select(pos);
    }

    protected void 
    Select(int pos) {      
      // The change flag is taken before Set moves the position, so Inform and Shift learn whether
      // the new index differed from the old one.
      var a = this.Changed(pos);
      if(a)
      this.Set(pos);
      this.Inform(a);
      if (a)
        this.Shift();
    }

    protected virtual void 
    Shift() => this.Event();

    protected virtual void
    Event() { }

    protected virtual void
    Inform(bool HasChanged) { }

    protected virtual void
    Change(int before, int after) { }

    public virtual void 
    Propertise() { }
  }
}
