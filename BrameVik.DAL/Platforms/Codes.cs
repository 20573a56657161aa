namespace BrameVik.DAL.Platforms
{
    // MusicCreator.GetMusic looks a source code up as a class name in this namespace.
    public class wy : NeteaseMusicPlatform { }
    public class kw : KuwoPlatform { }
    public class kg : KugouPlatform { }
    public class qq : QqPlatform { }
    public class mg : MiguPlatform { }
    public class all : AggregatePlatform { }
}
