/*
 * Moves the object by -speed along transform.right each physics step, destroying it once x passes
 * screenOver.
 */
using UnityEngine;

public class BGController : MonoBehaviour {

    public float speed = 0.1f;

    public float screenOver = -21f;

    void FixedUpdate() {
        transform.Translate(transform.right * -speed);

        if (transform.position.x < screenOver) {
            Destroy(gameObject);
        }
    }
}
