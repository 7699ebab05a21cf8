// Stand-in for the particle-effect toolkit's duplicator component: a plain component that keeps its values. Not the toolkit's code.
// The toolkit's duplicator makes copies of its effect object while the effect plays; this project's copy calls _CallBack with
// each copy's transform. The stand-in draws nothing and makes no copies, so _CallBack is only kept.
using System;
using UnityEngine;

public class NcDuplicator : MonoBehaviour
{
    public Action<Transform> _CallBack;
}
