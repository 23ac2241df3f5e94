/*
 * Drives the scripts without the engine: each test builds its own objects, sends the messages the
 * engine would, and steps time with Run. Objects, PlayerPrefs, Time and the console are shared
 * statics, so tests set the values they rely on. Door and gate positions are checked against
 * ranges because frames of 0.02 seconds add float error.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class: the scripts share the engine's statics (Time, PlayerPrefs, the console, the objects).
public class GameTests
{
	// Runs frames of 0.02 seconds for the given time.
	static void Run(float seconds, Action frame)
	{
		// Set here each time because another test may have changed the shared value.
		Time.deltaTime = 0.02f;
		// Rounding gives a whole frame count, 0.4 seconds as 20 and 1 as 50, so float error cannot
		// add an extra frame.
		for (int i = 0; i < Math.Round(seconds / 0.02f); i++)
			frame();
	}

	[Fact]
	public void TouchIsLoggedOnlyWhileEnabled()
	{
		GameObject touchInput = new GameObject("TouchInput");
		touchInput.AddComponent<myTouch>();
		// Output is captured so the log can be searched, and put back before the asserts.
		TextWriter output = Console.Out;
		StringWriter console = new StringWriter();
		Console.SetOut(console);
		// A new object gets no OnEnable of its own, so it is sent by hand; Vector2 prints (10, 20)
		// as (10.0, 20.0).
		touchInput.SendMessage("OnEnable");
		EasyTouch.TouchStart(new Vector2(10, 20));
		// The change to inactive sends OnDisable, after which the second touch must not be logged.
		touchInput.SetActiveRecursively(false);
		EasyTouch.TouchStart(new Vector2(30, 40));
		Console.SetOut(output);

		Assert.Contains("Touch in (10.0, 20.0)", console.ToString());
		Assert.DoesNotContain("(30.0, 40.0)", console.ToString());
	}

	[Fact]
	public void LeftDoorWaitsThenSlidesLeft()
	{
		stupidScript door = new GameObject("LeftDoor").AddComponent<stupidScript>();
		stupidScript limited = new GameObject("LeftDoor").AddComponent<stupidScript>();
		// After 0.4 seconds at speed 2 the door is still at 0; the next second takes it to about
		// -3.6.
		Run(0.4f, () => door.StartTimer(2, 0));
		Assert.Equal(0, door.transform.position.x);

		Run(1, () => door.StartTimer(2, 0));
		Assert.InRange(door.transform.position.x, -3.7f, -3.5f);

		Run(2, () => limited.StartTimer(2, 1));
		Assert.InRange(limited.transform.position.x, -0.38f, -0.3f);
	}

	[Fact]
	public void RightDoorSlidesRightForItsTypesOnly()
	{
		stupidScriptRight door = new GameObject("RightDoor").AddComponent<stupidScriptRight>();
		stupidScriptRight unhandled = new GameObject("RightDoor").AddComponent<stupidScriptRight>();
		Run(2, () => door.StartTimer(1, 3));
		Run(2, () => unhandled.StartTimer(1, 2));

		Assert.InRange(door.transform.position.x, 1.9f, 2.1f);
		Assert.Equal(0, unhandled.transform.position.x);
	}

	[Fact]
	public void GateSinksOnlyAfterStartAll()
	{
		vgatesScript gate = new GameObject("Gate").AddComponent<vgatesScript>();
		Run(1, () => gate.gameObject.SendMessage("Update"));
		Assert.Equal(0, gate.transform.position.y);

		gate.StartAll(1.5f);
		Run(1, () => gate.gameObject.SendMessage("Update"));
		Assert.InRange(gate.transform.position.y, -1.51f, -1.49f);
	}

	[Fact]
	public void ResolutionOverrideMatchesItsExactSizeOnly()
	{
		tk2dCameraResolutionOverride resolution = new tk2dCameraResolutionOverride { width = 960, height = 640 };

		Assert.True(resolution.Match(960, 640));
		Assert.False(resolution.Match(640, 960));
		Assert.False(resolution.Match(960, 641));
	}

	[Fact]
	public void HelicopterIsBoughtForItsPriceAndPanelsSwapAfterTheFade()
	{
		GameObject control = new GameObject("_Control");
		MenuControl menu = control.AddComponent<MenuControl>();
		GameObject button = new GameObject("BuyButton");
		BuySomething buy = button.AddComponent<BuySomething>();
		buy.panel1 = new GameObject("Panel1");
		buy.panel2 = new GameObject("Panel2");
		buy.panel2.SetActiveRecursively(false);
		button.SendMessage("Start");
		// PlayerPrefs outlives each test, so the count starts from 0 here.
		PlayerPrefs.SetInt("helicopter", 0);

		// 99999 coins are one short: nothing is spent and clicks stay allowed.
		PlayerPrefs.SetInt("coins", 99999);
		button.SendMessage("OnClick");
		Assert.Equal(99999, PlayerPrefs.GetInt("coins"));
		Assert.Equal(0, PlayerPrefs.GetInt("helicopter"));
		Assert.True(menu.clickAllowed);

		PlayerPrefs.SetInt("coins", 100000);
		button.SendMessage("OnClick");
		Assert.Equal(0, PlayerPrefs.GetInt("coins"));
		Assert.Equal(1, PlayerPrefs.GetInt("helicopter"));
		Assert.False(menu.clickAllowed);

		// Half a second after the click Panel1 still shows; two seconds more and the panels have
		// swapped.
		Run(0.5f, () => { control.SendMessage("Update"); button.SendMessage("Update"); });
		Assert.True(buy.panel1.activeSelf);

		Run(2, () => { control.SendMessage("Update"); button.SendMessage("Update"); });
		Assert.True(buy.panel2.activeSelf);
		Assert.False(buy.panel1.activeSelf);
		Assert.True(menu.clickAllowed);
		Assert.False(menu.unfade);
	}
}
