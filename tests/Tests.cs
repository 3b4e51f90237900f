/*
 * Checks each script against fixed inputs: the viewport's camera rect and size after LateUpdate,
 * and the count, bounds, height and x-only rotation of scattered copies.
 */
using UnityEngine;
using Xunit;

public class ScriptTests
{
	[Fact]
	public void UIViewportFitsCorners()
	{
		Camera.main			= new();
		UIViewport viewport	= new() { camera = new(), fullSize = 3, topLeft = new() { position = new(1, 4, 0) }, bottomRight = new() { position = new(4, -1, 0) } };
		viewport.SendMessage("Start");
		for (int frame = 0; frame < 2; frame++)
		{
			viewport.SendMessage("LateUpdate");
			// On the 800x600 screen under Camera.main, (1,4) maps to (460,540) and (4,-1) to
			// (640,240), giving rect 0.575, 0.4, 0.225, 0.5; size is fullSize 3 times height 0.5.
			Assert.Equal((new Rect(0.575f, 0.4f, 0.225f, 0.5f), 1.5f), (viewport.camera.rect, viewport.camera.orthographicSize));
			viewport.bottomRight		= null;
			viewport.topLeft.position	= new(-3, 2, 0);
		}
	}

	[Fact]
	public void TerrainRandScattersCopies()
	{
		Terrain.activeTerrain	= new() { terrainData = new() { size = new(50, 10, 40) } };
		TerrainRand scatter		= new() { prefab = new(), count = 0, randomRotationX = 90 };
		scatter.SendMessage("Start");
		// A zero count adds nothing to the static scene.
		Assert.Empty(MonoBehaviour.scene);

		scatter.count			= 20;
		scatter.SendMessage("Start");
		Assert.Equal(20, MonoBehaviour.scene.Count);
		foreach (Transform copy in MonoBehaviour.scene)
		{
			Vector3 p	= copy.position;
			float x		= copy.rotation.eulerAngles.x;
			Assert.InRange(p.x, 0, 50);
			Assert.InRange(p.z, 0, 40);
			Assert.Equal(Terrain.activeTerrain.SampleHeight(p), p.y);
			Assert.InRange(x, 0, 90);
			Assert.Equal(Quaternion.Euler(x, 0, 0), copy.rotation);
		}
	}
}
