// The main menu scene, driven as the player drives it: typed commands on the player's own scenes.
using System.Diagnostics;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Every test shares Engine's static state, so the assembly attribute above runs them one at a
/// time.
/// </summary>
public class MenuTests
{
	/// <summary>A new run with these saved values, at the main menu.</summary>
	internal static void StartWith(params (string key, int value)[] prefs)
	{
		// Player.Start clears the saved values and loads scene "0", so the values set next are
		// seen by Start methods, which run in the first frame, but not by Awake, which already ran
		// during the load.
		Player.Start();
		foreach (var (key, value) in prefs)
			PlayerPrefs.SetInt(key, value);
		Player.Do("wait 0");
	}

	/// <summary>
	/// Player.Do follows each command with two seconds of frames.
	/// </summary>
	internal static void Do(params string[] commands)
	{
		foreach (var command in commands)
			Player.Do(command);
	}

	/// <summary>
	/// This is the first control of the last frame with that text, or null if there is none.
	/// </summary>
	internal static Control Drawn(string text) => Engine.Drawn.FirstOrDefault(c => c.text == text);

	[Theory]
	[InlineData("Play", "Practice")]
	[InlineData("Options", "Disable sounds")]
	[InlineData("Achievements", "Challenge Easy")]
	[InlineData("How to play", "Tap to throw")]
	public void PanelsSlideInAndBack(string button, string shown)
	{
		StartWith();
		Do("click " + button);
		Assert.Null(Drawn("Play"));
		Assert.InRange(Drawn(shown).rect.x, 400, 700);
		Do("click Back");
		Assert.Null(Drawn(shown));
		Assert.InRange(Drawn("Play").rect.x, 500, 540);

		// Back while the panel still slides in, then the same button while the main menu still does.
		foreach (var (text, seconds) in new[] { (button, 1.2f), ("Back", 0.8f), (button, 3f) })
		{
			// Tap runs its own two frames before the wait.
			Engine.Tap(Drawn(text).rect.center);
			Engine.Run(seconds);
		}
		Assert.Null(Drawn("Play"));
		Assert.InRange(Drawn(shown).rect.x, 400, 700);
	}

	[Theory]
	[InlineData(0, false, false)]
	[InlineData(1, true, false)]
	[InlineData(2, true, true)]
	public void PracticeGridLocksLevelsUntilUnlocked(int unlocked, bool open21, bool open31)
	{
		StartWith(("Unlocked", unlocked));
		Do("click Play", "click Practice");
		Assert.True(Drawn("20").enabled);
		Assert.Equal(open21, Drawn("30").enabled);
		Assert.Equal(open31, Drawn("31").enabled);
		// Level 3 is open whatever is unlocked, and it starts a practice game, which is game type
		// 0.
		Do("click 3");
		Assert.Equal("1", Engine.Scene);
		Assert.Equal(3, PlayerPrefs.GetInt("LevelToLoad"));
		Assert.Equal(0, PlayerPrefs.GetInt("GameType"));
	}

	[Theory]
	[InlineData(0, "Complete level Easy to unlock")]
	[InlineData(1, "Complete level Medium to unlock")]
	[InlineData(3, "Complete 40 levels")]
	public void ChallengeTiersOpenOneByOne(int unlocked, string label)
	{
		StartWith(("Unlocked", unlocked));
		Do("click Play", "click Challenge");
		Assert.NotNull(Drawn(label));
		Assert.Equal(new[] { unlocked >= 1, unlocked >= 2, unlocked >= 3 }, new[] { "Medium", "Hard", "Extreme" }.Select(t => Drawn(t).enabled));
		// A disabled button ignores the click, so without the tier unlocked the scene stays "0".
		Do("click Hard");
		Assert.Equal(unlocked >= 2 ? "1" : "0", Engine.Scene);
	}

	[Theory]
	[InlineData(1, "Balls : 5", "click Play", "click Challenge", "click Easy")]
	[InlineData(4, "Balls : 50", "click Play", "click 50 balls")]
	[InlineData(5, "Balls : 100", "click Play", "click 100 balls")]
	public void GameTypesStartAtLevelOneWithTheirBalls(int gameType, string balls, params string[] clicks)
	{
		StartWith();
		Do(clicks);
		Assert.Equal("1", Engine.Scene);
		Assert.Equal(gameType, PlayerPrefs.GetInt("GameType"));
		Assert.Equal(1, PlayerPrefs.GetInt("LevelToLoad"));
		Assert.Equal(balls, GameObject.Find("BallCounter").GetComponent<GUIText>().text);
	}

	[Fact]
	public void OptionsClearOnlyBehindToggleAndSaveSettings()
	{
		StartWith(("CEasy", 4));
		// Without the confirming toggle the button is drawn disabled and the data stays.
		Do("click Options", "click Clear game data");
		Assert.False(Drawn("Clear game data").enabled);
		Assert.Equal(4, PlayerPrefs.GetInt("CEasy"));
		Do("click Delete entire game data?", "click Clear game data");
		Assert.Equal(0, PlayerPrefs.GetInt("CEasy"));

		Do("click Disable sounds");
		Assert.Equal(0, PlayerPrefs.GetInt("PlaySound"));
		Assert.NotNull(Drawn("Enable sounds"));

		var bars = Engine.Drawn.Where(c => c.kind == "HorizontalScrollbar").ToList();
		// Each tap lands on the bar's last pixel, a fraction of (width - 1) / width, which gives
		// almost the far end less the thumb size.
		Do($"tap {bars[0].rect.x + bars[0].rect.width - 1} {bars[0].rect.center.y}", $"tap {bars[1].rect.x + bars[1].rect.width - 1} {bars[1].rect.center.y}");
		Assert.NotNull(Drawn("Joystick sensitivity : 9"));
		// Sensitivity is not stored as 9 until Back, while Quality is stored straight away.
		Assert.Equal(4f, PlayerPrefs.GetFloat("JoySensitivity", 4f));
		Assert.NotNull(Drawn("Graphics quality : Beautiful"));
		Assert.Equal(4, PlayerPrefs.GetInt("Quality"));
		Do("click Back");
		Assert.Equal(9f, PlayerPrefs.GetFloat("JoySensitivity"));
	}

	[Fact]
	public void AchievementsShowLevelsAndMinBalls()
	{
		// Each label is built from a saved value, for example CHard's 12 becomes "12/30".
		StartWith(("CHard", 12), ("BCHard", 40), ("100Balls", 7));
		Do("click Achievements");
		Assert.NotNull(Drawn("12/30"));
		Assert.NotNull(Drawn("40"));
		Assert.NotNull(Drawn("7/40"));
		Assert.NotNull(Drawn("0/10"));
	}

	[Fact]
	public void ExitEndsTheGameAfterTheAds()
	{
		// Application.Quit calls Environment.Exit, so the game runs as a separate process, leaving
		// the test host running.
		var player = Process.Start(new ProcessStartInfo("dotnet", typeof(Player).Assembly.Location) { RedirectStandardInput = true, RedirectStandardOutput = true });
		player.StandardInput.Write("click Exit\nclick Play\n");
		player.StandardInput.Close();
		string output = player.StandardOutput.ReadToEnd();
		Assert.True(player.WaitForExit(30000));
		Assert.Equal(0, player.ExitCode);
		Assert.Contains("Chartboost init(", output);
		Assert.Contains("Chartboost showInterstitial(", output);
		// Play is never echoed, so the process ended during the Exit command.
		Assert.DoesNotContain("> click Play", output);
	}
}
