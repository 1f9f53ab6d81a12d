namespace Galnoria
{
    using System;
    using System.Linq;
    using System.Reflection;
    /// <summary>
    /// <para>Extension of Galnoria type for enumeration on constructor.</para>
    /// </summary>
    public class Constructors : Enumeration<Constructor>
    {
        /// <summary>
        /// <para>Extraction of the default constructor of Galnoria type.</para>
        /// </summary>
				public Constructor No_Parameters { get { return Instances.First(cons => cons.Be_ParameterLess); } }
        /// <summary>
        /// <para>Constructor of Constructors by assignment of a constructor type in System.</para>
        /// </summary>
        /// <param name="type">A type object</param>
        public Constructors(Type type) : base(type.GetConstructors()) {
            }
        }
    }
