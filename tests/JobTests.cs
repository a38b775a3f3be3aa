/*
 * Drives Example.Main through scripted input and checks the printed lines, one per frame, starting
 * with the frame right after scene 1 loads.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class JobTests
{
	static string[] Play(string input)
	{
		var output = new StringWriter();
		System.Console.SetIn(new StringReader(input));
		System.Console.SetOut(output);
		Example.Main();
		return output.ToString().Trim().Split('\n');
	}

	[Fact]
	public void LabelsShowAndSoundToggles()
	{
		var lines = Play("DoToggleSound\nDoToggleSound");
		// The dice are read after Main returns, from the scene it left behind.
		var total = Object.FindObjectsOfType<Die>().Sum(die => die.GetValue());
		Assert.Matches($@"^Total: {total} \| Turn: 1 \| Sound: On \| (wind|birds)$", lines[0]);
		Assert.Contains("Sound: Off", lines[1]);
		Assert.Contains("Sound: On", lines[2]);
	}

	[Fact]
	public void TurnsCountAndRestartBeginsANewGame()
	{
		var lines = Play("DoEndTurn\nDoEndTurn\n2\nDoRestart");
		// The lines read Turn 1, 2 and 3, then the win screen after scene 2 loads, then Turn 1
		// again after the restart.
		Assert.Contains("Turn: 3", lines[2]);
		Assert.Equal("It took you 2 turns.", lines[3]);
		Assert.Contains("Turn: 1", lines[4]);
	}

	[Fact]
	public void ExitEndsTheProgramExceptOnTheWeb()
	{
		var input = "2\nDoExit\nDoEndTurn";
		// Normally the exit stops the loop before DoEndTurn is read, giving 3 lines; on the web
		// platform the loop continues, giving 4.
		Assert.Equal(3, Play(input).Length);
		Application.platform = RuntimePlatform.WebGLPlayer;
		Assert.Equal(4, Play(input).Length);
		// The platform is static, so it is reset to keep other tests unaffected.
		Application.platform = default;
	}
}
