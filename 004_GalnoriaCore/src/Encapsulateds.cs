/*
 * Two enums: a screen position from hide through top, and a direction adverb.
 */
namespace Galnoria.Core
{
    public enum position { hide, bottom, center, top }
    public enum adverb { None, Into, From }
}
