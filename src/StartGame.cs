/*
 * Ensures an ads manager exists at scene start, then asks it to show its banner.
 */
using UnityEngine;

public class StartGame : MonoBehaviour {
	void Start () {
		if(!GameObject.FindGameObjectWithTag("AdsManager")) {
			Instantiate(Resources.Load("AdsManager"));
		}
		// The prefab must carry the AdsManager tag for this second search to find it.
		GameObject.FindGameObjectWithTag ("AdsManager").SendMessage ("ShowBanner");
	}
	void Update () {
	}
}
