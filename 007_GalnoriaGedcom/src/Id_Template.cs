
namespace Galnoria.Gedcom
{
    public class Id_Template : Template
    {
        /// <summary>
        /// The identifier of the next record made in code: the shared counter moves on once and
        /// fills the template, "@I1@" giving I1.
        /// </summary>
        public string Next()
        {
            Module.Compteur.Increase(1);
            return string.Format(ToString(), Module.Compteur).Trim(Statics.Arobas[0]);
        }

        public Id_Template() : base("@I" + Statics.Position0 + "@")
        {
        }
    }
}
