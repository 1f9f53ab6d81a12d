/*
 * _Message offers Show and Error, both of which ignore their text.
 */
using Galnoria.Object;

namespace Galnoria
{
    public class _Message : Concept<string, IName>
    {
        public void Show(string message) { }

        public void Error(string error) { }
    }
}
