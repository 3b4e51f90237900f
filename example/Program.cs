/*
 * Drives UIViewport through Start and LateUpdate, then TerrainRand through Start, and prints the
 * camera rect and size and each scattered copy.
 */
using System;
using UnityEngine;

Camera.main				= new();
UIViewport viewport		= new() { camera = new(), fullSize = 5, topLeft = new() { position = new(-2, 3, 0) }, bottomRight = new() { position = new(2, -1, 0) } };
viewport.SendMessage("Start");
viewport.SendMessage("LateUpdate");
Console.WriteLine($"UIViewport: {viewport.camera.rect}, orthographicSize {viewport.camera.orthographicSize}");

Terrain.activeTerrain	= new() { terrainData = new() { size = new(100, 20, 100) } };
TerrainRand scatter		= new() { prefab = new(), count = 3, randomRotationY = 360 };
scatter.SendMessage("Start");
// MonoBehaviour.scene is static, so this lists every copy Instantiate added.
foreach (Transform copy in MonoBehaviour.scene)
	Console.WriteLine($"TerrainRand: {copy.position}, {copy.rotation}");
