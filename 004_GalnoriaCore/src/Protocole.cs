/*
 * Protocole is an empty class with only a parameterless constructor.
 */
namespace Galnoria.Core
{
    public class Protocole { public Protocole() { } }
}
