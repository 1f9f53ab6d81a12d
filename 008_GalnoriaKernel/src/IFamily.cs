/*
 * Contract exposing a father entity together with a sequence of instances.
 */
using System.Collections.Generic;




namespace Galnoria.Kernel

{
    public interface IFamily<entity>

    {

        IEnumerable<entity> Instances { get; }



        entity Father { get; }

    }

}
