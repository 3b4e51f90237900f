using UnityEngine;
using Xunit;

public class ScriptTests
{
	/// <summary>
	/// the viewport camera fits the area between the corners, and keeps its rect and size with a corner missing
	/// </summary>
	[Fact]
	public void UIViewportFitsCorners()
	{
		Camera.main			= new();
		UIViewport viewport	= new() { camera = new(), fullSize = 3, topLeft = new() { position = new(1, 4, 0) }, bottomRight = new() { position = new(4, -1, 0) } };
		viewport.SendMessage("Start");
		for (int frame = 0; frame < 2; frame++)
		{
			viewport.SendMessage("LateUpdate");
			Assert.Equal((new Rect(0.575f, 0.4f, 0.225f, 0.5f), 1.5f), (viewport.camera.rect, viewport.camera.orthographicSize));
			viewport.bottomRight		= null;
			viewport.topLeft.position	= new(-3, 2, 0);
		}
	}
}
