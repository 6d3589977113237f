// Stand-in for 2D Toolkit's tk2dSlicedSprite: draws nothing, keeps the scale.
using UnityEngine;

public class tk2dSlicedSprite : MonoBehaviour {
	public Vector3 scale { get; set; } = Vector3.one;
}
