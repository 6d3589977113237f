// Stand-in for 2D Toolkit's tk2dSpriteAnimator: draws nothing, only keeps the clip's running time.
using UnityEngine;

public class tk2dSpriteAnimator : MonoBehaviour {
	public float ClipTime;

	public virtual void LateUpdate() {
		UpdateAnimation(Time.deltaTime);
	}

	public void UpdateAnimation(float deltaTime) {
		ClipTime += deltaTime;
	}
}
