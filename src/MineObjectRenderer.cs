using UnityEngine;

/// <summary>
/// The base of the objects drawn inside the mine (block views, lights).
/// </summary>
public class MineObjectRenderer : MonoBehaviour {
}
