using System.Collections.Generic;

/// <summary>
/// Items drawn at random in proportion to their weights.
/// </summary>
public class WeightedList<T> {
	private List<KeyValuePair<T, float>> _items = new List<KeyValuePair<T, float>>();
	private float _total;

	public void Add(T item, float weight) {
		_items.Add(new KeyValuePair<T, float>(item, weight));
		_total += weight > 0f ? weight : 0f;
	}

	// default(T) when the list is empty or no item has a positive weight.
	public T Pick() {
		float r = UnityEngine.Random.Range(0f, _total);
		T last = default(T);
		foreach (KeyValuePair<T, float> kv in _items) {
			if (kv.Value > 0f) {
				if (r < kv.Value) {
					return kv.Key;
				}
				r -= kv.Value;
				last = kv.Key;
			}
		}
		return last;
	}
}
