using System;

namespace Galnoria.Time
{
  /* 
   * Initial Galnoria.Core.Dispatcher ... cleaned ...
   * 
   * Should stay a lonely core without space except events ... does it matter ?
   */
  public class Dispatcher:Core.Dispatcher
  {
    /// <summary>
    /// Every instance hands the same fixed value 400 to the core dispatcher.
    /// </summary>
    public Dispatcher(EventHandler handler):base(handler, 400)
    {
    }
  }
}
