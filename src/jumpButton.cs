/*
 * Turns a UI button press into a jump. MoveDown sets a flag, and the next Update in which the
 * player is grounded sets the vertical speed to the player's jumpForce, adds jumpPower upward and
 * clears the flag.
 */
using UnityEngine;

public class jumpButton : MonoBehaviour
{
    public bool jump;
    public Rigidbody2D rb;
    public playermovement pm;
    public float jumpPower = 5f;
    void Start()
    {
        pm = GameObject.FindWithTag("player").GetComponent<playermovement>();
    }

    void Update()
    {
        if (jump && pm.grounded)
        {
            rb.velocity = new Vector3(rb.velocity.x, pm.jumpForce, 0);
            rb.AddForce(Vector2.up * jumpPower);

            jump = false;
        }
    }
    public void MoveDown()
    {
        jump = true;
    }

    public void Moveup()
    {
        jump = false;
    }
}
