/*
 * Creates the map manager on Awake and gives it the prefab array.
 */
using UnityEngine;

public class GameResR : MonoBehaviour {

	public GameObject[] mapPrefabs;
	public MapManagerR mapManager;

	void Awake()
	{
		mapManager = new MapManagerR ();
		mapManager.setMapsRref (mapPrefabs);
	}
}
