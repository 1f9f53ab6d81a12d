/*
 * Base data record for this namespace; it adds nothing to Ontology Records.
 */
namespace Galnoria.Data
{
    public class Data : Galnoria.Ontology.Records
    {

    }
}
