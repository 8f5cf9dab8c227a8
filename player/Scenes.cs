// The host's part of the game: the two scenes as the editor would build them, with blank placeholders for the
// skins, textures and sound clips.
using UnityEngine;

public static class Scenes
{
	public static void Register()
	{
		// Engine.Load clears the objects and then runs the action under this key, so the keys must
		// be the names that Application.LoadLevel is given; the menu is "0" and the level is "1".
		Engine.Scenes["0"] = MainMenu;
		Engine.Scenes["1"] = Level;
	}

	static Texture2D Blank(string name) => new(32, 32) { name = name };

	static AudioClip Clip(string name) => new() { name = name };

	/// <summary>
	/// The Collider is what lets Engine.Contact and the player's "hit" command treat the object as
	/// solid.
	/// </summary>
	static GameObject Solid(string name, Vector3 position, string tag = "Untagged")
	{
		var solid = new GameObject(name) { tag = tag };
		solid.transform.position = position;
		solid.AddComponent<Collider>();
		return solid;
	}

	static void MainMenu()
	{
		// AddComponent runs Awake at once, before the fields below are set, so those fields are
		// only visible from Start on, which runs in the first frame.
		var menu = new GameObject("Menu").AddComponent<SkinTest>();
		menu.thisOrangeGUISkin = new GUISkin { name = "orange" };
		menu.thisTemporalGUISkin = new GUISkin { name = "temporal" };
		menu.faqTexture = Blank("faq");
	}

	static void Level()
	{
		var menu = new GameObject("GameMenu");
		menu.AddComponent<GameMenu>().thisOrangeGUISkin = new GUISkin { name = "orange" };
		var text = new GameObject("TextInfo");
		text.AddComponent<GUIText>();
		text.AddComponent<TextInfo>().destiny = menu;
		var balls = new GameObject("BallCounter");
		balls.AddComponent<GUIText>();
		var counter = balls.AddComponent<BallCounter>();
		counter.destiny = text;
		counter.destinyMenu = menu;

		// The basket trigger below is placed at this same position.
		var kosz = Solid("kosz", new Vector3(0, 3, 0));
		Solid("floor", Vector3.zero, "Flor");
		Solid("fence", new Vector3(0, 1, 6));
		// Level i's marker sits at x = i % 10 - 5 and z = -2 - i / 10, using integer division, so
		// level 7 is at (2, 0, -2) and level 10 is at (-5, 0, -3).
		for (int i = 1; i <= 40; i++)
			new GameObject("Level" + i).transform.position = new Vector3(i % 10 - 5, 0, -2 - i / 10);

		// Tests find the thrower by this name, and the ball starts from its position.
		var thrower = new GameObject("Main Camera");
		thrower.transform.position = new Vector3(0, 1.8f, -5);
		var level = thrower.AddComponent<SwitchLevel>();
		level.kosz = kosz;
		level.destiny = text;
		level.destinyBalls = balls;
		var crossHair = thrower.AddComponent<CrossHair>();
		crossHair.tex = Blank("crosshair");
		crossHair.showCrosshair = true;
		var basket = Solid("basket", kosz.transform.position);
		// As a trigger, the basket gets OnTriggerEnter from Engine.Contact rather than
		// OnCollisionEnter. BasketTrigger then sends IncreaseLevel to the thrower.
		basket.GetComponent<Collider>().isTrigger = true;
		basket.AddComponent<BasketTrigger>().destiny = thrower;

		var throwButton = new GameObject("ThrowButton");
		var buttonTexture = throwButton.AddComponent<GUITexture>();
		// The centre is (1160, 600), which is where a click or a tap on the button lands.
		buttonTexture.pixelInset = new Rect(1080, 520, 160, 160);
		var button = throwButton.AddComponent<ThrowButton>();
		buttonTexture.texture = button.up = Blank("up");
		button.down = Blank("down");
		var power = new GameObject("StatsPower");
		power.AddComponent<GUIText>();
		var bar = power.AddComponent<mocOblicz>();
		bar.thisOrangeGUISkin = new GUISkin { name = "orange" };
		bar.progressTex = Blank("progress");

		// The "Ball" tag is both what BasketTrigger checks and what FindGameObjectWithTag finds.
		var ball = Solid("Ball", thrower.transform.position, "Ball");
		ball.AddComponent<Rigidbody>();
		ball.AddComponent<AudioSource>();
		// rzut is added after the Rigidbody and the AudioSource, so both are already present when
		// its Awake runs.
		var throwing = ball.AddComponent<rzut>();
		throwing.clipBounce = Clip("bounce");
		throwing.clipBoard = Clip("board");
		throwing.clipFence = Clip("fence");
		throwing.dummyRef = throwing.cameraRef = thrower;
		throwing.destiny = balls;
		throwing.destinyThrowButton = throwButton;
	}
}
