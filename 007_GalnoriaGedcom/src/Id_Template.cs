
namespace Galnoria.Gedcom
{
    public class Id_Template : Template
    {
        public Id_Template() : base(string.Format("@I" + Statics.Position0 + "@", Module.Compteur.ToString()))
        {
            Module.Compteur.Increase(1);
        }
    }
}
