/*
 * Enumeration of File objects, built empty, with a maximum, from resources' files, from a list or
 * from a single file. Write runs method.Write over the members, Clear empties the underlying list,
 * and the default extension is xml.
 */
using System.Collections.Generic;
using System.Linq;

namespace Galnoria
{
    public class Files : Enumeration<File>
    {
        protected bool Exists
        {
            get { return this.Directory.Exists; }
        }

        protected virtual object Extension
        {
            get { return @extension.xml; }
        }

        public Files()
        { }

        public Files(int max)
            : base(max)
        { }
        public Files(IEnumerable<Resource> resources)
            : base(resources.Select(res => res.File))
        { }
        public Files(IEnumerable<File> files)
            : base(files)
        { }
        public Files(File file)
            : base(file)
        {
        }

        public void Write()
        {
            Execute(method.Write);
        }

        public virtual void Clear()
        {
            ns.Clear();
        }
    }
}
