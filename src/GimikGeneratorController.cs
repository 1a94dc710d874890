/*
 * Every spawnObstacleTime seconds, spawns a randomly chosen entry of enemyPrefabs at this
 * position, shifted along x by a random offset.
 */
using UnityEngine;

public class GimikGeneratorController : MonoBehaviour
{
    public GameObject[] enemyPrefabs;

    public float spawnObstacleTime = 1.5f;

    public float spawnRandomMaxlength = 3;

    private float time = 0f;

    void Update()
    {
        time += Time.deltaTime;
        if(spawnObstacleTime < time)
        {
            // The integer overload excludes the maximum, so index stays inside the array.
            int index = Random.Range(0, enemyPrefabs.Length);

            Vector3 rand = Vector3.zero;
            rand.x = Random.Range(0.0f, spawnRandomMaxlength);

            Instantiate(enemyPrefabs[index], transform.position + rand, Quaternion.identity);
            time = 0f;
        }
    }
}
