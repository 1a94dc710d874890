/*
 * Applies an upward force of jumpForce to the Rigidbody2D when Space is pressed.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour
{
    public float jumpForce = 360f;

    private Rigidbody2D rigid2D;

    void Start()
    {
        rigid2D = GetComponent<Rigidbody2D>();
    }

    void Update()
    {
        // Zero vertical velocity acts as the grounded test, which blocks jumping again in midair.
        if (Input.GetKeyDown(KeyCode.Space) && rigid2D.velocity.y == 0)
        {
            // Jump
            rigid2D.AddForce(transform.up * jumpForce);
        }
    }
}
