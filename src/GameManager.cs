/*
 * Runs one level of a dot-connecting puzzle. Start instantiates the selected world's shape,
 * collects every Dot and Line in the scene and resets the board. While the button is held, Update
 * hit-tests the pointer against objects tagged "Dot", and OnDotClickOrMove counts a connection
 * when the hit dot is adjacent to the dot the path ends at and the Line between them still has
 * room. Every counted dot also advances a 30-step border animation over 120 LineProgress segments,
 * split into three blocks of 40. When every Line is full, OnLevelComplete stops the timer, rates
 * the time in stars, unlocks and saves the next level, and shows the win dialog; NextLevel and
 * PreviousLevel reload scenes with another selected level.
 */
using UnityEngine;



using UnityEngine.UI;



/// <summary>
/// Unity allows only one GameManager on a GameObject. All per-level state lives in instance fields,
/// while the selected world and level are read from static holders (TableLevel, WorldsManager,
/// DataManager).
/// </summary>
[DisallowMultipleComponent]

public class GameManager

	: MonoBehaviour {



	/// <summary>
	/// Start overwrites this with every active Dot found after the shape has been instantiated, so
	/// values set in the Inspector are not kept. ResetGame clears the label of each one.
	/// </summary>
	public Dot[] dotsComponents;

	/// <summary>
	/// Also filled in Start. Completion is judged only over this array, so a Line that appears
	/// later is never counted.
	/// </summary>
	public Line[] linesComponents;



	/// <summary>
	/// ResetGame resets it and OnLevelComplete stops it; its timeInSeconds decides the star rating.
	/// </summary>
	public Timer timer;

	/// <summary>
	/// Parent given to the instantiated shape in LoadCurrentShape.
	/// </summary>
	public Transform shapeParent;

	/// <summary>
	/// Rubber-band line from the last connected dot to the pointer. Update sets both of its ends
	/// while dragging and makes it lerp back otherwise.
	/// </summary>
	public DraggingLine draggingLine;

	public WinDialog winDialog;



	/// <summary>
	/// Sprite that follows the pointer; its SpriteRenderer is enabled when a dot is hit and on
	/// every dragging frame.
	/// </summary>
	public Transform draggingElement;

	/// <summary>
	/// Moved onto each newly reached dot and activated there; ResetGame and OnLevelComplete hide
	/// it.
	/// </summary>
	public Transform brightElement;



	/// <summary>
	/// Last dot found by the raycast in OnScreenClick; only ResetGame sets it back to null.
	/// </summary>
	private Dot currentDot;

	/// <summary>
	/// Dot the path currently ends at. It is null until the first dot of a game is hit, which is
	/// how OnDotClickOrMove tells a starting dot from a connection.
	/// </summary>
	private Dot previousDot;

	

	/// <summary>
	/// Filled from the selected world's title and the level ID in LoadCurrentShape.
	/// </summary>
	public Text worldTitle;

	public Text levelNumber;



    /// <summary>
    /// While false, Update, ResetGame and ReturnBack do nothing. Start sets it true and
    /// OnLevelComplete sets it false, so the board freezes once a level is won.
    /// </summary>
    public bool isRunning;

	/// <summary>
	/// True from a mouse-down that finds a dot until the next mouse-up. While true, Update
	/// hit-tests every frame, so sliding over dots connects them.
	/// </summary>
	private bool enableDragging;



	/// <summary>
	/// World-space pointer position while dragging.
	/// </summary>
	private Vector2 lastClickPosition = Vector2.zero;



	/// <summary>
	/// Instance of the level's shape prefab; its threeStarsTimePeriod and twoStarsTimePeriod set
	/// the star limits in OnLevelComplete.
	/// </summary>
	private Shape currentShape;



	public AudioClip finishSFX;

	/// <summary>
	/// Played on each connection that does not finish the level, at the volume of GeneralCanvas
	/// audio source 1.
	/// </summary>
	public AudioClip connectedSFX;

	/// <summary>
	/// Played when NextLevel or PreviousLevel refuses to change level.
	/// </summary>
	public AudioClip levelLockedSFX;

	/// <summary>
	/// Checked by Vibrate before every Handheld.Vibrate call.
	/// </summary>
	public bool enableVibration;



	/// <summary>
	/// Number of border steps taken since the last reset. LineProgressUpdate uses its remainder mod
	/// 30 as the step and then adds one. ReturnBack takes one away, and LastProgress reads it to
	/// pick the block of 40 to fill.
	/// </summary>
	private int LineProgressCount;

	/// <summary>
	/// 120 border segments in three blocks of 40: lineP_0-39 run during steps 0-9, lineP_40-79
	/// during steps 10-19 and lineP_80-119 during steps 20-29. Each block is four groups of ten,
	/// and step s starts the matching segment in each group.
	/// </summary>
	public LineProgress lineP_0;
	public LineProgress lineP_1;
	public LineProgress lineP_2;
	public LineProgress lineP_3;
	public LineProgress lineP_4;
	public LineProgress lineP_5;
	public LineProgress lineP_6;
					
	public LineProgress lineP_7;
	public LineProgress lineP_8;
	public LineProgress lineP_9;
						
	public LineProgress lineP_10;
	public LineProgress lineP_11;
	public LineProgress lineP_12;
	public LineProgress lineP_13;
	public LineProgress lineP_14;
	public LineProgress lineP_15;
	public LineProgress lineP_16;
	public LineProgress lineP_17;
	public LineProgress lineP_18;
	public LineProgress lineP_19;
	
	public LineProgress lineP_20;
	public LineProgress lineP_21;
	public LineProgress lineP_22;
	public LineProgress lineP_23;
	public LineProgress lineP_24;
	public LineProgress lineP_25;
	public LineProgress lineP_26;
	public LineProgress lineP_27;

	public LineProgress lineP_28;
	public LineProgress lineP_29;
	public LineProgress lineP_30;
	public LineProgress lineP_31;
	public LineProgress lineP_32;
	public LineProgress lineP_33;
	public LineProgress lineP_34;
	public LineProgress lineP_35;

	public LineProgress lineP_36;
	public LineProgress lineP_37;
	public LineProgress lineP_38;
	public LineProgress lineP_39;


	/// <summary>
	/// Start of the second block, run during steps 10 to 19.
	/// </summary>
	public LineProgress lineP_40;
	public LineProgress lineP_41;
	public LineProgress lineP_42;
	public LineProgress lineP_43;
	public LineProgress lineP_44;
	public LineProgress lineP_45;
	public LineProgress lineP_46;
	public LineProgress lineP_47;
	
	public LineProgress lineP_48;
	public LineProgress lineP_49;
	
	public LineProgress lineP_50;
	public LineProgress lineP_51;
	public LineProgress lineP_52;
	public LineProgress lineP_53;
	public LineProgress lineP_54;
	public LineProgress lineP_55;
	public LineProgress lineP_56;
	
	public LineProgress lineP_57;
	public LineProgress lineP_58;
	public LineProgress lineP_59;
	
	public LineProgress lineP_60;
	public LineProgress lineP_61;
	public LineProgress lineP_62;
	public LineProgress lineP_63;
	public LineProgress lineP_64;
	public LineProgress lineP_65;
	public LineProgress lineP_66;
	public LineProgress lineP_67;
	
	public LineProgress lineP_68;
	public LineProgress lineP_69;
	public LineProgress lineP_70;
	public LineProgress lineP_71;
	public LineProgress lineP_72;
	
	public LineProgress lineP_73;
	public LineProgress lineP_74;
	public LineProgress lineP_75;
	public LineProgress lineP_76;
	public LineProgress lineP_77;
	public LineProgress lineP_78;
	public LineProgress lineP_79;


	/// <summary>
	/// Start of the third block, run during steps 20 to 29.
	/// </summary>
	public LineProgress lineP_80;
	public LineProgress lineP_81;
	public LineProgress lineP_82;
	public LineProgress lineP_83;
	public LineProgress lineP_84;
	public LineProgress lineP_85;
	public LineProgress lineP_86;
	public LineProgress lineP_87;
	public LineProgress lineP_88;
	
	public LineProgress lineP_89;
	
	public LineProgress lineP_90;
	public LineProgress lineP_91;
	public LineProgress lineP_92;
	public LineProgress lineP_93;
	public LineProgress lineP_94;
	public LineProgress lineP_95;
	public LineProgress lineP_96;
	public LineProgress lineP_97;
	public LineProgress lineP_98;
	
	public LineProgress lineP_99;
	
	public LineProgress lineP_100;
	public LineProgress lineP_101;
	public LineProgress lineP_102;
	public LineProgress lineP_103;
	public LineProgress lineP_104;
	public LineProgress lineP_105;
	public LineProgress lineP_106;
	public LineProgress lineP_107;
	
	public LineProgress lineP_108;
	public LineProgress lineP_109;
	public LineProgress lineP_110;
	public LineProgress lineP_111;
	public LineProgress lineP_112;
	
	public LineProgress lineP_113;
	public LineProgress lineP_114;
	public LineProgress lineP_115;
	public LineProgress lineP_116;
	
	public LineProgress lineP_117;
	public LineProgress lineP_118;
	public LineProgress lineP_119;


	/// <summary>
	/// LoadCurrentShape runs first so the shape's dots and lines exist when the scene is searched.
	/// isRunning is set before ResetGame because ResetGame returns at once while it is false.
	/// </summary>
	void Start ( ) {

        LoadCurrentShape();

        // FindObjectsOfType returns only active objects, so a Dot or Line that is disabled at this
        // point stays out of both arrays for the whole level.
        dotsComponents = (Dot[])FindObjectsOfType(typeof(Dot));

		linesComponents = (Line[])FindObjectsOfType(typeof(Line));

        isRunning = true;
		ResetGame();
    }



	/// <summary>
	/// Work done each frame, in this order: hit-test while dragging, then handle button down and
	/// up, then redraw the rubber band from previousDot.
	/// </summary>
	void Update ( ) {

        // After a win nothing below runs, so input is ignored until a scene loads.
        if (!isRunning)

            return;
        
        // While the button stays held after starting on a dot, each frame hit-tests under the
        // pointer, so moving onto an adjacent dot connects it without a new click.
        if (enableDragging) {

			OnScreenClick(Input.mousePosition);

		}

		if (Input.GetMouseButtonDown(0)) { // New click control



			OnScreenClick(Input.mousePosition);



			// currentDot keeps its last value, so once a dot has been hit in this game, this test
			// also passes for clicks that miss every dot.
			if (currentDot != null) { // If we click on a dot

				// Stops the line's return movement so it can follow the pointer again.
				draggingLine.isLerping = false;

				enableDragging = true;



			} // If we click on a dot (end)



		} else if (Input.GetMouseButtonUp(0)) { // New mouse up control

			// Releasing ends dragging, and from the next block on the rubber band returns to
			// previousDot.
			enableDragging = false;

		}



		

		// Nothing is drawn until a starting dot exists.
		if (previousDot != null) { // When dragging



			// The first point is refreshed every frame so it moves to the new end of the path
			// after each connection.
			draggingLine.SetFirstPoint(previousDot.transform.position);



			if (enableDragging) {





				// ScreenToWorldPoint gives a Vector3. Storing it in a Vector2 drops z, so the
				// element and the line end are placed at z = 0.
				lastClickPosition =

					Camera.main.ScreenToWorldPoint(Input.mousePosition);



				draggingElement.GetComponent<SpriteRenderer>().enabled = true;

				draggingElement.transform.position = lastClickPosition;



				draggingLine.SetSecondPoint(lastClickPosition);



			} else {

				// Not dragging: isLerping is set and LerpToFirstPoint is called on every frame
				// until a new drag starts.
				draggingLine.isLerping = true;

				draggingLine.LerpToFirstPoint();

			}



		} // When draging (end)





	} // Update() (end)



	/// <summary>
	/// Moves to the following level unless the saved world data marks it locked. After the last
	/// LevelsTable entry, it returns to the levels scene instead.
	/// </summary>
	public void NextLevel ( ) {

		// A selected ID outside 1..tableLevels.Count skips to the else branch, where only the
		// locked sound plays.
		if ((TableLevel.selectedLevel.ID >= 1)

			&& (TableLevel.selectedLevel.ID <= LevelsTable.tableLevels.Count)) {



			// Lock state is read from DataManager's filtered world data for the selected world,
			// not from LevelsTable.
			DataManager.WorldData _currWorld = DataManager.FindWorldDataById(WorldsManager.instance.selectedWorldID, DataManager.instance.filterdWorldsData);



			// If the current level is the world's last one, there is no next entry to check, and
			// the code below decides what loads.
			if (TableLevel.selectedLevel.ID + 1 <= _currWorld.levelsData.Count) {



				DataManager.LevelData _nextLevel = _currWorld.FindLevelDataById(TableLevel.selectedLevel.ID + 1);



				if (_nextLevel.isLocked) {



					// Here the locked sound needs both the clip and audio source 1, whose volume
					// it uses.
					if ((levelLockedSFX != null)

						&& (GeneralCanvas.instance.audioSources[1] != null)) {

						CommonUtil.PlayOneShotClipAt(levelLockedSFX, Vector3.zero, GeneralCanvas.instance.audioSources[1].volume);

					}

					return;



				}



			}



			// Last entry of the table: back to the levels scene.
			if (TableLevel.selectedLevel.ID == LevelsTable.tableLevels.Count) {

				Application.LoadLevel(Scenes.levelsScene);



			} else {

				// tableLevels is indexed from 0 while IDs start at 1, so index ID is the entry one
				// past the current one at ID - 1. For ID 3, this takes tableLevels[3], the fourth
				// entry.
				TableLevel.selectedLevel = LevelsTable.tableLevels[TableLevel.selectedLevel.ID];

				Application.LoadLevel(Scenes.gameScene);



			}



		} else {

			// Selected ID out of range: no scene loads, and the locked sound is the only feedback.
			if (levelLockedSFX != null)

				CommonUtil.PlayOneShotClipAt(levelLockedSFX, Vector3.zero, GeneralCanvas.instance.audioSources[1].volume);



		}



	} // NextLevel() (end)



	public void PreviousLevel ( ) {



		// ID 1 has no earlier level, so only IDs of 2 or more go back. As in NextLevel, the game
		// scene loads again with the earlier level; tableLevels[ID - 2] is the entry before it.
		if ((TableLevel.selectedLevel.ID > 1)

			&& (TableLevel.selectedLevel.ID <= LevelsTable.tableLevels.Count)) {



			TableLevel.selectedLevel = LevelsTable.tableLevels[TableLevel.selectedLevel.ID - 2];

			Application.LoadLevel(Scenes.gameScene);

		} else {

			// No scene loads in this branch; the locked sound is the only feedback.
			if (levelLockedSFX != null)

				CommonUtil.PlayOneShotClipAt(levelLockedSFX, Vector3.zero, GeneralCanvas.instance.audioSources[1].volume);



		}



	} // PreviousLevel() (end)



	/// <summary>
	/// World and level IDs start at 1, while worlds and shapes are arrays from 0, hence the - 1 on
	/// each. Example: world 2, level 5 instantiates worlds[1].shapes[4] at the origin.
	/// </summary>
	void LoadCurrentShape ( ) {

		// Any exception, such as having no selected level or an index past the arrays, skips the
		// rest of the block and is only logged, so currentShape can stay null.
		try {



			worldTitle.text = WorldsManager.instance.worlds[WorldsManager.instance.selectedWorldID - 1].title;

			// This local hides the levelNumber Text field, which is why the label is written
			// through this.levelNumber below.
			int levelNumber = TableLevel.selectedLevel.ID;

			GameObject shapeGameObject =

				Instantiate(WorldsManager.instance.worlds[WorldsManager.instance.selectedWorldID - 1].shapes[levelNumber - 1],

							Vector3.zero, Quaternion.identity) as GameObject;



			currentShape = shapeGameObject.GetComponent<Shape>();



			// Setting transform.parent keeps the world position, so the shape stays at the origin
			// under shapeParent.
			shapeGameObject.transform.parent = shapeParent;

			this.levelNumber.text = "" + levelNumber;



		} catch (System.Exception) {

			Debug.Log("Make sure you selected a level");

		}

	} // LoadCurrentShape() (end)



	/// <summary>
	/// A raycast with a zero direction finds only colliders that contain the point itself, so this
	/// is a hit test of the dot under the pointer.
	/// </summary>
	void OnScreenClick (Vector3 clickPosition) {



		clickPosition = Camera.main.ScreenToWorldPoint(clickPosition);

		Debug.Log("OnScreenClick() clickPosition : " + clickPosition);





		RaycastHit2D rayHit2D =

			Physics2D.Raycast(clickPosition,

								Vector2.zero);



		// Only colliders tagged "Dot" count. Any other hit, or none, leaves currentDot unchanged
		// and does nothing more.
		if ((rayHit2D.collider != null)

			&& (rayHit2D.collider.tag == "Dot")) {



			currentDot = rayHit2D.collider.GetComponent<Dot>();



			OnDotClickOrMove();

		}



	} // OnScreenClick() (end)



	/// <summary>
	/// Handles a dot under the pointer, either as the start of the path (previousDot null) or as a
	/// possible next step from previousDot. Dots that are not adjacent, and lines already at their
	/// limit, are ignored; only the dragging sprite is shown.
	/// </summary>
	void OnDotClickOrMove ( ) {



		draggingElement.GetComponent<SpriteRenderer>().enabled = true;



		if (previousDot != null) { // When we click on a dot for second time or more



			// The Dot itself decides adjacency; the Line is then looked up by the two dot IDs.
			if (previousDot.AdjacentOf(currentDot)) { // When the new clicked dot make adjacent from previous one



				Line line =

					Line.FindLine(currentDot.ID, previousDot.ID, linesComponents);



				// No Line joins these dots: the case is logged and ignored, and previousDot stays
				// where it was.
				if (line == null) {

					Debug.Log ("Line ("

						+ currentDot.ID + "," + previousDot.ID + ") is not found");

					return ;

				}



				// A Line can be passed numberOfConnections times; currentConnection counts the
				// passes so far.
				if (!line.reachedLimit) {



					Debug.Log("New Line conected between "

						+ "[Dot " + previousDot.ID + ",Dot " + currentDot.ID + "]");



					line.currentConnection++;



					// Example: with numberOfConnections = 2, the first pass sets currentConnection
					// to 1 and colours index 0. The second sets it to 2, colours index 1 and marks
					// the Line full.
					if (line.currentConnection == line.numberOfConnections) {

						line.reachedLimit = true;

					}



					line.SetConnectColor(line.currentConnection - 1);



					// The path now ends at the new dot, so the next connection has to start from
					// it.
					previousDot = currentDot;

					Vibrate ( );

					// The winning connection returns before LineProgressUpdate. OnLevelComplete
					// calls LastProgress instead, which fills the whole current block.
					if (CheckLevelComplete ( )) {

						OnLevelComplete ( );

						return ;

					} else {



						// On numbered shapes, each reached dot shows the running count kept on its
						// Shape, continuing from the 1 given to the starting dot.
						if (currentDot.shape.useNumbers) {

							currentDot.shape.counter++;

							// Each dot needs a child named "title" that has a TextMesh. Without
							// it, Find returns null and this line throws.
							currentDot.transform.Find ("title").GetComponent <TextMesh>().text =

								currentDot.shape.counter.ToString();

						}



						currentDot.GetComponent<Animator>().SetTrigger("Scale");

						draggingLine.ShowWaveParticle(currentDot.transform.position);



						brightElement.transform.position = currentDot.transform.position;

						brightElement.gameObject.SetActive(true);



						// Connection sound, with its volume taken from GeneralCanvas audio source
						// 1.
						CommonUtil.PlayOneShotClipAt(connectedSFX, Vector3.zero, GeneralCanvas.instance.audioSources[1].volume);



					} // If level not complete (end)



					// Reached for every connection that does not win, so each one moves the border
					// animation one step.
					LineProgressUpdate ( );



				} // If line not reached limit (end)





			} // When the new clicked dot make adjacent from previous one (end)



		} else {



			// Starting dot: numbered shapes restart their counter at 1, and other shapes label the
			// dot "S".
			if (currentDot.shape.useNumbers) {

				currentDot.shape.counter = 1;

				currentDot.transform.Find ("title").GetComponent <TextMesh>().text =

					currentDot.shape.counter.ToString();

			} else {

				currentDot.transform.Find ("title").GetComponent <TextMesh>().text = "S";



			}



			currentDot.GetComponent<Animator>().SetTrigger("Scale");

			draggingLine.ShowWaveParticle(currentDot.transform.position);

			previousDot = currentDot;

			brightElement.transform.position = currentDot.transform.position;

			brightElement.gameObject.SetActive(true);



			// The starting dot also advances the border one step, so the step count is one more
			// than the number of connections.
			LineProgressUpdate ( );

		}



	} // OnDotClickOrMove() (end)


	/// <summary>
	/// Only moves the border step count back by one, never below 0. Connections, lines and segments
	/// already started stay as they are, so the next LineProgressUpdate repeats that step. Example:
	/// count 5 becomes 4, and the next update starts step 4 again.
	/// </summary>
	public void ReturnBack ( ) {

		if (!isRunning)

			return;



		if (LineProgressCount > 0) {
			LineProgressCount -- ;
		}
	}



	/// <summary>
	/// Returns the board to its untouched state. It does nothing after a win, because isRunning is
	/// then false.
	/// </summary>
	public void ResetGame ( ) {

		if (!isRunning)

			return;



		timer.Reset();



		// The count goes to 0 before LineProgressReset, so the next step is step 0 with every
		// segment reset.
		LineProgressCount = 0;

		LineProgressReset ( );



		brightElement.gameObject.SetActive(false);



		currentDot = previousDot = null;

		enableDragging = false;

		draggingLine.Reset();



		// Each Line loses its passes, then ResetColor and SetInitialColor are applied in that
		// order.
		foreach (Line line in linesComponents) {

			line.reachedLimit = false;

			line.currentConnection = 0;

			line.ResetColor();

			line.SetInitialColor();

		}



		foreach (Dot dot in dotsComponents) {

			// GetComponentInChildren finds the first TextMesh on the dot or its children, clearing
			// the label that OnDotClickOrMove writes.
			dot.GetComponentInChildren <TextMesh>().text = string.Empty;

		}



		// The ad controller's ShowInterstitial runs on every reset, including the one Start makes
		// when the level opens.
		AdmobController.instance.ShowInterstitial(false);



	} // ResetGame() (end)



	/// <summary>
	/// True only when every Line in linesComponents is full; with an empty array it returns true at
	/// once.
	/// </summary>
	bool CheckLevelComplete ( ) {

		foreach (Line line in linesComponents) {

			if (!line.reachedLimit) {

				return false ;

			}

		}

		return true ;

	} // CheckLevelComplete() (end)



	/// <summary>
	/// Freezes the board, then records the result. Setting isRunning to false stops Update and
	/// turns ResetGame and ReturnBack into no-ops until a scene loads.
	/// </summary>
	void OnLevelComplete ( ) {



		LastProgress ( );



		timer.Stop();



        isRunning = false;

        draggingLine.isLerping = true;

        enableDragging = false;



        brightElement.gameObject.SetActive(false);



		// Any failure here, such as a missing world entry or a null currentShape, is only logged.
		// The dialog may then not appear, while the timer is already stopped and input is already
		// off.
		try {



			DataManager.WorldData currentWorld =

				DataManager.FindWorldDataById(WorldsManager.instance.selectedWorldID, DataManager.instance.filterdWorldsData);



			DataManager.LevelData currentLevel =

				currentWorld.FindLevelDataById(TableLevel.selectedLevel.ID);



			// Stars from elapsed time: 0 up to threeStarsTimePeriod gives THREE, above that up to
			// twoStarsTimePeriod gives TWO, and anything else, a negative time included, gives
			// ONE. Example: limits 10 and 20 with time 15 give TWO; time 25 gives ONE.
			if (timer.timeInSeconds >= 0

				&& timer.timeInSeconds <= currentShape.threeStarsTimePeriod) {



				currentLevel.starsNumber = TableLevel.StarsNumber.THREE;





			} else if (timer.timeInSeconds > currentShape.threeStarsTimePeriod

						&& timer.timeInSeconds <= currentShape.twoStarsTimePeriod) {

				currentLevel.starsNumber = TableLevel.StarsNumber.TWO;



			} else {

				currentLevel.starsNumber = TableLevel.StarsNumber.ONE;



			}



			// Unlocks the next level of the same world if there is one; levels are found by ID,
			// not by position.
			if (currentLevel.ID + 1 <= currentWorld.levelsData.Count) {

				DataManager.LevelData nextLevel = currentWorld.FindLevelDataById(TableLevel.selectedLevel.ID + 1);



				nextLevel.isLocked = false;



			}



			// The stars and the unlock are written through SaveWorlds before the dialog is shown.
			DataManager.instance.SaveWorlds(DataManager.instance.filterdWorldsData);



			BlackArea.Show();



			winDialog.starsNumber = currentLevel.starsNumber;

			winDialog.Show();



		} catch (System.Exception ex) {

			Debug.Log (ex.Message);

		}



		Debug.Log("You win...");



	} // OnLevelComplete() (end)



	/// <summary>
	/// Called once per counted connection, including the winning one.
	/// </summary>
	void Vibrate ( ) {

		if (!enableVibration)

			return;

		Handheld.Vibrate ( );

	} // Vibrate() (end)





	/// <summary>
	/// Called on the winning connection. Example: LineProgressCount 12 leaves remainder 12, so the
	/// second branch runs and starts lineP_40 to lineP_79.
	/// </summary>
	public void LastProgress ( ) {

		// The block to finish is chosen from the step within the 30-step cycle, as in
		// LineProgressUpdate, so a count of 30 or more still fills the block in use.
		if (LineProgressCount % 30 < 10)
		{
			// 0
			{
				// Block 0: all 40 segments are started at once, whatever step the block had
				// reached.
				lineP_0.StartProgress ( ); lineP_1.StartProgress ( ); 
				lineP_2.StartProgress ( ); lineP_3.StartProgress ( );
				lineP_4.StartProgress ( ); lineP_5.StartProgress ( ); 
				lineP_6.StartProgress ( );

				lineP_7.StartProgress ( ); lineP_8.StartProgress ( ); 
				lineP_9.StartProgress ( );

				lineP_10.StartProgress ( ); lineP_11.StartProgress ( );
				lineP_12.StartProgress ( ); lineP_13.StartProgress ( ); 
				lineP_14.StartProgress ( ); lineP_15.StartProgress ( ); 
				lineP_16.StartProgress ( ); lineP_17.StartProgress ( ); 
				lineP_18.StartProgress ( ); lineP_19.StartProgress ( );

				lineP_20.StartProgress ( ); lineP_21.StartProgress ( ); 
				lineP_22.StartProgress ( ); lineP_23.StartProgress ( );
				lineP_24.StartProgress ( ); lineP_25.StartProgress ( ); 
				lineP_26.StartProgress ( ); lineP_27.StartProgress ( );

				lineP_28.StartProgress ( ); lineP_29.StartProgress ( ); 
				lineP_30.StartProgress ( ); lineP_31.StartProgress ( );
				lineP_32.StartProgress ( ); lineP_33.StartProgress ( ); 
				lineP_34.StartProgress ( ); lineP_35.StartProgress ( );

				lineP_36.StartProgress ( ); lineP_37.StartProgress ( ); 
				lineP_38.StartProgress ( ); lineP_39.StartProgress ( );
			}
		}
		else if (LineProgressCount % 30 < 20)
		{
			// 1
			{
				// Block 1, for remainders 10 to 19.
				lineP_40.StartProgress ( ); lineP_41.StartProgress ( ); 
				lineP_42.StartProgress ( ); lineP_43.StartProgress ( );
				lineP_44.StartProgress ( ); lineP_45.StartProgress ( ); 
				lineP_46.StartProgress ( ); lineP_47.StartProgress ( );

				lineP_48.StartProgress ( ); lineP_49.StartProgress ( );

				lineP_50.StartProgress ( ); lineP_51.StartProgress ( );
				lineP_52.StartProgress ( ); lineP_53.StartProgress ( ); 
				lineP_54.StartProgress ( ); lineP_55.StartProgress ( ); 
				lineP_56.StartProgress ( ); lineP_57.StartProgress ( ); 
				lineP_58.StartProgress ( ); lineP_59.StartProgress ( );

				lineP_60.StartProgress ( ); lineP_61.StartProgress ( ); 
				lineP_62.StartProgress ( ); lineP_63.StartProgress ( );
				lineP_64.StartProgress ( ); lineP_65.StartProgress ( ); 
				lineP_66.StartProgress ( ); lineP_67.StartProgress ( );

				lineP_68.StartProgress ( ); lineP_69.StartProgress ( ); 
				lineP_70.StartProgress ( ); lineP_71.StartProgress ( );
				lineP_72.StartProgress ( ); lineP_73.StartProgress ( ); 
				lineP_74.StartProgress ( ); lineP_75.StartProgress ( );

				lineP_76.StartProgress ( ); lineP_77.StartProgress ( ); 
				lineP_78.StartProgress ( ); lineP_79.StartProgress ( );
			}
		}
		else if (LineProgressCount % 30 < 30)
		{
			// 2
			{
				// Block 2, reached for remainders 20 to 29.
				lineP_80.StartProgress ( ); lineP_81.StartProgress ( ); 
				lineP_82.StartProgress ( ); lineP_83.StartProgress ( );
				lineP_84.StartProgress ( ); lineP_85.StartProgress ( ); 
				lineP_86.StartProgress ( ); lineP_87.StartProgress ( );

				lineP_88.StartProgress ( ); lineP_89.StartProgress ( );

				lineP_90.StartProgress ( ); lineP_91.StartProgress ( );
				lineP_92.StartProgress ( ); lineP_93.StartProgress ( ); 
				lineP_94.StartProgress ( ); lineP_95.StartProgress ( ); 
				lineP_96.StartProgress ( ); lineP_97.StartProgress ( ); 
				lineP_98.StartProgress ( ); lineP_99.StartProgress ( );

				lineP_100.StartProgress ( ); lineP_101.StartProgress ( ); 
				lineP_102.StartProgress ( ); lineP_103.StartProgress ( );
				lineP_104.StartProgress ( ); lineP_105.StartProgress ( ); 
				lineP_106.StartProgress ( ); lineP_107.StartProgress ( );

				lineP_108.StartProgress ( ); lineP_109.StartProgress ( ); 
				lineP_110.StartProgress ( ); lineP_111.StartProgress ( );
				lineP_112.StartProgress ( ); lineP_113.StartProgress ( ); 
				lineP_114.StartProgress ( ); lineP_115.StartProgress ( );

				lineP_116.StartProgress ( ); lineP_117.StartProgress ( ); 
				lineP_118.StartProgress ( ); lineP_119.StartProgress ( );
			}		
		}

	} // LastProgress() (end)


	/// <summary>
	/// One border step per counted dot. The step comes from the count before the increment at the
	/// end.
	/// </summary>
	public void LineProgressUpdate ( ) {
		// LineProgressCount cycles through 30 steps; each step starts one segment in each of four
		// groups spaced 10 apart. Example: count 13 gives step 13, which starts lineP_43, 53, 63
		// and 73.
		int step = LineProgressCount % 30;

		switch ( step )
		{
			// Steps 0-9 start lineP_s, s + 10, s + 20 and s + 30 of block 0.
			case 0:	// 1단계
			{
				lineP_0.StartProgress ( );
				lineP_10.StartProgress ( );
				lineP_20.StartProgress ( );
				lineP_30.StartProgress ( );
			}
			break;

			case 1:	// 2단계
			{
				lineP_1.StartProgress ( );
				lineP_11.StartProgress ( );
				lineP_21.StartProgress ( );
				lineP_31.StartProgress ( );
			}
			break;

			case 2:	// 3단계
			{
				lineP_2.StartProgress ( );
				lineP_12.StartProgress ( );
				lineP_22.StartProgress ( );
				lineP_32.StartProgress ( );
			}
			break;

			case 3:	// 4단계
			{
				lineP_3.StartProgress ( );
				lineP_13.StartProgress ( );
				lineP_23.StartProgress ( );
				lineP_33.StartProgress ( );
			}
			break;

			case 4:	// 5단계
			{
				lineP_4.StartProgress ( );
				lineP_14.StartProgress ( );
				lineP_24.StartProgress ( );
				lineP_34.StartProgress ( );
			}
			break;

			case 5:	// 6단계
			{
				lineP_5.StartProgress ( );
				lineP_15.StartProgress ( );
				lineP_25.StartProgress ( );
				lineP_35.StartProgress ( );
			}
			break;

			case 6:	// 7단계
			{
				lineP_6.StartProgress ( );
				lineP_16.StartProgress ( );
				lineP_26.StartProgress ( );
				lineP_36.StartProgress ( );
			}
			break;

			case 7:	// 8단계
			{
				lineP_7.StartProgress ( );
				lineP_17.StartProgress ( );
				lineP_27.StartProgress ( );
				lineP_37.StartProgress ( );
			}
			break;

			case 8:	// 9단계
			{
				lineP_8.StartProgress ( );
				lineP_18.StartProgress ( );
				lineP_28.StartProgress ( );
				lineP_38.StartProgress ( );
			}
			break;

			case 9:	// 10단계
			{
				lineP_9.StartProgress ( );
				lineP_19.StartProgress ( );
				lineP_29.StartProgress ( );
				lineP_39.StartProgress ( );

				// Block 0 is done. Its z-order calls switch off and block 1's switch on before
				// steps 10-19 run. Block 2 (lineP_80-119), filled in the previous cycle, is reset
				// so it starts empty at step 20.
				SetZ_Oder1_Off ( );
				SetZ_Oder2_On ( );

				SetHideLine_3 ( );
			}
			break;

			// Steps 10-19 start lineP_(s + 30) and the segments 10, 20 and 30 after it.
			case 10:	// 11단계
			{
				lineP_40.StartProgress ( );
				lineP_50.StartProgress ( );
				lineP_60.StartProgress ( );
				lineP_70.StartProgress ( );
			}
			break;

			case 11:	// 12단계
			{
				lineP_41.StartProgress ( );
				lineP_51.StartProgress ( );
				lineP_61.StartProgress ( );
				lineP_71.StartProgress ( );
			}
			break;

			case 12:	// 13단계
			{
				lineP_42.StartProgress ( );
				lineP_52.StartProgress ( );
				lineP_62.StartProgress ( );
				lineP_72.StartProgress ( );
			}
			break;

			case 13:	// 14단계
			{
				lineP_43.StartProgress ( );
				lineP_53.StartProgress ( );
				lineP_63.StartProgress ( );
				lineP_73.StartProgress ( );
			}
			break;

			case 14:	// 15단계
			{
				lineP_44.StartProgress ( );
				lineP_54.StartProgress ( );
				lineP_64.StartProgress ( );
				lineP_74.StartProgress ( );
			}
			break;

			case 15:	// 16단계
			{
				lineP_45.StartProgress ( );
				lineP_55.StartProgress ( );
				lineP_65.StartProgress ( );
				lineP_75.StartProgress ( );
			}
			break;

			case 16:	// 17단계
			{
				lineP_46.StartProgress ( );
				lineP_56.StartProgress ( );
				lineP_66.StartProgress ( );
				lineP_76.StartProgress ( );
			}
			break;

			case 17:	// 18단계
			{
				lineP_47.StartProgress ( );
				lineP_57.StartProgress ( );
				lineP_67.StartProgress ( );
				lineP_77.StartProgress ( );
			}
			break;

			case 18:	// 19단계
			{
				lineP_48.StartProgress ( );
				lineP_58.StartProgress ( );
				lineP_68.StartProgress ( );
				lineP_78.StartProgress ( );
			}
			break;

			case 19:	// 20단계
			{
				lineP_49.StartProgress ( );
				lineP_59.StartProgress ( );
				lineP_69.StartProgress ( );
				lineP_79.StartProgress ( );

				// Same hand-over from block 1 to block 2; block 0 is reset, ready for step 0 of
				// the next cycle.
				SetZ_Oder2_Off ( );
				SetZ_Oder3_On ( );

				SetHideLine_1 ( );
			}
			break;

			// Steps 20-29 start lineP_(s + 60) and the segments 10, 20 and 30 after it.
			case 20:	// 21단계
			{
				lineP_80.StartProgress ( );
				lineP_90.StartProgress ( );
				lineP_100.StartProgress ( );
				lineP_110.StartProgress ( );
			}
			break;

			case 21:	// 22단계
			{
				lineP_81.StartProgress ( );
				lineP_91.StartProgress ( );
				lineP_101.StartProgress ( );
				lineP_111.StartProgress ( );
			}
			break;

			case 22:	// 23단계
			{
				lineP_82.StartProgress ( );
				lineP_92.StartProgress ( );
				lineP_102.StartProgress ( );
				lineP_112.StartProgress ( );
			}
			break;

			case 23:	// 24단계
			{
				lineP_83.StartProgress ( );
				lineP_93.StartProgress ( );
				lineP_103.StartProgress ( );
				lineP_113.StartProgress ( );
			}
			break;

			case 24:	// 25단계
			{
				lineP_84.StartProgress ( );
				lineP_94.StartProgress ( );
				lineP_104.StartProgress ( );
				lineP_114.StartProgress ( );
			}
			break;

			case 25:	// 26단계
			{
				lineP_85.StartProgress ( );
				lineP_95.StartProgress ( );
				lineP_105.StartProgress ( );
				lineP_115.StartProgress ( );
			}
			break;

			case 26:	// 27단계
			{
				lineP_86.StartProgress ( );
				lineP_96.StartProgress ( );
				lineP_106.StartProgress ( );
				lineP_116.StartProgress ( );
			}
			break;

			case 27:	// 28단계
			{
				lineP_87.StartProgress ( );
				lineP_97.StartProgress ( );
				lineP_107.StartProgress ( );
				lineP_117.StartProgress ( );
			}
			break;

			case 28:	// 29단계
			{
				lineP_88.StartProgress ( );
				lineP_98.StartProgress ( );
				lineP_108.StartProgress ( );
				lineP_118.StartProgress ( );
			}
			break;

			case 29:	// 30단계
			{
				lineP_89.StartProgress ( );
				lineP_99.StartProgress ( );
				lineP_109.StartProgress ( );
				lineP_119.StartProgress ( );

				// Hand-over from block 2 back to block 0, with block 1 reset. Example: count 29
				// runs this case and becomes 30, whose remainder 0 starts block 0 again.
				SetZ_Oder3_Off ( );
				SetZ_Oder1_On ( );

				SetHideLine_2 ( );
			}
			break;
		}

		// The count keeps rising past 30; only its remainder is used, so the 30-step cycle
		// repeats.
		LineProgressCount++;
	} // LineProgressUpdate() (end)


	/// <summary>
	/// Sets the z-order of blocks 0 and 1 on and block 2 off, then resets all 120 segments.
	/// ResetGame calls it after the count is zeroed.
	/// </summary>
	public void LineProgressReset ( ) {
		SetZ_Oder1_On ( );
		SetZ_Oder2_On ( );
		SetZ_Oder3_Off ( );

		SetHideLine_1 ( );
		SetHideLine_2 ( );
		SetHideLine_3 ( );
	}


	// Stage 1-3단계 테두리의 선을 숨김니다
	public void SetHideLine_1 ( ) {
		// Resets block 0 (lineP_0-39); called at step 19 and by LineProgressReset.
		lineP_0.ResetProgress ( ); lineP_1.ResetProgress ( );
		lineP_2.ResetProgress ( ); lineP_3.ResetProgress ( );
		lineP_4.ResetProgress ( ); lineP_5.ResetProgress ( );
		lineP_6.ResetProgress ( ); lineP_7.ResetProgress ( );
		lineP_8.ResetProgress ( ); lineP_9.ResetProgress ( );

		lineP_10.ResetProgress ( ); lineP_11.ResetProgress ( );
		lineP_12.ResetProgress ( ); lineP_13.ResetProgress ( );
		lineP_14.ResetProgress ( ); lineP_15.ResetProgress ( );
		lineP_16.ResetProgress ( ); lineP_17.ResetProgress ( );
		lineP_18.ResetProgress ( ); lineP_19.ResetProgress ( );

		lineP_20.ResetProgress ( ); lineP_21.ResetProgress ( );
		lineP_22.ResetProgress ( ); lineP_23.ResetProgress ( );
		lineP_24.ResetProgress ( ); lineP_25.ResetProgress ( );
		lineP_26.ResetProgress ( ); lineP_27.ResetProgress ( );

		lineP_28.ResetProgress ( ); lineP_29.ResetProgress ( );
		lineP_30.ResetProgress ( ); lineP_31.ResetProgress ( );
		lineP_32.ResetProgress ( ); lineP_33.ResetProgress ( );
		lineP_34.ResetProgress ( ); lineP_35.ResetProgress ( );

		lineP_36.ResetProgress ( ); lineP_37.ResetProgress ( );
		lineP_38.ResetProgress ( ); lineP_39.ResetProgress ( );
	}

	// Stage 2-3단계 테두리의 선을 숨김니다
	public void SetHideLine_2 ( ) {
		// Resets block 1 (lineP_40-79); called at step 29 and by LineProgressReset.
		lineP_40.ResetProgress ( ); lineP_41.ResetProgress ( );
		lineP_42.ResetProgress ( ); lineP_43.ResetProgress ( );
		lineP_44.ResetProgress ( ); lineP_45.ResetProgress ( );
		lineP_46.ResetProgress ( ); lineP_47.ResetProgress ( );
		lineP_48.ResetProgress ( ); lineP_49.ResetProgress ( );

		lineP_50.ResetProgress ( ); lineP_51.ResetProgress ( );
		lineP_52.ResetProgress ( ); lineP_53.ResetProgress ( );
		lineP_54.ResetProgress ( ); lineP_55.ResetProgress ( );
		lineP_56.ResetProgress ( ); lineP_57.ResetProgress ( );
		lineP_58.ResetProgress ( ); lineP_59.ResetProgress ( );

		lineP_60.ResetProgress ( ); lineP_61.ResetProgress ( );
		lineP_62.ResetProgress ( ); lineP_63.ResetProgress ( );
		lineP_64.ResetProgress ( ); lineP_65.ResetProgress ( );
		lineP_66.ResetProgress ( ); lineP_67.ResetProgress ( );
		lineP_68.ResetProgress ( ); lineP_69.ResetProgress ( );

		lineP_70.ResetProgress ( ); lineP_71.ResetProgress ( );
		lineP_72.ResetProgress ( ); lineP_73.ResetProgress ( );
		lineP_74.ResetProgress ( ); lineP_75.ResetProgress ( );
		lineP_76.ResetProgress ( ); lineP_77.ResetProgress ( );
		lineP_78.ResetProgress ( ); lineP_79.ResetProgress ( );
	}

	// Stage 3-3단계 테두리의 선을 숨김니다
	public void SetHideLine_3 ( ) {
		// Resets block 2 (lineP_80-119); called at step 9 and by LineProgressReset.
		lineP_80.ResetProgress ( ); lineP_81.ResetProgress ( );
		lineP_82.ResetProgress ( ); lineP_83.ResetProgress ( );
		lineP_84.ResetProgress ( ); lineP_85.ResetProgress ( );
		lineP_86.ResetProgress ( ); lineP_87.ResetProgress ( );
		lineP_88.ResetProgress ( ); lineP_89.ResetProgress ( );

		lineP_90.ResetProgress ( ); lineP_91.ResetProgress ( );
		lineP_92.ResetProgress ( ); lineP_93.ResetProgress ( );
		lineP_94.ResetProgress ( ); lineP_95.ResetProgress ( );
		lineP_96.ResetProgress ( ); lineP_97.ResetProgress ( );
		lineP_98.ResetProgress ( ); lineP_99.ResetProgress ( );

		lineP_100.ResetProgress ( ); lineP_101.ResetProgress ( );
		lineP_102.ResetProgress ( ); lineP_103.ResetProgress ( );
		lineP_104.ResetProgress ( ); lineP_105.ResetProgress ( );
		lineP_106.ResetProgress ( ); lineP_107.ResetProgress ( );
		lineP_108.ResetProgress ( ); lineP_109.ResetProgress ( );

		lineP_110.ResetProgress ( ); lineP_111.ResetProgress ( );
		lineP_112.ResetProgress ( ); lineP_113.ResetProgress ( );
		lineP_114.ResetProgress ( ); lineP_115.ResetProgress ( );
		lineP_116.ResetProgress ( ); lineP_117.ResetProgress ( );
		lineP_118.ResetProgress ( ); lineP_119.ResetProgress ( );
	}

	// Stage 1-1단계 테두리의 선 위치를 변경합니다
	public void SetZ_Oder1_On ( ) {
		// Block 0; called at step 29 and by LineProgressReset.
		lineP_0.SetZOder_On ( ); lineP_1.SetZOder_On ( );
		lineP_2.SetZOder_On ( ); lineP_3.SetZOder_On ( );
		lineP_4.SetZOder_On ( ); lineP_5.SetZOder_On ( );
		lineP_6.SetZOder_On ( ); lineP_7.SetZOder_On ( );
		lineP_8.SetZOder_On ( ); lineP_9.SetZOder_On ( );
		
		lineP_10.SetZOder_On ( ); lineP_11.SetZOder_On ( );
		lineP_12.SetZOder_On ( ); lineP_13.SetZOder_On ( );
		lineP_14.SetZOder_On ( ); lineP_15.SetZOder_On ( );
		lineP_16.SetZOder_On ( ); lineP_17.SetZOder_On ( );
		lineP_18.SetZOder_On ( ); lineP_19.SetZOder_On ( );
		
		lineP_20.SetZOder_On ( ); lineP_21.SetZOder_On ( );
		lineP_22.SetZOder_On ( ); lineP_23.SetZOder_On ( );
		lineP_24.SetZOder_On ( ); lineP_25.SetZOder_On ( );
		lineP_26.SetZOder_On ( ); lineP_27.SetZOder_On ( );
		
		lineP_28.SetZOder_On ( ); lineP_29.SetZOder_On ( );
		lineP_30.SetZOder_On ( ); lineP_31.SetZOder_On ( );
		lineP_32.SetZOder_On ( ); lineP_33.SetZOder_On ( );
		lineP_34.SetZOder_On ( ); lineP_35.SetZOder_On ( );
		
		lineP_36.SetZOder_On ( ); lineP_37.SetZOder_On ( );
		lineP_38.SetZOder_On ( ); lineP_39.SetZOder_On ( );
	}

	// Stage 2-2단계 테두리의 선 위치를 변경합니다
	public void SetZ_Oder2_On ( ) {
		// Block 1; called at step 9 and by LineProgressReset.
		lineP_40.SetZOder_On ( ); lineP_41.SetZOder_On ( );
		lineP_42.SetZOder_On ( ); lineP_43.SetZOder_On ( );
		lineP_44.SetZOder_On ( ); lineP_45.SetZOder_On ( );
		lineP_46.SetZOder_On ( ); lineP_47.SetZOder_On ( );
		lineP_48.SetZOder_On ( ); lineP_49.SetZOder_On ( );
		
		lineP_50.SetZOder_On ( ); lineP_51.SetZOder_On ( );
		lineP_52.SetZOder_On ( ); lineP_53.SetZOder_On ( );
		lineP_54.SetZOder_On ( ); lineP_55.SetZOder_On ( );
		lineP_56.SetZOder_On ( ); lineP_57.SetZOder_On ( );
		lineP_58.SetZOder_On ( ); lineP_59.SetZOder_On ( );

		lineP_60.SetZOder_On ( ); lineP_61.SetZOder_On ( );
		lineP_62.SetZOder_On ( ); lineP_63.SetZOder_On ( );
		lineP_64.SetZOder_On ( ); lineP_65.SetZOder_On ( );
		lineP_66.SetZOder_On ( ); lineP_67.SetZOder_On ( );
		lineP_68.SetZOder_On ( ); lineP_69.SetZOder_On ( );
		
		lineP_70.SetZOder_On ( ); lineP_71.SetZOder_On ( );
		lineP_72.SetZOder_On ( ); lineP_73.SetZOder_On ( );
		lineP_74.SetZOder_On ( ); lineP_75.SetZOder_On ( );
		lineP_76.SetZOder_On ( ); lineP_77.SetZOder_On ( );
		lineP_78.SetZOder_On ( ); lineP_79.SetZOder_On ( );
	}

	// Stage 3-3단계 테두리의 선 위치를 변경합니다
	public void SetZ_Oder3_On ( ) {
		// Block 2; called at step 19.
		lineP_80.SetZOder_On ( ); lineP_81.SetZOder_On ( );
		lineP_82.SetZOder_On ( ); lineP_83.SetZOder_On ( );
		lineP_84.SetZOder_On ( ); lineP_85.SetZOder_On ( );
		lineP_86.SetZOder_On ( ); lineP_87.SetZOder_On ( );
		lineP_88.SetZOder_On ( ); lineP_89.SetZOder_On ( );
		
		lineP_90.SetZOder_On ( ); lineP_91.SetZOder_On ( );
		lineP_92.SetZOder_On ( ); lineP_93.SetZOder_On ( );
		lineP_94.SetZOder_On ( ); lineP_95.SetZOder_On ( );
		lineP_96.SetZOder_On ( ); lineP_97.SetZOder_On ( );
		lineP_98.SetZOder_On ( ); lineP_99.SetZOder_On ( );
		
		lineP_100.SetZOder_On ( ); lineP_101.SetZOder_On ( );
		lineP_102.SetZOder_On ( ); lineP_103.SetZOder_On ( );
		lineP_104.SetZOder_On ( ); lineP_105.SetZOder_On ( );
		lineP_106.SetZOder_On ( ); lineP_107.SetZOder_On ( );
		lineP_108.SetZOder_On ( ); lineP_109.SetZOder_On ( );
		
		lineP_110.SetZOder_On ( ); lineP_111.SetZOder_On ( );
		lineP_112.SetZOder_On ( ); lineP_113.SetZOder_On ( );
		lineP_114.SetZOder_On ( ); lineP_115.SetZOder_On ( );
		lineP_116.SetZOder_On ( ); lineP_117.SetZOder_On ( );
		lineP_118.SetZOder_On ( ); lineP_119.SetZOder_On ( );
	}

	// Stage 1-1단계 테두리의 선 위치를 변경합니다.
	public void SetZ_Oder1_Off ( ) {
		// Block 0; called at step 9.
		lineP_0.SetZOder_Off ( ); lineP_1.SetZOder_Off ( );
		lineP_2.SetZOder_Off ( ); lineP_3.SetZOder_Off ( );
		lineP_4.SetZOder_Off ( ); lineP_5.SetZOder_Off ( );
		lineP_6.SetZOder_Off ( ); lineP_7.SetZOder_Off ( );
		lineP_8.SetZOder_Off ( ); lineP_9.SetZOder_Off ( );
		
		lineP_10.SetZOder_Off ( ); lineP_11.SetZOder_Off ( );
		lineP_12.SetZOder_Off ( ); lineP_13.SetZOder_Off ( );
		lineP_14.SetZOder_Off ( ); lineP_15.SetZOder_Off ( );
		lineP_16.SetZOder_Off ( ); lineP_17.SetZOder_Off ( );
		lineP_18.SetZOder_Off ( ); lineP_19.SetZOder_Off ( );
		
		lineP_20.SetZOder_Off ( ); lineP_21.SetZOder_Off ( );
		lineP_22.SetZOder_Off ( ); lineP_23.SetZOder_Off ( );
		lineP_24.SetZOder_Off ( ); lineP_25.SetZOder_Off ( );
		lineP_26.SetZOder_Off ( ); lineP_27.SetZOder_Off ( );
		
		lineP_28.SetZOder_Off ( ); lineP_29.SetZOder_Off ( );
		lineP_30.SetZOder_Off ( ); lineP_31.SetZOder_Off ( );
		lineP_32.SetZOder_Off ( ); lineP_33.SetZOder_Off ( );
		lineP_34.SetZOder_Off ( ); lineP_35.SetZOder_Off ( );
		
		lineP_36.SetZOder_Off ( ); lineP_37.SetZOder_Off ( );
		lineP_38.SetZOder_Off ( ); lineP_39.SetZOder_Off ( );
	}

	// Stage 2-2단계 테두리의 선 위치를 변경합니다
	public void SetZ_Oder2_Off ( ) {
		// Block 1; called at step 19.
		lineP_40.SetZOder_Off ( ); lineP_41.SetZOder_Off ( );
		lineP_42.SetZOder_Off ( ); lineP_43.SetZOder_Off ( );
		lineP_44.SetZOder_Off ( ); lineP_45.SetZOder_Off ( );
		lineP_46.SetZOder_Off ( ); lineP_47.SetZOder_Off ( );
		lineP_48.SetZOder_Off ( ); lineP_49.SetZOder_Off ( );
		
		lineP_50.SetZOder_Off ( ); lineP_51.SetZOder_Off ( );
		lineP_52.SetZOder_Off ( ); lineP_53.SetZOder_Off ( );
		lineP_54.SetZOder_Off ( ); lineP_55.SetZOder_Off ( );
		lineP_56.SetZOder_Off ( ); lineP_57.SetZOder_Off ( );
		lineP_58.SetZOder_Off ( ); lineP_59.SetZOder_Off ( );
		
		lineP_60.SetZOder_Off ( ); lineP_61.SetZOder_Off ( );
		lineP_62.SetZOder_Off ( ); lineP_63.SetZOder_Off ( );
		lineP_64.SetZOder_Off ( ); lineP_65.SetZOder_Off ( );
		lineP_66.SetZOder_Off ( ); lineP_67.SetZOder_Off ( );
		lineP_68.SetZOder_Off ( ); lineP_69.SetZOder_Off ( );
		
		lineP_70.SetZOder_Off ( ); lineP_71.SetZOder_Off ( );
		lineP_72.SetZOder_Off ( ); lineP_73.SetZOder_Off ( );
		lineP_74.SetZOder_Off ( ); lineP_75.SetZOder_Off ( );
		lineP_76.SetZOder_Off ( ); lineP_77.SetZOder_Off ( );
		lineP_78.SetZOder_Off ( ); lineP_79.SetZOder_Off ( );
	}

	// Stage 3-3단계 테두리의 선 위치를 변경합니다
	public void SetZ_Oder3_Off ( ) {
		// Block 2; called at step 29 and by LineProgressReset.
		lineP_80.SetZOder_Off ( ); lineP_81.SetZOder_Off ( );
		lineP_82.SetZOder_Off ( ); lineP_83.SetZOder_Off ( );
		lineP_84.SetZOder_Off ( ); lineP_85.SetZOder_Off ( );
		lineP_86.SetZOder_Off ( ); lineP_87.SetZOder_Off ( );
		lineP_88.SetZOder_Off ( ); lineP_89.SetZOder_Off ( );
		
		lineP_90.SetZOder_Off ( ); lineP_91.SetZOder_Off ( );
		lineP_92.SetZOder_Off ( ); lineP_93.SetZOder_Off ( );
		lineP_94.SetZOder_Off ( ); lineP_95.SetZOder_Off ( );
		lineP_96.SetZOder_Off ( ); lineP_97.SetZOder_Off ( );
		lineP_98.SetZOder_Off ( ); lineP_99.SetZOder_Off ( );
		
		lineP_100.SetZOder_Off ( ); lineP_101.SetZOder_Off ( );
		lineP_102.SetZOder_Off ( ); lineP_103.SetZOder_Off ( );
		lineP_104.SetZOder_Off ( ); lineP_105.SetZOder_Off ( );
		lineP_106.SetZOder_Off ( ); lineP_107.SetZOder_Off ( );
		lineP_108.SetZOder_Off ( ); lineP_109.SetZOder_Off ( );
		
		lineP_110.SetZOder_Off ( ); lineP_111.SetZOder_Off ( );
		lineP_112.SetZOder_Off ( ); lineP_113.SetZOder_Off ( );
		lineP_114.SetZOder_Off ( ); lineP_115.SetZOder_Off ( );
		lineP_116.SetZOder_Off ( ); lineP_117.SetZOder_Off ( );
		lineP_118.SetZOder_Off ( ); lineP_119.SetZOder_Off ( );
	}
}
