/*
 * The three positions of a date relative to a period, as returned by Status.
 */
namespace Galnoria.Time
{
  public enum time {Past, Present, Future}
}
