namespace Galnoria.Contact
{
    public class Phone : Long
    {
        /// <summary>
        /// With no explicit base call, Long's parameterless constructor runs before this body.
        /// </summary>
        public Phone(string pattern)
        {
           
        }
    }
}
