/*
 * Tests of the countdown timer and the level badge, driven frame by frame. Countdown collects, in
 * order, each new label text and each event that the timer raises.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class ToolTests
{
	public ToolTests()
	{
		Engine.Reset();
	}

	private static List<string> Countdown(int sure, double seconds, double? stop)
	{
		List<string> seen = new List<string>();
		Scenes.Countdown(Scenes.Timer(sure), seconds, stop, seen.Add);
		return seen;
	}

	[Fact]
	public void CountdownShowsEachSecondDownToZeroThenRaisesSureSonuOnce()
	{
		// A 3-second timer run for 6 seconds shows every second from 00:03 down to 00:00, then
		// raises SureSonu once.
		Assert.Equal(new[] { "00:03", "00:02", "00:01", "00:00", "SureSonu" }, Countdown(3, 6, null));
	}

	[Fact]
	public void StopSureEndsTheCountdownWithNoSureSonu()
	{
		// The stop at 1.5 seconds hits frame 75 exactly (75 / 50), before 00:01 would show, so
		// only 00:02 appears.
		Assert.Equal(new[] { "00:02" }, Countdown(2, 5, 1.5));
	}

	/// <summary>
	/// One digit sits at x 0 with child "2" hidden; two digits move the first to x 0.14 and show
	/// the second.
	/// </summary>
	[Theory]
	[InlineData("7", "7", "(0, -0.03, 0)", null, false)]
	[InlineData("27", "7", "(0.14, -0.03, 0)", "2", true)]
	public void BadgeCentresOneDigitAndSplitsTwo(string text, string first, string firstAt, string second, bool secondShown)
	{
		ToolLevel badge = Scenes.Level(text);
		Engine.Frame();
		Transform one = badge.transform.FindChild("1");
		SpriteRenderer two = badge.transform.FindChild("2").GetComponent<SpriteRenderer>();
		Assert.Equal(first, one.GetComponent<SpriteRenderer>().sprite.name);
		Assert.Equal(firstAt, one.localPosition.ToString());
		Assert.True(one.GetComponent<SpriteRenderer>().enabled);
		Assert.Equal(second, two.sprite == null ? null : two.sprite.name);
		Assert.Equal(secondShown, two.enabled);
	}
}
