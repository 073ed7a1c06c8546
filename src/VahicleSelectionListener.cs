/*
 * Handles clicks on the vehicle selection screen: arrow buttons cycle a saved texture index from 0
 * to 6 and repaint the jeep material, while back and next replace the panel with another menu
 * prefab.
 */
using UnityEngine;

public class VahicleSelectionListener : MonoBehaviour {

	public Material JeepBody;
	/// <summary>
	/// Indexed by the saved CurrentTexture value, so it needs at least seven entries.
	/// </summary>
	public Texture[] JeepTexture;
	// Use this for initialization
	void Start () {
		SetTexture ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnClick() {
		// The clicked object's own name picks the action.
		switch (gameObject.name) {
			case "LeftButton" :
				PlayerPrefs.SetInt("CurrentTexture",PlayerPrefs.GetInt("CurrentTexture",0)-1);
				// Wraps below zero: from 0, left stores -1, then 6.
				if(PlayerPrefs.GetInt("CurrentTexture",0) < 0) {
					PlayerPrefs.SetInt("CurrentTexture",6);
				}
				SetTexture();
				break;
			case "RightButton" :
				PlayerPrefs.SetInt("CurrentTexture",PlayerPrefs.GetInt("CurrentTexture",0)+1);
				// Wraps past 6: from 6, right stores 7, then 0.
				if(PlayerPrefs.GetInt("CurrentTexture",0) > 6) {
					PlayerPrefs.SetInt("CurrentTexture",0);
				}
				SetTexture();
				break;
			case "BackButton" :
				InitializeMenu();
				break;
			case "NextButton" :
				InitializeLevelMenu();
				break;
		}	
	}

	void InitializeMenu() {
		Destroy(GameObject.FindGameObjectWithTag("VahicleSelection").gameObject);
		Instantiate(Resources.Load("Menu/MainMenu"));
	}
	
	void InitializeLevelMenu() {
		Destroy(GameObject.FindGameObjectWithTag("VahicleSelection").gameObject);
		Instantiate(Resources.Load("Menu/LevelSelection"));
	}

	void SetTexture() {
		JeepBody.mainTexture = JeepTexture [PlayerPrefs.GetInt ("CurrentTexture", 0)];
	}
}
