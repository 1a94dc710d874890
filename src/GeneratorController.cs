/*
 * Spawns a copy of bgPrefabs at this object's position each time the accumulated time exceeds
 * spawnObstacleTime seconds.
 */
using UnityEngine;

public class GeneratorController : MonoBehaviour
{
    public GameObject bgPrefabs;

    public float spawnObstacleTime = 4.0f;

    float bgMoveTime = 0f;

    void Update()
    {
        bgMoveTime += Time.deltaTime;
        if(spawnObstacleTime < bgMoveTime)
        {
            Instantiate(bgPrefabs, transform.position, Quaternion.identity);
            // Resetting to zero drops any overshoot.
            bgMoveTime = 0f;
        }
    }
}
