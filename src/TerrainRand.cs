/*
 * Scatters copies of a prefab at random points on the active terrain when the component starts,
 * setting each copy's height from the terrain and giving it a random rotation.
 */
using UnityEngine;

[ExecuteInEditMode]
public class TerrainRand : MonoBehaviour
{
	public GameObject prefab;
	public float randomRotationX = 0;
	public float randomRotationY = 0;
	public float randomRotationZ = 0;
	public int count = 1000;

	/// <summary>
	/// scatter count copies of the prefab over the active terrain
	/// </summary>
	void Start()
	{
		Terrain terrain	= Terrain.activeTerrain;
		Vector3 size	= terrain.terrainData.size;

		for (int i = 0; i < count; i++)
		{
			Vector3 spot	= new Vector3(Random.Range(0, size.x), 0, Random.Range(0, size.z));
			spot.y			= terrain.SampleHeight(spot);
			// Each axis angle is drawn from 0 to its field, so a field left at 0 means no rotation
			// on that axis.
			Instantiate(prefab, spot, Quaternion.Euler(Random.Range(0, randomRotationX), Random.Range(0, randomRotationY), Random.Range(0, randomRotationZ)));
		}
	}
}
