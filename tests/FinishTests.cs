/*
 * Checks what finishing a level does: the game stops, the win dialog shows a star count, the next
 * level unlocks, and progress is written to worlds.json and read back when a level starts again.
 * Each test drives the example with scripted inputs, taking whole solutions from the wins table.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class FinishTests : SceneTest {

	[Fact]
	public void LinkingTheLastLineWinsTheLevel ( ) {
		GameManager game = Play(1, 1, wins[0]);
		Assert.False(game.isRunning);
		Assert.True(game.winDialog.gameObject.activeSelf);
		Assert.Equal(TableLevel.StarsNumber.THREE, game.winDialog.starsNumber);
		Assert.True(((BlackArea)Object.FindObjectsOfType(typeof(BlackArea))[0]).GetComponent<SpriteRenderer>().enabled);
		Assert.False(DataManager.FindWorldDataById(1, DataManager.instance.filterdWorldsData).FindLevelDataById(2).isLocked);
		LineRenderer band = game.draggingLine.GetComponent<LineRenderer>();
		Vector3 bandEnd = band.GetPosition(1);
		// Input after the win changes nothing: the timer stays at zero, lineP_39 keeps full
		// progress and the band's end stays where it was at the win.
		Do("wait 2", "press 700 300", "move 500 500");
		Assert.Equal((0, 1f, bandEnd), (game.timer.timeInSeconds, game.lineP_39.progress, band.GetPosition(1)));
	}

	[Theory]
	[InlineData("wait 10", TableLevel.StarsNumber.THREE)]
	[InlineData("wait 20", TableLevel.StarsNumber.TWO)]
	[InlineData("wait 21", TableLevel.StarsNumber.ONE)]
	public void StarsAreGivenByTime (string wait, TableLevel.StarsNumber stars) {
		// The wait goes just before the final move, so it delays the last link; waits of 10 and 20
		// give three and two stars, and 21 gives one.
		GameManager game = Play(1, 1, wins[0][0], wins[0][1], wins[0][2], wins[0][3], wait, wins[0][4]);
		Assert.Equal(stars, game.winDialog.starsNumber);
	}

	[Fact]
	public void TheProgressIsSavedAndLoadedBackAtTheNextStart ( ) {
		Play(1, 1, wins[0]);
		Assert.True(File.Exists(Path.Combine(Application.persistentDataPath, "worlds.json")));
		// Both plays share this test's data folder, and Play asserts the start succeeds, so level
		// 2 must be unlocked by what was saved.
		Play(1, 2);
		DataManager.WorldData world = DataManager.FindWorldDataById(1, DataManager.instance.filterdWorldsData);
		Assert.Equal(TableLevel.StarsNumber.THREE, world.FindLevelDataById(1).starsNumber);
		Assert.Equal((false, true), (world.FindLevelDataById(2).isLocked, world.FindLevelDataById(3).isLocked));
	}

	[Fact]
	public void AWinOnTheLastLevelUnlocksNothingAndSaves ( ) {
		Play(1, 1, wins[0]);
		Play(1, 2, wins[1]);
		Assert.True(Play(1, 3, wins[2]).winDialog.gameObject.activeSelf);
		// Starting again reloads the save, so level 3's stars must come back from the file.
		Example.Start(1, 1);
		Assert.Equal(TableLevel.StarsNumber.THREE, DataManager.FindWorldDataById(1, DataManager.instance.filterdWorldsData).FindLevelDataById(3).starsNumber);
	}
}
