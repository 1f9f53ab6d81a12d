/*
 * Produces one new instance, cast to entity, for each derived type that _Type lists for Type_Many.
 * The query is deferred, so every enumeration of Instances activates fresh objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galnoria.Core;
using Galnoria.Object;

namespace Galnoria.Object {
	public class Deriveds<entity> : Multiple<object, entity> where entity : IConcept {
		IEnumerable<Type> Sons { get{ return new _Type(Type_Many).Deriveds; } }
		public override IEnumerable<entity> Instances{ get {
				return from ent in Sons select (entity)Activate.Activator(ent);
			}
		}
		public Deriveds(object target) : base(target) {}
	}
}
