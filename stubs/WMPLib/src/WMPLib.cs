// Stand-in for the Windows Media Player type library (WMPLib), which exists only on Windows: the play
// states and the parts of the player (controls, settings, current medium) the forms call.
namespace WMPLib
{
    /// <summary>The player's states, numbered as the player's PlayStateChange reports them.</summary>
    public enum WMPPlayState
    {
        wmppsUndefined = 0,
        wmppsStopped = 1,
        wmppsPaused = 2,
        wmppsPlaying = 3,
        wmppsMediaEnded = 8
    }

    public interface IWMPControls
    {
        void play();
        void pause();
        /// <summary>Position in the medium, in seconds; setting it seeks.</summary>
        double currentPosition { get; set; }
        /// <summary>The position as mm:ss.</summary>
        string currentPositionString { get; }
    }

    public interface IWMPSettings
    {
        /// <summary>0 to 100.</summary>
        int volume { get; set; }
        /// <summary>Playback speed, 1 is normal.</summary>
        double rate { get; set; }
    }

    public interface IWMPMedia
    {
        /// <summary>Length in seconds.</summary>
        double duration { get; }
        /// <summary>The length as mm:ss.</summary>
        string durationString { get; }
    }
}
