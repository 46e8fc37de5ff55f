/*
 * Each pickup sets the shared static score to zero at Start. When an object tagged player touches
 * a pickup, it destroys itself, adds one to the score and shows the new total.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
 
public class scoreincrease : MonoBehaviour {
    public static int score;
	public Text scoreText;

    void Start()
	{
		score = 0;
		
		scoreText.text = String.Empty + score;
		
	}
	
	void Update()
	{
	}

	public void OnCollisionEnter2D(Collision2D hit)
	{
		if(hit.gameObject.tag  ==  "player")

		{
			// Destroy takes effect at the end of the frame, so the lines below still run.
			Destroy(gameObject);
			Debug.Log("score increase");
			score = score + 1;
			Debug.Log("score increase234444");
			scoreText.text = String.Empty + score;

		}
	}
    
}
