/*
 * Something that writes itself out when Export is called; Writer implements it.
 */
namespace Galnoria.Gedcom
{
    public interface IExportable
    {
        void Export();
    }
}
