/*
 * Each test starts after the Scene constructor's Awake and Start, then presses buttons, sends
 * Update frames and collisions, and checks position, velocity, jump flags, ad output and score.
 */
using UnityEngine;
using Xunit;

// One class: tests run in turn, each on a new scene.
public class GameTests : Scene
{
	[Fact]
	public void RightMovesSevenUnitsASecondWhileHeld()
	{
		buttons.RightMoveDown();
		Send("Update", 60);
		buttons.RightMoveup();
		Send("Update");
		// 60 held frames at 1/60 s make one second, and the Update after release must add nothing.
		Assert.Equal(7f, player.transform.position.x, 3);
	}

	[Fact]
	public void ButtonsJumpWaitsForTheGround()
	{
		buttons.MoveDown();
		Send("Update");
		Collide(player, ground);
		Send("Update");
		// The press made in the air is kept, and the first Update after landing sets velocity.y to
		// jumpForce.
		Assert.Equal(buttons.pm.jumpForce, rb.velocity.y);
		Assert.False(buttons.jump);
		Collide(player, ground, "OnCollisionExit2D");
		buttons.MoveDown();
		Send("Update");
		Assert.True(buttons.jump);
	}

	[Fact]
	public void JumpButtonReleasedInTheAirIsCancelled()
	{
		jumpButton.MoveDown();
		Send("Update");
		jumpButton.Moveup();
		Collide(player, ground);
		Send("Update");
		Assert.Equal(0f, rb.velocity.y);
		jumpButton.MoveDown();
		Send("Update");
		// The expected value is jumpForce plus jumpPower times 0.02, the single step the stub's
		// AddForce applies.
		Assert.Equal(jumpButton.pm.jumpForce + jumpButton.jumpPower * 0.02f, rb.velocity.y, 3);
	}

	[Fact]
	public void AudioSorceTakesItsAudioSource() => Assert.IsType<AudioSource>(audio.ticksource);

	[Fact]
	public void ShownInterstitialLoadsTheNext()
	{
		var output = new System.IO.StringWriter();
		System.Console.SetOut(output);
		Admob.instance.showInterstitial();
		Admob.instance.showInterstitial();
		// Split gives one more piece than there are matches, so 3 means both calls showed an ad
		// and one was loaded again after the first closed.
		Assert.Equal(3, output.ToString().Split("shown").Length);
	}

	[Fact]
	public void ScoreCountsEveryPickupThePlayerTouches()
	{
		Collide(ground, pickup);
		Assert.Contains(pickup, GameObject.scene);
		Assert.Equal("0", scoreText.text);
		Collide(player, pickup);
		Collide(player, pickup2);
		Assert.Equal("2", scoreText.text);
		Assert.DoesNotContain(pickup, GameObject.scene);
		Assert.DoesNotContain(pickup2, GameObject.scene);
	}
}
