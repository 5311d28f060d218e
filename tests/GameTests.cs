/*
 * Drives the game scripts the way Unity would, by setting fields and then calling the private
 * Awake, and checks the minimap layout and the map catalogue. StartGame wraps a GameResR around
 * the given prefabs and returns its manager. Screen and the stub's list of live objects are
 * static, so each test sees values and objects left by earlier ones.
 */
using System;
using System.Reflection;
using UnityEngine;
using Xunit;

// one class, so that tests sharing the stand-in's scene run one at a time
public class GameTests
{
	static void Awake(MonoBehaviour script)
	{
		script.GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
	}

	/// <summary>
	/// With no arguments, params passes an empty array rather than null.
	/// </summary>
	static MapManagerR StartGame(params GameObject[] prefabs)
	{
		GameResR game = new GameObject().AddComponent<GameResR>();
		game.mapPrefabs = prefabs;
		Awake(game);
		return game.mapManager;
	}

	[Fact]
	public void MinimapFitsScreen960Tall()
	{
		Screen.width = 1708;
		Screen.height = 960;
		GameObject panel = new GameObject();
		AdjustMinMap adjust = panel.AddComponent<AdjustMinMap>();
		adjust.rect = panel.AddComponent<RectTransform>();
		Awake(adjust);
		Assert.Equal((-8f, -410f), (adjust.rect.anchoredPosition.x, adjust.rect.anchoredPosition.y));
		Assert.Equal((380f, 380f), (adjust.rect.sizeDelta.x, adjust.rect.sizeDelta.y));
		Assert.Same(panel, AdjustMinMap.minMap);
	}

	[Fact]
	public void CatalogueHoldsFiveMapsWithTheirPrefabs()
	{
		GameObject first = new GameObject(), second = new GameObject();
		MapManagerR manager = StartGame(first, second);
		// Two prefabs still give five maps, so the catalogue size does not follow the prefab
		// count; maps yields plain objects, so each one is cast to MapR.
		Assert.Equal(new[] { "Storage 20000 map1", "Night Action 20000 map2", "Emergency 20000 map3",
			"Industrial Park 21000 map4", "map5 22000 map3t" },
			Array.ConvertAll(manager.maps.ToArray(), m => { MapR map = (MapR)m; return $"{map.name} {map.price} {map.spriteName}"; }));
		MapR map5 = manager.GetMapByIndex(4);
		Assert.False(map5.isActive);
		// Map5 is expected to have the default from initMap, which is every spot allowed to move.
		Assert.Equal(20, map5.posPlayerMove.Length);
		Assert.All(map5.posPlayerMove, Assert.True);
		Assert.Same(first, manager.GetMapByIndex(0).pref);
		Assert.Same(second, manager.GetMapByIndex(1).pref);
	}

	[Fact]
	public void CurrentMapCountsFromOne()
	{
		MapManagerR manager = StartGame();
		Assert.Equal("Storage", manager.GetCurMap().name);
		// Index 4 gives the fourth entry, Industrial Park, so the current map index counts from
		// one.
		manager.SetCurMapIndex(4);
		Assert.Equal(4, manager.GetCurMapIndex());
		Assert.Equal("Industrial Park", manager.GetCurMap().name);
	}

	[Fact]
	public void UnlockAllMapsActivatesMap5()
	{
		MapManagerR manager = StartGame();
		manager.UnlockAllMaps();
		Assert.All(manager.maps.ToArray(), m => Assert.True(((MapR)m).isActive));
	}

	[Fact]
	public void ClearAllMapsDestroysOnlyMapObjects()
	{
		MapManagerR manager = StartGame();
		new GameObject().tag = "MAP";
		new GameObject().tag = "MAP";
		GameObject player = new GameObject();
		player.tag = "Player";
		manager.ClearAllMaps();
		Assert.Empty(GameObject.FindGameObjectsWithTag("MAP"));
		// This holds only if no earlier test left another object tagged Player in the shared list.
		Assert.Equal(new[] { player }, GameObject.FindGameObjectsWithTag("Player"));
	}

	[Fact]
	public void ZombieModeMapRepeatsEveryTenLevels()
	{
		MapManagerR manager = StartGame();
		// Levels 1 and 11 map alike while level 10 differs, so a cycle of ten is expected, with
		// level 0 out of range.
		Assert.Equal(10, manager.getZombieModeMap(1));
		Assert.Equal(10, manager.getZombieModeMap(11));
		Assert.Equal(15, manager.getZombieModeMap(10));
		Assert.Throws<IndexOutOfRangeException>(() => manager.getZombieModeMap(0));
	}
}
