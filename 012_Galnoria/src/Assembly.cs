using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Galnoria
{
    /// <summary>
    /// Wraps a reflection assembly whose parts are its types.
    /// </summary>
    public class Assembly : OneN<System.Reflection.Assembly, System.Type>
    {
        /// <summary>
        /// Each metadata property builds a new wrapper on every read, and nothing is cached.
        /// </summary>
        public Title Title
        {
            get { return new Title(Value); }
        }
        public _Description Description
        {
            get { return new _Description(Value); }
        }
        public Product Product
        {
            get { return new Product(Value); }
        }
        public Copyright CopyRight
        {
            get { return new Copyright(Value); }
        }
        public Company Company
        {
            get { return new Company(Value); }
        }
        public Version Version
        {
            get { return new Version(Value); }
        }

        /// <summary>
        /// Stream
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        public _Stream Stream(Name file)
        {
            return Stream(file.ToString());
        }

        /// <summary>
        /// Stream
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        public _Stream Stream(string file)
        {
            return Resource(file).Stream;
        }

        public Resource Resource(object name)
        {
            // A resource lookup on this assembly, keyed by whatever object is given.
            return new Resource(Value, name);
        }

        public Resource Name
        {
            // The resource named by property.Name.
            get { return Resource(property.Name); }
        }

        /// <summary>
        /// Parts are named by their short type name, without the namespace.
        /// </summary>
        protected override string Namer(System.Type instance)
        {
            return instance.Name;
        }

        #region implementation

        /// <summary>
        /// Same sequence as Sources.
        /// </summary>
        public override IEnumerable<System.Type> Instances
        {
            get { return Sources; }
        }

        public IEnumerable<System.Type> Sources
        {
            // GetTypes() runs again on each read; a type that fails to load (one built on WPF
            // under Mono) is left out.
            get
            {
                System.Type[] types;
                try { types = Value.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types; }
                return types.Where(Loads);
            }
        }

        static bool Loads(System.Type type)
        {
            try { return type != null && typeof(object).IsAssignableFrom(type); }
            catch (TypeLoadException) { return false; }
        }

        /// <summary>
        /// Sons
        /// </summary>
        /// <param name="father"></param>
        /// <returns></returns>
        public IEnumerable<System.Type> Sons(System.Type father)
        {
            // IsSubclassOf is strict: father itself and the interfaces it implements are not
            // included.
            return Instances.Where(type => type.IsSubclassOf(father));
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public Assembly() : base(System.Reflection.Assembly.GetExecutingAssembly()) { }

        /// <summary>
        /// Constructor from another assembly
        /// </summary>
        /// <param name="assembly"></param>
        public Assembly(System.Reflection.Assembly assembly) : base(assembly) { }

        /// <summary>
        /// Constructor from a _type
        /// </summary>
        /// <param name="type"></param>
        public Assembly(_Type type) : base(type.Value.Assembly) { }

        /// <summary>
        /// Constructor from a File
        /// </summary>
        /// <param name="file"></param>
        public Assembly(File file) : this(System.Reflection.Assembly.LoadFrom(file.Full_Name))
        { }

        /// <summary>
        /// Implement an interface
        /// </summary>
        /// <param name="Interface"></param>
        /// <returns></returns>
        public IEnumerable<System.Type> Implement(Interface Interface)
        {
            // Types that implement the given interface.
            return Instances.Where(type => Interface.Value.IsAssignableFrom(type));
        }

        #endregion
    }
}
