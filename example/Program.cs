/*
 * Runs the minimap and map scripts once outside Unity, using the screen width and height given as
 * the first two arguments, and prints what they produce. Each script gets its fields set first and
 * then has its private Awake invoked, the same order Unity uses at scene load.
 */
using System;
using System.Reflection;
using UnityEngine;

Screen.width = int.Parse(args[0]);
Screen.height = int.Parse(args[1]);

// what Unity does when the scene loads: set the scene's fields, then call Awake
GameObject panel = new GameObject();
AdjustMinMap adjust = panel.AddComponent<AdjustMinMap>();
adjust.rect = panel.AddComponent<RectTransform>();
Awake(adjust);
Vector2 pos = adjust.rect.anchoredPosition, size = adjust.rect.sizeDelta;
Console.WriteLine($"minimap at ({pos.x}, {pos.y}), size {size.x} x {size.y}, minMap is the panel: {AdjustMinMap.minMap == panel}");

GameResR game = new GameObject().AddComponent<GameResR>();
game.mapPrefabs = new GameObject[] { new GameObject(), new GameObject(), new GameObject() };
Awake(game);
foreach (MapR map in game.mapManager.maps)
	Console.WriteLine($"{map.index} {map.name} {map.price} {map.spriteName} {(map.isActive ? "active" : "not active")}");
Console.WriteLine("current map: " + game.mapManager.GetCurMap().name);

static void Awake(MonoBehaviour script)
{
	// Awake is private, so it is looked up with NonPublic; a script with no instance Awake gives
	// null here, and the call throws.
	script.GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
}
