namespace Galnoria
{
  using System;
  /// <summary>
  /// <para>Extension of the concept type of System.Type wrapping the alias of Galnoria type.</para>
  /// </summary>
  public class Interface : _Type
  {
    /// <summary>
    /// <para>Constructor of Interface by assignment of a system type as a decorator.</para>
    /// </summary>
    /// <param name="type">A System.Type type</param>
    public Interface(System.Type type) : base(type) { }
  }
}
