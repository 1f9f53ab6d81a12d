/*
 * Named steps of initialisation, grouped by base, naming, value, renaming, restart and instancing.
 */
namespace Galnoria
{
    public enum initialiser
    {
        Base,
        Active,
        Passive,

        Base_Name, 
        Default_Name,

        Pre_Value,
        Re_Value,

        Re_Name,

        Re_Start,
        Re_Source,

        Instancise
    }
}
