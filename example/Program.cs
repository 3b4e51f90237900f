using System;
using UnityEngine;

Camera.main				= new();
UIViewport viewport		= new() { camera = new(), fullSize = 5, topLeft = new() { position = new(-2, 3, 0) }, bottomRight = new() { position = new(2, -1, 0) } };
viewport.SendMessage("Start");
viewport.SendMessage("LateUpdate");
Console.WriteLine($"UIViewport: {viewport.camera.rect}, orthographicSize {viewport.camera.orthographicSize}");
