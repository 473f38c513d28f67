/*
 * Plays levels through inputs and direct calls to LineProgressUpdate, and checks the 120 border
 * segments after reset, back and a win. It checks whether each segment is shown, its progress and
 * its sorting order.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class BorderTests : SceneTest {

	/// <summary>
	/// Reads the field lineP_index by reflection, the same field Build filled.
	/// </summary>
	static LineProgress Segment (GameManager game, int index) {
		return (LineProgress)typeof(GameManager).GetField("lineP_" + index).GetValue(game);
	}

	/// <summary>
	/// A segment counts as shown when its sprite renderer is enabled, which StartProgress does and
	/// ResetProgress undoes.
	/// </summary>
	static bool Shown (GameManager game, int index) {
		return Segment(game, index).GetComponent<SpriteRenderer>().enabled;
	}

	[Fact]
	public void ResetStartsTheRoundAgain ( ) {
		// With 100 pixels to a unit around (500, 500), press 300 300 lands on (-2, -2), dot 1, and
		// move 700 300 lands on (2, -2), dot 2. The wait of 1.5 s runs 12 frames of 0.125 s.
		GameManager game = Play(1, 1, "press 300 300", "move 700 300", "wait 1.5", "reset");
		Assert.All(game.dotsComponents, dot => Assert.Equal("", Text(dot)));
		Assert.All(game.linesComponents, line => Assert.Equal((0, false, line.initialColor), (line.currentConnection, line.reachedLimit, ColorOf(line))));
		Assert.Equal(0, game.timer.timeInSeconds);
		Assert.All(Enumerable.Range(0, 120), i => Assert.Equal((false, 0f), (Shown(game, i), Segment(game, i).progress)));
		Do("press 700 700");
		// The point 700 700 maps to (2, 2), which is dot 3 of the square.
		Assert.Equal("S", Text(Dot(game, 3)));
	}

	[Fact]
	public void ResetAfterAWinDoesNothing ( ) {
		GameManager game = Play(1, 1, wins[0]);
		Do("reset");
		Assert.True(game.winDialog.gameObject.activeSelf);
		Assert.All(game.linesComponents, line => Assert.Equal(1, line.currentConnection));
	}

	[Fact]
	public void BackStepsTheBorderCounterBack ( ) {
		GameManager game = Play(1, 1, "press 300 300", "move 700 300", "back", "move 700 700");
		Assert.True(Shown(game, 11));
		Assert.False(Shown(game, 2));
	}

	[Fact]
	public void BackAtTheFirstStepStaysThere ( ) {
		GameManager game = Play(1, 1, "back", "press 300 300");
		// A back before any step leaves the next press starting segment 30.
		Assert.True(Shown(game, 30));
	}

	[Fact]
	public void EachStepStartsOneSegmentInFourGroups ( ) {
		GameManager game = Play(1, 1);
		// The loop runs 14 times, steps 0 to 13.
		for (int step = 0; step <= 13; step++)
			game.LineProgressUpdate();
		Assert.All(new[] { 43, 53, 63, 73 }, i => Assert.True(Shown(game, i)));
		Assert.All(new[] { 44, 54, 64, 74 }, i => Assert.False(Shown(game, i)));
	}

	// At steps 9, 19 and 29 the full block is lowered, the next raised and the one after hidden.
	[Theory]
	[InlineData(9, 0, 40, 80)]
	[InlineData(19, 40, 80, 0)]
	[InlineData(29, 80, 0, 40)]
	public void TheLayersTurnEveryTenSteps (int lastStep, int lowered, int raised, int hidden) {
		GameManager game = Play(1, 1);
		// The loop makes lastStep + 1 calls, so lastStep 9 gives ten.
		for (int step = 0; step <= lastStep; step++)
			game.LineProgressUpdate();
		Assert.All(Enumerable.Range(0, 40), i => {
			Assert.Equal(0, Segment(game, lowered + i).GetComponent<SpriteRenderer>().sortingOrder);
			Assert.Equal(1, Segment(game, raised + i).GetComponent<SpriteRenderer>().sortingOrder);
			Assert.False(Shown(game, hidden + i));
		});
	}

	[Fact]
	public void AWinAfterThirtyStepsFillsTheBlockInUse ( ) {
		GameManager game = Play(1, 1);
		for (int step = 0; step < 33; step++)
			game.LineProgressUpdate();
		Do(wins[0]);
		// One second is 8 frames; at 0.125 s a frame and a fillTime of 0.25 s, a started segment
		// gains 0.5 a frame and is full after 2 frames.
		Do("wait 1");
		Assert.All(Enumerable.Range(0, 40), i => Assert.Equal(1f, Segment(game, i).progress));
	}
}
