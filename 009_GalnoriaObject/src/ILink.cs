/*
 * Declares a type that exposes a Link as its Relation.
 */
using Galnoria.Core;
using Galnoria.Kernel;
using System;

namespace Galnoria.Object {
	public interface ILink {
		Link Relation { get; }
	}
}
