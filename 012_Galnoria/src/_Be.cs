/*
 * A Verb with no additions, used by Form when no verb is given.
 */
namespace Galnoria
{
   public class _Be:Verb
   {
   }
}
