using UnityEngine;

public class Shape : MonoBehaviour {

	public bool useNumbers;
	public int counter;

	// Up to these seconds a win gives three stars, then two.
	public int threeStarsTimePeriod;
	public int twoStarsTimePeriod;
}
