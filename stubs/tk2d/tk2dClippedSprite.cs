// Stand-in for 2D Toolkit's tk2dClippedSprite: draws nothing, keeps the clip rectangle.
using UnityEngine;

public class tk2dClippedSprite : MonoBehaviour {
	public Rect ClipRect { get; set; }
}
