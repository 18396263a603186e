// Stand-in for UnityEngine.Handheld and its movie enums: no movie is played; the call is recorded (lastMovie and
// lastMovieControlMode are not Unity API: they let a host or test see what was asked for).
namespace UnityEngine
{
    public enum FullScreenMovieControlMode
    {
        Full = 0,
        Minimal = 1,
        CancelOnInput = 2,
        Hidden = 3
    }

    public enum FullScreenMovieScalingMode
    {
        None = 0,
        AspectFit = 1,
        AspectFill = 2,
        Fill = 3
    }

    public static class Handheld
    {
        /// <summary>Stand-in only: the file of the last PlayFullScreenMovie call, or null.</summary>
        public static string lastMovie { get; private set; }

        /// <summary>Stand-in only: the control mode of the last PlayFullScreenMovie call.</summary>
        public static FullScreenMovieControlMode lastMovieControlMode { get; private set; }

        /// <summary>Records the call; true, as the movie "played" to its end at once.</summary>
        public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode, FullScreenMovieScalingMode scalingMode)
        {
            lastMovie = path;
            lastMovieControlMode = controlMode;
            Debug.Log("PlayFullScreenMovie " + path);
            return true;
        }
    }
}
