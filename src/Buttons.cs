/*
 * Button press and release calls set two flags that Update polls each frame, moving the tagged
 * player right or setting an upward jump velocity when it is grounded.
 */
using UnityEngine;

public class Buttons : MonoBehaviour
{
    public bool right; 
    
    public bool jump;

    public Transform lineStart;
    public Transform groundedEnd;

    public Rigidbody2D rb;

    public playermovement pm;



    

    
    [SerializeField] 
    public float jumpPower;

    void Start()
    {
        // Needs an object tagged "player" with a playermovement component, read by the grounded
        // check in Update.
        pm = GameObject.FindWithTag("player").GetComponent<playermovement>();
    }

   
    
  


    void Update()
    {

        if (right == true)
        {
            GameObject player = GameObject.FindGameObjectWithTag("player");
            // 7 units per second, about 0.117 units per 60 fps frame.
            player.transform.Translate(new Vector2(7 * Time.deltaTime, 0));

        }
        if (jump == true && pm.grounded == true)
            
          {
                Debug.Log("jumpforce " + jumpPower);
                // Uses pm.jumpForce, not jumpPower, and keeps horizontal speed.
                rb.velocity = new Vector3(rb.velocity.x, pm.jumpForce, 0);
                // One jump per press; an airborne press waits until landing or release.
                jump = false;
          }
     }



    public void RightMoveDown()
    {
        right = true;
    }

    
    public void RightMoveup()
    {
        right = false;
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
