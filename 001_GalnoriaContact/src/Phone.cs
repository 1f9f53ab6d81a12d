namespace Galnoria.Contact
{
    public class Phone : Long
    {
        /// <summary>
        /// The pattern goes to Long, which parses it as the number's value.
        /// </summary>
        public Phone(string pattern) : base(pattern)
        {
           
        }
    }
}
