namespace Galnoria
{
    using System;
    /// <summary>
    /// <para> Tag management utility concerning Galnoria.Tag.</para>
    /// </summary>
        [AttributeUsage(AttributeTargets.Property, Inherited=false, AllowMultiple=false)]
    public class Tag : System.Attribute
    {
        /// <summary>
        /// <para>Define a Tag, the name of a property.</para>
        /// </summary>
        private string _Name;
        /// <summary>
        /// <para>Define a Tag, the source of from start of a string.</para>
        /// </summary>
        private int _Source;
        /// <summary>
        /// <para>Define a Tag, the source of end of a string.</para>
        /// </summary>
        private int _Target;
        /// <summary>
        /// <para>Define if a property has a name.</para>
        /// </summary>
        public bool Be_Alias { get { return !string.IsNullOrEmpty(Name); } }
        /// <summary>
        /// <para>Define a Tag, the name of a property.</para>
        /// </summary>
				public string Name { get { return _Name; } private set { _Name = value; } }
        /// <summary>
        /// <para>Define a Tag, the source of in a string.</para>
        /// </summary>
        public int Source { get { return _Source; } private set { _Source = value; } }
        /// <summary>
        /// <para>Define a Tag, the target of out a string.</para>
        /// </summary>
        public int Target { get { return _Target; } private set { _Target = value; } }
        /// <summary>
        /// <para>Default constructor of class Tag.</para>
        /// </summary>
        public Tag() { }
        /// <summary>
        /// <para>Constructor of class Tag by assignment of a string value.</para>
        /// </summary>
        /// <param name="SourceName">A string value</param>
        public Tag(string SourceName) { Name = SourceName; }
        /// <summary>
        /// <para>Constructor of class Tag by assignment of two int value</para>
        /// </summary>
        /// <param name="source">An int value</param>
        /// <param name="target">An int value</param>
        public Tag(int source,int target) { Source = source; Target = target; }
    }
}
