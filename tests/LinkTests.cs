/*
 * Checks linking dots by pressing one and dragging onto another. It covers which dots accept a
 * link, what a link shows and plays, the rubber band from the pressed dot to the pointer, and how
 * the numbers on the dots count passes until a line is full.
 */
using UnityEngine;
using Xunit;

public class LinkTests : SceneTest {

	[Fact]
	public void PressAndDragLinkAnAdjacentDot ( ) {
		GameManager game = Play(1, 1, "press 300 300", "move 700 300");
		Line line = Line.FindLine(1, 2, game.linesComponents);
		Assert.Equal((1, true, line.connectColors[0]), (line.currentConnection, line.reachedLimit, ColorOf(line)));
		Assert.Equal(("S", ""), (Text(Dot(game, 1)), Text(Dot(game, 2))));
		Assert.Equal(Dot(game, 2).transform.position, game.brightElement.position);
		Assert.Contains("animation: Dot 2 Scale", output.ToString());
		Assert.Contains("particles: Wave at (2.0, -2.0, 0.0)", output.ToString());
		Assert.Contains("sound: connected at volume 0.8", output.ToString());
		Assert.Contains("device: vibrate", output.ToString());
		Assert.True(game.lineP_1.GetComponent<SpriteRenderer>().enabled);
		Assert.False(game.lineP_2.GetComponent<SpriteRenderer>().enabled);
	}

	[Fact]
	public void TheRubberBandFollowsThePointerAndLerpsBackOnRelease ( ) {
		GameManager game = Play(1, 1, "press 300 300", "move 500 400");
		LineRenderer band = game.draggingLine.GetComponent<LineRenderer>();
		// Screen points map at 100 pixels per unit around 500 500: 300 300 gives (-2, -2) and 500
		// 400 gives (0, -1), which also places dot 2 at (2, -2).
		Assert.Equal((new Vector3(-2, -2, 0), new Vector3(0, -1, 0)), (band.GetPosition(0), band.GetPosition(1)));
		Do("release", "wait 2");
		// Two decimals of tolerance, since the band only nears the pressed dot.
		Assert.Equal(-2, band.GetPosition(1).x, 2);
	}

	[Fact]
	public void OnlyAnAdjacentDotLinks ( ) {
		// 500 500 is no dot on level 1, so dragging from there links nothing.
		GameManager game = Play(1, 1, "press 500 500", "move 700 700");
		Assert.Equal("", Text(Dot(game, 3)));
		// Dots 1 and 3 are diagonal on the square, so no link forms and no missing-line message is
		// printed.
		Do("press 300 300", "move 700 700");
		Assert.Equal("", Text(Dot(game, 3)));
		Assert.DoesNotContain("is not found", output.ToString());
		Assert.False(game.lineP_1.GetComponent<SpriteRenderer>().enabled);
		// The same drag can still go on to dot 2, and the line is found with its ends in either
		// order.
		Do("move 700 300");
		Assert.Equal(1, Line.FindLine(2, 1, game.linesComponents).currentConnection);
	}

	[Fact]
	public void NumbersCountTheDotsAndAFullLineTakesNoMorePasses ( ) {
		Play(1, 1, wins[0]);
		GameManager game = Play(1, 2, "press 500 500", "move 300 500");
		Line line = Line.FindLine(1, 2, game.linesComponents);
		Assert.Equal(("1", "2"), (Text(Dot(game, 2)), Text(Dot(game, 1))));
		Assert.Equal((1, false, line.connectColors[0]), (line.currentConnection, line.reachedLimit, ColorOf(line)));
		Do("move 700 500");
		// No line joins dots 1 and 3 on level 2, so the miss is printed and dot 3 stays blank.
		Assert.Contains("Line (3,1) is not found", output.ToString());
		Assert.Equal("", Text(Dot(game, 3)));
		Do("move 500 500", "move 300 500");
		// The second pass fills the line: two connections, the limit reached and the second
		// colour, while the dot numbers go on to 3.
		Assert.Equal((2, true, line.connectColors[1]), (line.currentConnection, line.reachedLimit, ColorOf(line)));
		Assert.Equal(("3", "2"), (Text(Dot(game, 2)), Text(Dot(game, 1))));
	}
}
