// Stand-in for the Unity engine, with only the members that the scripts and the example use.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class ExecuteInEditMode : Attribute { }
	public class RequireComponent : Attribute { public RequireComponent(Type type) { } }
	public class AddComponentMenu : Attribute { public AddComponentMenu(string menu) { } }
	public record struct Vector3(float x, float y, float z);
	public record struct Rect(float x, float y, float width, float height);

	public record struct Quaternion(Vector3 eulerAngles)
	{
		public static Quaternion Euler(float x, float y, float z) => new(new(x, y, z));
	}

	public static class Random
	{
		public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
	}

	public static class Screen
	{
		public static int width = 800, height = 600;
	}

	public class Transform
	{
		public Vector3 position;
		public Quaternion rotation;
	}

	public class GameObject { }

	public class MonoBehaviour
	{
		public Camera camera;
		public static List<Transform> scene = new();

		public static void Instantiate(GameObject original, Vector3 position, Quaternion rotation) => scene.Add(new() { position = position, rotation = rotation });

		/// <summary>
		/// call the script's method of that name, as the engine calls Start and LateUpdate
		/// </summary>
		public void SendMessage(string name)
		{
			GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
		}
	}

	/// <summary>
	/// An orthographic camera that fills the screen and looks along +z from the origin
	/// </summary>
	public class Camera
	{
		public static Camera main;
		public Rect rect = new(0, 0, 1, 1);
		public float orthographicSize = 5;

		public Vector3 WorldToScreenPoint(Vector3 p)
		{
			float k = Screen.height / (2 * orthographicSize);
			return new(Screen.width / 2f + p.x * k, Screen.height / 2f + p.y * k, p.z);
		}
	}

	public class TerrainData
	{
		public Vector3 size;
	}

	/// <summary>
	/// A ramp at the origin rising along x from 0 to size.y
	/// </summary>
	public class Terrain
	{
		public static Terrain activeTerrain;
		public TerrainData terrainData;

		public float SampleHeight(Vector3 p) => p.x / terrainData.size.x * terrainData.size.y;
	}
}
