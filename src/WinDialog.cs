/*
 * Holds a star count and shows the dialog by activating its object.
 */
using UnityEngine;

public class WinDialog : MonoBehaviour {

	public TableLevel.StarsNumber starsNumber;

	public void Show ( ) {
		gameObject.SetActive(true);
	}
}
