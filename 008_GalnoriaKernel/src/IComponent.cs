/*
 * Component contract combining naming, Be checks, root access and disposal, with Empty and Hide
 * actions.
 */
using System;





namespace Galnoria.Kernel

{
    public interface IComponent : IName, IBe, IRoot, IDisposable

    {



        void Empty();



        void Hide();

    }

}
