/*
 * Defines Yes_No, a Name built by passing its yes and no strings straight to Name's constructor.
 */
namespace Galnoria {
    public class Yes_No : Name {
        public Yes_No(string yes, string no) : base(yes, no) { }
    }
}
