/// <summary>
/// Animates an hourglass from one fill fraction between 0 and 1: the bottom sprite is scaled up and
/// moved as it fills, and the top sprite's clip rectangle moves with the same fraction. Awake
/// caches the two sprite components and the bottom's starting height and full height. SetValue01
/// applies a fraction to both halves. Animate restarts a coroutine that resets to 0 and eases to 1
/// over the given time. Create builds an instance from the "Hourglass" resource prefab.
/// </summary>
public class Hourglass : UnityEngine.MonoBehaviour
{
  public UnityEngine.Transform _top;
  public UnityEngine.Transform _bottom;
  private tk2dClippedSprite _clippedTop;
  private tk2dSlicedSprite _slicedBottom;
  private float _initialBottomY;
  private float _value01;
  private float _maxSize;

  private void Awake()
  {
    // If either transform is unassigned, the sprites stay uncached and SetValue01 skips the half
    // whose sprite is missing.
    if (!this._top || !this._bottom)
      return;
    // This is the bottom's bounds height divided by its world y scale. For example, a height of 4
    // at a scale of 2 gives 2.
    this._maxSize = 1f / this._bottom.lossyScale.y * RendererBounds.ComputeBounds(this._bottom).size.y;
    this._initialBottomY = this._bottom.localPosition.y;
    this._clippedTop = this._top.GetComponent<tk2dClippedSprite>();
    this._slicedBottom = this._bottom.GetComponent<tk2dSlicedSprite>();
  }

  public static Hourglass Create()
  {
    UnityEngine.GameObject instance = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("Hourglass")) as UnityEngine.GameObject;
    return instance.GetComponent<Hourglass>();
  }

  public void Animate(float time = 1f)
  {
    // Stopping running coroutines first keeps two animations from writing the value at once when
    // Animate is called again.
    this.StopAllCoroutines();
    this.StartCoroutine(this.AnimateToValue01CR(1f, time));
  }

  private void SetValue01(float value01)
  {
    this._value01 = value01;
    if (this._bottom && this._slicedBottom)
    {
      this._slicedBottom.scale = new UnityEngine.Vector3(this._slicedBottom.scale.x, value01, this._slicedBottom.scale.z);
      // This offset is 0.5 × _maxSize × (value − 1). With _maxSize 2 and a value of 0.25, it is
      // −0.75, and at a value of 1 the bottom is back at its initial height.
      this._bottom.localPosition = new UnityEngine.Vector3(this._bottom.localPosition.x, this._initialBottomY + 0.5f * this._maxSize * (value01 - 1f), this._bottom.localPosition.z);
    }
    if (!this._top || !this._clippedTop)
      return;
    this._clippedTop.ClipRect = new UnityEngine.Rect(0.0f, this._value01, 1f, 1f);
  }

  private System.Collections.IEnumerator AnimateToValue01CR(float target, float time)
  {
    Duration delay = new Duration(time);
    // Resetting to 0 first makes the starting value 0 on every call, so each animation starts from
    // empty.
    this.SetValue01(0.0f);
    float from = this._value01;
    while (!delay.IsDone())
    {
      this.SetValue01(Mathfx.Lerp(from, target, delay.Value01()));
      yield return null;
    }
    // This sets the exact target once the duration is done, because the last step inside the loop
    // may fall short of it.
    this.SetValue01(target);
  }
}
