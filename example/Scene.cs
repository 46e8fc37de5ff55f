// The start: plays the engine's part on the scene that the scripts expect.
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds the scene and runs Awake then Start; Send and Collide then drive frames and contacts by
/// hand.
/// </summary>
public class Scene
{
	public GameObject player, ground, pickup, pickup2;
	public Rigidbody2D rb;
	public Buttons buttons;
	public jumpButton jumpButton;
	public audioSorce audio;
	public Text scoreText = new();

	public Scene()
	{
		// The object list is static and shared by every Scene, so it is emptied first, or a
		// previous scene's objects would also get messages.
		GameObject.scene.Clear();
		// The player is the only object given a tag, so tag lookups can find only it.
		player = new GameObject("player");
		rb = player.AddComponent<Rigidbody2D>();
		player.AddComponent<playermovement>();
		ground = new GameObject();
		var ui = new GameObject();
		buttons = ui.AddComponent<Buttons>();
		jumpButton = ui.AddComponent<jumpButton>();
		buttons.rb = jumpButton.rb = rb;
		pickup = new GameObject();
		pickup2 = new GameObject();
		// Both pickups write to one Text, so the score adds up across them.
		pickup.AddComponent<scoreincrease>().scoreText = pickup2.AddComponent<scoreincrease>().scoreText = scoreText;
		var sound = new GameObject();
		sound.AddComponent<AudioSource>();
		audio = sound.AddComponent<audioSorce>();
		new GameObject().AddComponent<Admob>();
		// Sent only after every component exists: Awake goes to all objects before Start goes to
		// any.
		Send("Awake");
		Send("Start");
	}

	public static void Main() => new Scene().Play();

	void Play()
	{
		buttons.RightMoveDown();
		Send("Update", 60);
		buttons.RightMoveup();
		Send("Update");
		Debug.Log("right held 1 s: " + player.transform.position);
		buttons.MoveDown();
		Send("Update");
		Debug.Log("jump in air: " + rb.velocity);
		Collide(player, ground);
		Send("Update");
		Debug.Log("landed: " + rb.velocity);
		jumpButton.MoveDown();
		Send("Update");
		Debug.Log("jump button: " + rb.velocity);
		Debug.Log("tick source: " + audio.ticksource);
		Collide(player, pickup);
		Collide(player, pickup2);
		Debug.Log("score: " + scoreText.text);
		Admob.instance.showInterstitial();
	}

	public void Send(string message, int frames = 1)
	{
		// Each frame sends the message to every object in list order; 60 frames at Time.deltaTime
		// 1/60 make one second.
		for (int i = 0; i < frames; i++)
			foreach (var o in GameObject.scene)
				o.SendMessage(message);
	}

	public void Collide(GameObject a, GameObject b, string message = "OnCollisionEnter2D")
	{
		a.SendMessage(message, new Collision2D { gameObject = b });
		b.SendMessage(message, new Collision2D { gameObject = a });
	}
}
