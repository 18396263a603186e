// Stand-in for DOTween Pro's DOTweenAnimation component (a tween set up in the editor): the code only finds and
// removes it, so it holds nothing.
using UnityEngine;

namespace DG.Tweening
{
    public class DOTweenAnimation : MonoBehaviour
    {
    }
}
