/*
 * File extensions in lower case, so each name's ToString gives the extension text.
 */
namespace Galnoria
{
    public enum extension 
{
    dll,
    xml,
    mdb,
    accdb,
    xls,
    png,
    foz
}
}
