// The start of the game: sets up the stand-in engine as a 1280x720 Android phone, then turns typed commands into
// taps, contacts and frames, printing the screen after each.
using UnityEngine;

public static class Player
{
	static void Main()
	{
		Start();
		Do("wait 0");
		string line;
		while ((line = Console.ReadLine()) != null && Do(line)) { }
	}

	public static void Start()
	{
		Engine.Reset();
		Screen.width = 1280;
		Screen.height = 720;
		Application.platform = RuntimePlatform.Android;
		Scenes.Register();
		Engine.Load("0");
	}

	/// <summary>Carries out one command, then runs two seconds of frames and prints the screen; false on quit.</summary>
	public static bool Do(string command)
	{
		Console.WriteLine("> " + command);
		var words = command.Trim().Split(' ', 2);
		string argument = words.Length > 1 ? words[1] : "";
		switch (words[0])
		{
			case "quit":
				return false;
			case "click":
				var control = Engine.Drawn.FirstOrDefault(c => c.text == argument);
				var texture = GameObject.Find(argument)?.GetComponent<GUITexture>();
				if (control != null) Engine.Tap(control.rect.center);
				else if (texture != null) Engine.Tap(texture.pixelInset.center);
				else Console.WriteLine("nothing drawn as " + argument);
				break;
			case "tap":
				var point = argument.Split(' ');
				Engine.Tap(new Vector2(float.Parse(point[0]), float.Parse(point[1])));
				break;
			case "hit":
				var ball = GameObject.FindGameObjectWithTag("Ball");
				var other = GameObject.Find(argument);
				if (ball == null || other?.GetComponent<Collider>() == null) Console.WriteLine("no ball, or nothing solid named " + argument);
				else Engine.Contact(ball, other);
				break;
			case "wait":
				Engine.Run(float.Parse(argument));
				break;
			default:
				Console.WriteLine("commands: click TEXT, tap X Y, hit NAME, wait S, quit");
				break;
		}
		Engine.Run(2);
		Show();
		return true;
	}

	static void Show()
	{
		Console.WriteLine("-- scene " + Engine.Scene);
		Engine.Drawn.ForEach(Console.WriteLine);
		foreach (var o in Engine.Objects)
		{
			var text = o.GetComponent<GUIText>();
			var texture = o.GetComponent<GUITexture>();
			var body = o.GetComponent<Rigidbody>();
			if (text?.enabled == true) Console.WriteLine($"GUIText \"{text.text}\" alpha {text.color.a:0.00}");
			if (texture?.enabled == true) Console.WriteLine($"GUITexture {o.name} {texture.texture.name} {texture.pixelInset}");
			if (body != null) Console.WriteLine($"Rigidbody {o.name} at {o.transform.position} velocity {body.velocity}");
		}
	}
}
