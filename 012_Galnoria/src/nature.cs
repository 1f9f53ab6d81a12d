using System;
using System.Threading.Tasks;

namespace Galnoria
{
    /// <summary>
    /// Kinds of item. Several names share a number, so values from different groups compare equal,
    /// and ToString of a shared number may return any of its names.
    /// </summary>
    public enum nature
    {
        Name = 0,
        Id = 1,

        Domain  = 0,
        Type = 1,
        Property = 2,
        File = 3,
        NameSpace = 4,

        Data = 5,
        Element = 6,
        Table = 7,
        Family = 8,
        Instance = 9,

        Skill = 10,
        Task = 11,

        Concept = 12,
        Object =  13,

        Un_Known = -1,

        Value = 0,
        Description  = 1,
        Directory = 2,
        Extension = 3,
        Version = 4 ,


        Direction = 5,
        /// <summary>
        /// Takes the next number after Direction, which is 6, the same value as Element.
        /// </summary>
        Selected,

        File_Relation = 14,
        Metaclass = 15,
        Object_Relation = 16,

    }
}
