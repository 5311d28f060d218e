/*
 * Sizes and positions the minimap against a 480-pixel screen height, and exposes its GameObject
 * through a static field.
 */
using UnityEngine;

public class AdjustMinMap : MonoBehaviour {

	public RectTransform rect;
	public static GameObject minMap;

	void Awake()
	{
		minMap = this.gameObject;
		// At 960 pixels high, ratioY is 2, giving a 380 square offset by -410.
		float ratioY = Screen.height / 480f;

		rect.anchoredPosition = new Vector2 (-8f, -205f * ratioY);
		rect.sizeDelta = new Vector2 (190f * ratioY, 190f * ratioY);
	}

	// Update is called once per frame
	void Update () {
	
	}
}
