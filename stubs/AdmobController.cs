// A stand-in for the ad service: it is asked for an interstitial and shows no ad.
using UnityEngine;

public class AdmobController : MonoBehaviour {

	public static AdmobController instance;

	void Awake ( ) {
		instance = this;
		DontDestroyOnLoad(gameObject);
	}

	public void ShowInterstitial (bool force) {
		Debug.Log("ad: interstitial asked, none shown");
	}
}
