/*
 * Checks what starting a level shows: title, number, four dots under the shape parent, blank
 * labels, lines at their initial colour, zero timer and a running game. A locked level does not
 * start and leaves no game.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class StartTests : SceneTest {

	[Fact]
	public void ALevelStartsWithItsShapeAndAFreshRound ( ) {
		GameManager game = Play(1, 1);
		Assert.Equal("Basics", game.worldTitle.text);
		Assert.Equal("1", game.levelNumber.text);
		Assert.Equal(new[] { 1, 2, 3, 4 }, game.dotsComponents.Select(dot => dot.ID));
		Assert.Same(game.shapeParent, game.dotsComponents[0].transform.parent.parent);
		Assert.All(game.dotsComponents, dot => Assert.Equal("", Text(dot)));
		Assert.All(game.linesComponents, line => Assert.Equal((0, line.initialColor), (line.currentConnection, ColorOf(line))));
		Assert.Equal(0, game.timer.timeInSeconds);
		Assert.True(game.isRunning);
	}

	[Fact]
	public void ALockedLevelDoesNotStart ( ) {
		Assert.False(Example.Start(1, 2));
		Assert.Null(Example.Game());
	}
}
