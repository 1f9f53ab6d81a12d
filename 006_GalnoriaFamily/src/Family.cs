/*
 * Builds the relations among the persons of a family on top of the Gedcom family type. Father,
 * Mother and Marriage are all read through Parents, so each call sees whatever Parents holds at
 * that moment. Relate gives a person the relations that fit their role: a partner and the children
 * for a parent, both parents for a child. Start records a marriage on Parents, and End adds a
 * divorce to the marriage that Parents then holds.
 */
using Galnoria.Gedcom;
using Galnoria.Object;
using Galnoria.Space;
using Galnoria.Time;
using System.Collections.Generic;
using System.Linq;


namespace Galnoria.Family
{
    public class Family: Galnoria.Gedcom.Family
    {
        public bool Have_Parents => _Exist.Exist(this, Parents);
        private Being.Person Father => Parents.Father;
        private Being.Person Mother => Parents.Mother;
        /// <summary>
        /// Prefers the father, and returns the mother whenever the check on Father fails.
        /// </summary>
        public Being.Person Primary => _Exist.Exist(this, Father) ? Father : Mother;
        public IEnumerable<Being.Parents> PossibleParentSets => null;
        private Being.Marriage Marriage => Parents.Marriage;
        public IEnumerable<Being.Partner> Partners => Parents.Partners;

        public Family() { }
        public Family(_Element element) : base(element) { }
        public Family(Parents parents, Gedcom.Children children) : base(parents, children) { }
        public Family(_Element element, IEnumerable<Being.Person> persons) : base(element, persons) { }

        public override void Relate(IConcept target)
        {
            // The cast throws InvalidCastException when the target is not a Being.Person.
            Being.Person person = (Being.Person)target;
            // Parent relations are added before child relations, so a parent first gets its Couple
            // and then one Relation_Child per child.
            Relate_Parents(person);
            Relate_Children(person);
        }

        private void Relate_Parents(Being.Person target)
        {
            // Each parent is coupled to the other, when there is one; a child gets the father and
            // the mother, in that order, a missing one as none.
            if (target == Father && Mother != null) target.Relate(new Couple(Mother));
            if (target == Mother && Father != null) target.Relate(new Couple(Father));
            if (Children.Contains(target)) { target.Relate(new Relation_Parent(Father)); target.Relate(new Relation_Parent(Mother)); }
        }

        private void Relate_Children(Being.Person target)
        {
            // Only a parent gets one relation per child.
            if (target == Father || target == Mother) foreach (Being.Person person in Children) target.Relate(new Relation_Child(person));
        }

        public void Start(Galnoria.Time.Date date) { Set(new Marriage(date)); }
        public void End(Galnoria.Time.Date date) { Set(new Divorce(date)); }

        private void Set(Being.Marriage marriage) { Parents.Set(marriage); }
        /// <summary>
        /// Goes through the Marriage property, so the divorce is set on whichever marriage Parents
        /// currently holds.
        /// </summary>
        private void Set(Being.Divorce divorce) { Marriage.Set(divorce); }
    }
}
