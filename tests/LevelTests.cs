// The level scene "1", reached through the menu as a player would, with the contacts that the physics engine reports.
using UnityEngine;
using Xunit;
using static MenuTests;

public class LevelTests
{
	/// <summary>
	/// These are looked up on each use, because every scene load makes new objects.
	/// </summary>
	static GameObject Ball => GameObject.FindGameObjectWithTag("Ball");
	static Rigidbody Flight => Ball.GetComponent<Rigidbody>();
	static Transform Thrower => GameObject.Find("Main Camera").transform;
	static string Shown(string name) => GameObject.Find(name).GetComponent<GUIText>().text;

	/// <summary>
	/// Each click runs two seconds of frames, so the level's Start methods have run by the time
	/// this returns.
	/// </summary>
	static void Practice(int level)
	{
		StartWith();
		Do("click Play", "click Practice", "click " + level);
	}

	/// <summary>
	/// Engine.Tap runs two frames: a press, then a release.
	/// </summary>
	static void Throw() => Engine.Tap(GameObject.Find("ThrowButton").GetComponent<GUITexture>().pixelInset.center);

	static void Hit(string name) => Engine.Contact(Ball, GameObject.Find(name));

	/// <summary>A solid body that can sound, outside the scenes.</summary>
	static GameObject Body(string name)
	{
		// The GameObject constructor puts the object in Engine.Objects, so Frame runs its
		// behaviours until the next scene load clears them.
		var body = new GameObject(name);
		body.AddComponent<Collider>();
		body.AddComponent<Rigidbody>();
		body.AddComponent<AudioSource>();
		return body;
	}

	[Fact]
	public void LevelStartsAtItsMarkerFacingTheBasket()
	{
		// The saved value must be in place before the menu's frames run.
		StartWith(("Quality", 2));
		Do("click Play", "click Practice", "click 7");
		// Level 7's marker is at x = 7 % 10 - 5 = 2 and z = -2 - 0 = -2. The height of 1.8 is the
		// camera's.
		Assert.Equal(new Vector3(2, 1.8f, -2), Thrower.position);
		Assert.Equal("(-0.71, 0.00, 0.71)", Thrower.forward.ToString());
		Assert.Equal("Level: 7", Shown("TextInfo"));
		Assert.Contains("quality: 2", Engine.Printed);
		// 624 and 344 are half of 1280 and 720 less 16, which is half of the 32-pixel blank
		// crosshair.
		Assert.Equal(new Rect(624, 344, 32, 32), Drawn("crosshair").rect);
	}

	[Fact]
	public void ThrowTakesTheBarsPowerOnceUntilTheBallResets()
	{
		Practice(1);
		var bar = Engine.Drawn.First(c => c.kind == "VerticalScrollbar").rect;
		// A tap on the bar's top edge gives a fraction of 0, so the scrollbar returns its top
		// value.
		Do($"tap {bar.center.x} {bar.y}");
		Assert.Equal("Power : 40", Shown("StatsPower"));
		string flight = (Thrower.forward * 1.04f).ToString();
		// The second click adds nothing, because the velocity still equals one throw's worth.
		Do("click ThrowButton", "click ThrowButton");
		Assert.Equal(flight, Flight.velocity.ToString());
		Hit("floor");
		// 1.1 seconds covers the one-second reset after the floor hit, so the next throw is a
		// fresh one.
		Engine.Run(1.1f);
		Do("click ThrowButton");
		Assert.Equal(flight, Flight.velocity.ToString());
	}

	[Fact]
	public void FloorMissBouncesThreeTimesThenResetsAfterOneSecond()
	{
		Practice(1);
		Throw();
		int printed = Engine.Printed.Count;
		for (int i = 0; i < 4; i++)
			Hit("floor");
		// Only three of the four hits make a sound.
		Assert.Equal(new[] { "sound: bounce", "sound: bounce", "sound: bounce" }, Engine.Printed.Skip(printed));
		// The reset falls between 0.9 and 1.1 seconds after the hits.
		Engine.Run(0.9f);
		Assert.NotEqual(Vector3.zero, Flight.velocity);
		Engine.Run(0.2f);
		Assert.Equal(Vector3.zero, Flight.velocity);
		Assert.False(Flight.useGravity);
		Assert.Equal(Thrower.position, Ball.transform.position);
	}

	[Fact]
	public void BoardSoundsAndFenceSlowsTheBall()
	{
		Practice(1);
		Throw();
		var velocity = Flight.velocity;
		Hit("kosz");
		Hit("fence");
		Assert.Equal(new[] { "sound: board", "sound: fence" }, Engine.Printed.TakeLast(2));
		Assert.Equal((velocity * 0.3f).ToString(), Flight.velocity.ToString());
	}

	[Fact]
	public void PracticeBasketSaysScoreWhichFadesAndMainMenuLeaves()
	{
		Practice(4);
		var at = Thrower.position;
		Hit("basket");
		var text = GameObject.Find("TextInfo").GetComponent<GUIText>();
		Engine.Run(0.9f);
		// In practice the ball counter shows nothing, since BallCounter.Update writes "" for game
		// type 0, and the thrower stays where it was.
		Assert.Equal(("Score", 1f, ""), (text.text, text.color.a, Shown("BallCounter")));
		Assert.Equal(at, Thrower.position);
		Engine.Run(1);
		// After another second the text has faded part way.
		Assert.InRange(text.color.a, 0.3f, 0.5f);
		Hit("basket");
		Engine.Run(0.9f);
		// A second basket shows the text at full alpha again.
		Assert.Equal(1f, text.color.a);
		Engine.Run(2);
		Assert.False(text.enabled);
		Do("click Main menu");
		Assert.Equal("0", Engine.Scene);
	}

	[Fact]
	public void ChallengeBasketGoesOnAndRefillsTheBalls()
	{
		StartWith();
		Do("click Play", "click Challenge", "click Easy", "click ThrowButton");
		// One throw takes one of ballsPerLevel's 5.
		Assert.Equal("Balls : 4", Shown("BallCounter"));
		Hit("basket");
		Engine.Run(0.1f);
		Assert.Equal("Level: 2", Shown("TextInfo"));
		// Level 2's marker is at x = 2 % 10 - 5 = -3.
		Assert.Equal(GameObject.Find("Level2").transform.position.x, Thrower.position.x);
		Assert.Equal("Balls : 5", Shown("BallCounter"));
		Assert.Equal(1, PlayerPrefs.GetInt("CEasy"));
	}

	[Fact]
	public void LastEasyLevelSavesRecordsAndEndsTheGame()
	{
		StartWith();
		Do("click Play", "click Challenge", "click Easy");
		for (int level = 1; level < 10; level++)
		{
			Throw();
			Hit("basket");
			Hit("floor");
			// The floor hit and the 1.1-second wait send the ball back before the next throw.
			Engine.Run(1.1f);
		}
		Throw();
		Hit("basket");
		Engine.Run(0.1f);
		Assert.Equal("Congratulations", Shown("TextInfo"));
		// BCEasy is ballsUsed after ten throws, saved because no record was there before.
		Assert.Equal((10, 1, 10), (PlayerPrefs.GetInt("CEasy"), PlayerPrefs.GetInt("Unlocked"), PlayerPrefs.GetInt("BCEasy")));
		Engine.Run(2);
		Assert.Equal("Game Complete", Shown("TextInfo"));
		Assert.Null(Drawn("Game over"));
		Engine.Run(3);
		Assert.NotNull(Drawn("Game over"));
		// EndMenu(true) stops time.
		Assert.Equal(0, Time.timeScale);
	}

	[Fact]
	public void FiftyBallsRunOutAndTheEndMenuGoesBack()
	{
		StartWith();
		Do("click Play", "click 50 balls");
		for (int ball = 0; ball < 50; ball++)
		{
			Throw();
			Hit("floor");
			// After the fiftieth ball ballsLeft is 0, so Missed ends the game with level still 0.
			Engine.Run(1.1f);
		}
		Assert.Equal(("Game Over - levels completed: 0", "Balls : 0"), (Shown("TextInfo"), Shown("BallCounter")));
		Assert.NotNull(Drawn("Game over"));
		Do("click Main menu");
		Assert.Equal(("0", 1f), (Engine.Scene, Time.timeScale));
	}

	[Fact]
	public void SoundsOffSilencesTheBall()
	{
		StartWith();
		// The sound option is set before the level is loaded.
		Do("click Options", "click Disable sounds", "click Back", "click Play", "click Practice", "click 1");
		Throw();
		Hit("floor");
		Hit("kosz");
		Assert.DoesNotContain(Engine.Printed, line => line.StartsWith("sound:"));
	}

	[Fact]
	public void UnusedComponentsSoundLiftAndPush()
	{
		StartWith();
		var ball = Body("ball");
		var sounds = ball.AddComponent<playSoundBall>();
		sounds.clipBoard = new AudioClip { name = "board" };
		sounds.clipBounce = new AudioClip { name = "bounce" };
		Engine.Contact(ball, Body("kosz"));
		Engine.Contact(ball, Body("floor"));
		Assert.Equal(new[] { "sound: board", "sound: bounce" }, Engine.Printed.TakeLast(2));

		var lift = Body("lift");
		lift.GetComponent<Collider>().isTrigger = true;
		lift.AddComponent<przylap>();
		Engine.Contact(ball, lift);
		// Each new Body is a separate object, so the lift contact involves only the ball.
		Assert.Equal(new[] { "log: wszed", "log: jebs" }, Engine.Printed.TakeLast(2));
		Assert.Equal("(0.00, 1.00, 0.00)", ball.GetComponent<Rigidbody>().velocity.ToString());

		var pushed = Body("pushed");
		pushed.AddComponent<Renderer>();
		pushed.AddComponent<sila>();
		// One frame runs Start and Update of the new component.
		Engine.Frame();
		Assert.Equal(new Vector3(0, -10, 0), pushed.GetComponent<Rigidbody>().velocity);
		Assert.Equal(Color.red, pushed.GetComponent<Renderer>().material.color);
	}

	[Fact]
	public void BackboardSoundsAndDestroyOnCollisionRemovesItsObject()
	{
		StartWith();
		var board = Body("board");
		board.AddComponent<PLaysoundBackboard>().clipBoard = new AudioClip { name = "board" };
		Body("brick").AddComponent<destroyOncollision>();
		Engine.Contact(board, GameObject.Find("brick"));
		Assert.Equal("sound: board", Engine.Printed.Last());
		// Destroy takes effect at the end of a frame, so the brick is still there until this Frame
		// ends.
		Engine.Frame();
		Assert.Null(GameObject.Find("brick"));
		Assert.NotNull(GameObject.Find("board"));
	}
}
