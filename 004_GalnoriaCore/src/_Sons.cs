/*
 * During Prepare, after the base preparation, _Sons fills itself with one object for each type
 * that _Type lists as derived from entity. Each object is the wrapped type's Target, cast to
 * entity.
 */
using System;
using System.Collections.Generic;

namespace Galnoria.Core
{
    public class _Sons<entity> : Objects<entity> where entity : IConcept
    {
        protected IEnumerable<Type> Sons { get { return new _Type(typeof(entity)).Deriveds; } }
        public _Sons() { }

        protected override void Prepare()
        {
            base.Prepare();
            _Type type;
            foreach (Type i in Sons)
            {
                type = (_Type)i;
                Add((entity)type.Target);
            }
        }
    }
}
