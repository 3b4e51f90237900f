using UnityEngine;

[ExecuteInEditMode]
public class TerrainRand : MonoBehaviour
{
	public GameObject prefab;
	public float randomRotationX = 0;
	public float randomRotationY = 0;
	public float randomRotationZ = 0;
	/// <summary>
	/// Number of prefab copies to scatter; zero places none.
	/// </summary>
	public int count = 1000;
}
