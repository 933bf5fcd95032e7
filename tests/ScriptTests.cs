/*
 * Each test builds its own Host, feeds it commands and checks the console text or static fields.
 * Tests that read static state first set it to a known value, because earlier tests may have
 * changed it.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class, so that the tests of scripts sharing static state and the console run one at a time.
public class ScriptTests {

	readonly Host host = new Host ();

	string Run (params string[] lines) {
		// Each call captures only what its own lines print, so earlier output never leaks into an
		// assertion.
		var output = new StringWriter ();
		Console.SetOut (output);
		foreach (var line in lines)
			host.Run (line);
		return output.ToString ();
	}

	[Theory]
	[InlineData ("IntroGA", "Intro show")]
	[InlineData ("MainMenuGA", "Main Menu")]
	[InlineData ("FinalGA", "Final Play")]
	[InlineData ("level1GA", "Level 1 Play")]
	[InlineData ("level2GA", "Level 2 Play")]
	[InlineData ("level3GA", "Level 3 Play")]
	[InlineData ("level4GA", "Level 4 Play")]
	[InlineData ("level5GA", "Level 5 Play")]
	[InlineData ("level6GA", "Level 6 Play")]
	[InlineData ("level7GA", "Level 7 Play")]
	[InlineData ("level8GA", "Level 8 Play")]
	[InlineData ("level9GA", "Level 9 Play")]
	[InlineData ("level10GA", "Level 10 Play")]
	[InlineData ("level11GA", "Level 11 Play")]
	[InlineData ("level14GA", "Level 14 Play")]
	[InlineData ("level15GA", "Level 15 Play")]
	public void ScreenLoggedOnStartOnlyWithAnalytics (string script, string title) {
		// With no instance, the first add logs nothing. Adding GoogleAnalytics first sets instance
		// in its Awake, so the script's Start then logs its screen.
		GoogleAnalytics.instance = null;
		Assert.Equal ("", Run ("add " + script));
		Assert.Equal ("Screen: " + title + "\n", Run ("add GoogleAnalytics", "add " + script));
	}

	[Fact]
	public void BouncePlaysForAliceOnlyAndNotOverItself () {
		// A collider named Bob gives no output, while Alice gets a line and a sound. The second
		// time Alice gets only the line, because isPlaying never goes back to false.
		Assert.Equal ("", Run ("add Bounce", "enter Bob"));
		Assert.Equal ("colission with Bounce\nSound: Bounce\n", Run ("enter Alice"));
		Assert.Equal ("colission with Bounce\n", Run ("enter Alice"));
	}

	[Fact]
	public void ClickToNextSlideStopsAtTen () {
		NextSlide.slideNumber = 0;
		Run ("add ClickToNextSlide");
		for (int click = 1; click <= 11; click++) {
			Run ("click");
			// On click 11, Math.Min(11, 10) is 10, so the count must stay at 10.
			Assert.Equal (Math.Min (click, 10), NextSlide.slideNumber);
		}
	}

	[Fact]
	public void ClickToNextSlide2GoesPastTen () {
		// Starting at 10, a single click reaching 11 shows there is no cap.
		NextSlide2.slideNumber = 10;
		Assert.Equal ("click: 11\n", Run ("add ClickToNextSlide2", "click"));
		Assert.Equal (11, NextSlide2.slideNumber);
	}

	[Fact]
	public void FinalGABackKeyResetsMenuAndLoadsIt () {
		GoogleAnalytics.instance = null;
		MyGUI.move = 3;
		MenuLevel.pageNumber = 2;
		Assert.Equal ("", Run ("add FinalGA", "frame"));
		Assert.Equal ((3, 2), (MyGUI.move, MenuLevel.pageNumber));
		// Escape counts as pressed for exactly one Update.
		Run ("key Escape");
		Assert.Equal ((0, 1, "MenuLevel"), (MyGUI.move, MenuLevel.pageNumber, Application.loadedLevelName));
	}

	[Fact]
	public void PortalSFXPlaysOncePerRequest () {
		PortalSFX.toPlaySFX = false;
		Assert.Equal ("", Run ("add PortalSFX", "frame"));
		// The first frame plays the sound and clears the flag, so the second frame stays silent.
		Assert.Equal ("Sound: PortalSFX\n", Run ("portal", "frame", "frame"));
		Assert.False (PortalSFX.toPlaySFX);
	}
}
