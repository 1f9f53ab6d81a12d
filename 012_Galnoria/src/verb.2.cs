/*
 * Verbs. Because Execute is set to 1, Have and Execute share a value, and Load starts again at 2.
 */
namespace Galnoria
{
    public enum verb
    {
        Be,

        Have,

        Execute = 1,

        Load,

            Save,

        Compare,

        Show,

        Create,

        Insert,

        Activate,

        Select
    }
}
