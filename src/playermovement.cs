/*
 * Tracks contact: any collision sets grounded and any collision exit clears it, whatever was hit.
 */
using UnityEngine;

public class playermovement : MonoBehaviour
{
	public bool grounded;
	public float jumpForce = 10f;

	void OnCollisionEnter2D(Collision2D hit)
	{
		grounded = true;
	}

	void OnCollisionExit2D(Collision2D hit)
	{
		grounded = false;
	}
}
