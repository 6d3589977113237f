using UnityEngine;

/// <summary>
/// This derived component is there to support Unity pausing and slowing down timescale
/// It uses an unscaled deltaTime, which written to the sprite animator.    
/// </summary>
[AddComponentMenu("2D Toolkit/UI/Core/tk2dUISpriteAnimator")]
public class tk2dUISpriteAnimator : tk2dSpriteAnimator
{
    /// <summary>
    /// Uses LateUpdate instead of Update, so any UI changes done during the Update step are animated 1st frame, rather than 2nd.
    /// </summary>
    public override void LateUpdate()
    {
        // Unscaled step keeps UI animation at normal speed when timeScale is zero or slowed.
        UpdateAnimation( tk2dUITime.deltaTime );
    }
}
