using System.Reflection;
using BrameVik.IDAL;


namespace BrameVik.DALFactory
{
    public static class MusicCreator
    {
        public static IMusic GetMusic(string source)
        {
            // The source must be the bare class name under BrameVik.DAL.Platforms; an unmatched
            // name returns null.
            return (IMusic)Assembly.Load("BrameVik.DAL").CreateInstance("BrameVik.DAL.Platforms."+ source);
        }

    }
}
