/*
 * A Reader opened on a GEDCOM file path, adding nothing of its own.
 */
namespace Galnoria.Gedcom
{
    public class GedcomImport : Reader
    {
        #region Constructors
        public GedcomImport(string gedcomFilePath) : base(gedcomFilePath)
        {
        }
        #endregion
    }
}
