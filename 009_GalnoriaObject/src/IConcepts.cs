/*
 * Declares the small contracts used across the object layer: pairs and trios, gates, selection,
 * serialization, skills and tuples, plus a depth enum.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows;

namespace Galnoria.Object
{
	public interface IAbsolute { bool BeUnique { get; } bool BeEmpty { get; } }
	/// <summary>
	/// Other takes one member of the couple, and its type is limited to IConcept.
	/// </summary>
	public interface ICouple<type> : IPair<type> where type : IConcept { type Other(type target); }
	public interface IElement { _Element Element { get; } }
	public interface IFinish { void Finish(); }
	public interface IGate { void Open(); void Close(); }
	public interface IHave<entity> { bool Have(entity p0); }
	public interface IListener { void Listen(); }
	public interface IPair<type> { type Left { get; } type Right { get; } }
	public interface IPair<first, second> { first First { get; } second Second { get; } }
	/// <summary>
	/// Update has the EventHandler signature, so Heart can subscribe a target's Update directly to
	/// its dispatcher's ticks.
	/// </summary>
	public interface IRegular { void Update( object sender, EventArgs args ); }
	public interface IRelative { bool BeFirst { get; } bool BeLast { get; } }
	public interface ISelectable { void Select(); void Un_Select(); bool Be_Selected { get; set; } }
	public interface ISerialize { void Serialize(DirectoryInfo directory, Galnoria.File file); }
	public interface ISet { void Set(); }
	/// <summary>
	/// IShape and ISynchronisable have the same base list and differ only in their single method.
	/// </summary>
	public interface IShape : IConcept, IBase, IName, IBe, IRoot, IExtend, IClean, Galnoria.IFile, IRelate, IDisposable { void Show( IName shape ); }
	public interface ISkill { void Execute( IConcept target ); }
	public interface ISynchronisable : IConcept, IBase, IName, IBe, IRoot, IExtend, IClean, Galnoria.IFile, IRelate, IDisposable { void Set_Visibility(); }
	/// <summary>
	/// Extends the two-type pair with a third member.
	/// </summary>
	public interface ITrio<first, second, third> : IPair<first, second> { third Third { get; } }
	public interface ITuple<entity> : IName, IBe, IRoot, IDisposable { bool Adjective( string name ); event Handlers.Handler Changed_Event; void Execute( string name ); }
	public interface ITuples { void Browse( method method ); }
	public interface Inumerable<Value> { IEnumerable<Name> Names { get; } }
	/// <summary>
	/// Declared in order, so Shallow, Normal and Deep have the values 0, 1 and 2.
	/// </summary>
	public enum manner { Shallow, Normal, Deep, }
}
