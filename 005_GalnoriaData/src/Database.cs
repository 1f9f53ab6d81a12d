/*
 * Abstract file record; its protected constructor lets only subclasses create instances.
 */
using System.IO;

namespace Galnoria.Data
{
    public abstract class Database : File
    {
        protected Database() { }
    }
}
