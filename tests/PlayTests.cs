/*
 * xUnit tests for the word row and the beach stars. Each test builds its objects through Scenes,
 * runs one frame so the scripts start, and then drives guesses, taps or calls while checking
 * labels, colliders and the game's slots.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class PlayTests
{
	public PlayTests()
	{
		// xUnit makes a new instance for each test, so every test starts from an empty engine.
		Engine.Reset();
	}

	private static UILabel Letter(Component parent, string child)
	{
		return parent.transform.FindChild(child).FindChild("TxtHarf").GetComponent<UILabel>();
	}

	[Fact]
	public void NineLettersLieHiddenOnBoxesNineSevenFiveThreeOneTwoFourSixEight()
	{
		HarfBox row = Scenes.Word("a:b:c:d:e:f:g:h:i");
		Engine.Frame();
		// The nine letters land, in order, on these boxes, all hidden until guessed.
		string[] boxes = { "Box9", "Box7", "Box5", "Box3", "Box1", "Box2", "Box4", "Box6", "Box8" };
		for (int index = 0; index < boxes.Length; index++)
		{
			Assert.Equal("abcdefghi"[index].ToString(), Letter(row, boxes[index]).text);
			Assert.False(Letter(row, boxes[index]).enabled);
		}
	}

	[Fact]
	public void GuessesRevealTheNextHiddenCopyAndHarfSonuComesOnce()
	{
		// In a four-letter word the two A's sit on Box3 and then Box4, so repeated A guesses
		// reveal them in that order.
		HarfBox row = Scenes.Word("A:N:N:A");
		List<string> events = new List<string>();
		row.Events += (param, obj) => events.Add(param);
		Engine.Frame();
		Assert.False(row.VisibleHarf("X"));
		Assert.True(row.VisibleHarf("A"));
		Assert.True(Letter(row, "Box3").enabled);
		Assert.False(Letter(row, "Box4").enabled);
		Assert.True(row.VisibleHarf("A"));
		Assert.True(Letter(row, "Box4").enabled);
		// A third A finds no hidden copy and returns false.
		Assert.False(row.VisibleHarf("A"));
		row.VisibleHarf("N");
		Engine.Frame();
		// One N still leaves a letter hidden, so no event yet; the second N completes the word,
		// and HarfSonu arrives once within a second.
		Assert.Empty(events);
		row.VisibleHarf("N");
		Engine.Run(1);
		Assert.Equal(new[] { "HarfSonu" }, events);
	}

	private static bool ColliderOn(Yildiz star)
	{
		return star.GetComponent<BoxCollider>().enabled;
	}

	[Fact]
	public void TapsOpenStarsIntoFreeSlotsUntilBothAreTaken()
	{
		Yildiz[] stars = Scenes.Stars("A:B:C");
		BeachGame game = stars[0].ParentGameObj.GetComponent<BeachGame>();
		Engine.Frame();
		// A second tap within the 0.1 s delay does not close the star again.
		Scenes.Tap(stars[0].gameObject);
		Scenes.Tap(stars[0].gameObject);
		Engine.Run(0.5);
		Assert.True(stars[0].Opened);
		Assert.True(stars[0].transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled);
		Assert.Equal("Star1", game.AcikYildiz1);
		Assert.True(ColliderOn(stars[1]));
		// Two stars tapped within the delay while one slot is free: only the first opens.
		Scenes.Tap(stars[1].gameObject);
		Scenes.Tap(stars[2].gameObject);
		Engine.Run(0.5);
		Assert.Equal("Star2", game.AcikYildiz2);
		Assert.False(stars[2].Opened);
		Assert.False(ColliderOn(stars[2]));
		// SendMessage skips the collider check that Tap makes, yet the star still stays closed
		// while both slots are taken.
		stars[2].gameObject.SendMessage("OnClick");
		Engine.Run(0.5);
		Assert.False(stars[2].Opened);
	}

	[Fact]
	public void StarDownClosesAnOpenStarAndAHiddenStarStaysOff()
	{
		Yildiz[] stars = Scenes.Stars("A:B");
		Engine.Frame();
		Scenes.Tap(stars[0].gameObject);
		Engine.Run(0.5);
		stars[0].StarDown();
		Engine.Run(0.5);
		Assert.False(stars[0].Opened);
		Assert.False(stars[0].transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled);
		Assert.True(ColliderOn(stars[0]));
		// StartPlay(false) turns off the collider and the shape of a star that was never opened.
		stars[1].StartPlay(false);
		Engine.Run(0.5);
		Assert.False(ColliderOn(stars[1]));
		Assert.False(stars[1].transform.FindChild("Sekil").GetComponent<SpriteRenderer>().enabled);
	}
}
