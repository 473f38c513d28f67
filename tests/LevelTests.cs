/*
 * Checks the next and previous buttons: each loads a fresh game for the neighbouring level. A
 * locked or missing neighbour loads nothing and only plays the level locked sound. After a world's
 * last level, next opens the Levels scene instead.
 */
using System.Text.RegularExpressions;
using Xunit;

public class LevelTests : SceneTest {

	int ScenesLoaded (string scene) {
		// Counts the printed "scene: <name> loaded" lines.
		return Regex.Matches(output.ToString(), "scene: " + scene + " loaded").Count;
	}

	[Fact]
	public void NextLoadsTheNextLevelAfresh ( ) {
		GameManager game = Play(1, 1, wins[0]);
		GameManager next = Do("next");
		Assert.NotSame(game, next);
		Assert.Equal(("2", 3, 0), (next.levelNumber.text, next.dotsComponents.Length, next.timer.timeInSeconds));
		Assert.False(next.winDialog.gameObject.activeSelf);
	}

	[Fact]
	public void PreviousLoadsTheEarlierLevelAfresh ( ) {
		Play(1, 1, wins[0]);
		// The dots must come back blank after this press on level 2, so nothing carries over.
		GameManager game = Play(1, 2, "press 500 500", "previous");
		Assert.Equal(("1", 4), (game.levelNumber.text, game.dotsComponents.Length));
		Assert.All(game.dotsComponents, dot => Assert.Equal("", Text(dot)));
		Assert.True(Do(wins[0]).winDialog.gameObject.activeSelf);
	}

	[Theory]
	[InlineData("next")]
	[InlineData("previous")]
	public void ALockedNextLevelOrNoEarlierOneLoadsNothing (string button) {
		GameManager game = Play(1, 1, button);
		Assert.Same(game, Example.Game());
		// Only the single load made by Play.
		Assert.Equal(1, ScenesLoaded("Game"));
		Assert.Contains("sound: level locked", output.ToString());
	}

	[Fact]
	public void NextAfterTheWorldsLastLevelLoadsTheLevelsScene ( ) {
		Play(1, 1, wins[0]);
		Play(1, 2, wins[1]);
		Play(1, 3, wins[2]);
		// No game is left once the Levels scene opens.
		Assert.Null(Do("next"));
		Assert.Equal(4, ScenesLoaded("Levels"));
		Assert.Equal(3, LevelsTable.tableLevels.Count);
	}
}
