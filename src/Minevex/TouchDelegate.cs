using HedgehogTeam.EasyTouch;

namespace Minevex
{
    /// <summary>
    /// A touch callback that receives the EasyTouch gesture. Only DelegateFactory names it so far.
    /// </summary>
    public delegate void TouchDelegate(Gesture gesture);
}
