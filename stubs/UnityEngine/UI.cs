// Stand-in for the Unity engine (UnityEngine): the namespace UnityEngine.UI only; the game uses nothing from it.
namespace UnityEngine.UI {
}
