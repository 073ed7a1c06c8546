using UnityEngine;

public class Timer : MonoBehaviour {
	
	private float timeLeft;
	float minutes;
	float seconds;
	float fraction;
	public GameObject timerLabel;
	
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		if (!Constants.isGameOver && !Constants.isParkingComplete && !Constants.isGamePause) {
			CountDown ();
			 
			// Under one second left, Player gets GameOver and the label is pinned to zero.
			if (timeLeft < 1) {
				GameObject.FindGameObjectWithTag ("Player").gameObject.SendMessage ("GameOver");
				string time = string.Format ("{0:00}:{1:00}:{2:00}", 0,0,0);
				timerLabel.GetComponent<UILabel> ().text = time;
			}
		}
	}

	void CountDown() {
		// CurrentLevel is read as one-based: level 1 uses timePerLevel[0]. A missing key defaults
		// to level 1.
		timeLeft = Mathf.Abs (Time.timeSinceLevelLoad - Constants.timePerLevel [PlayerPrefs.GetInt ("CurrentLevel", 1)-1]);
		
		minutes = Mathf.Floor(timeLeft / 60);
		seconds = Mathf.Floor (timeLeft % 60);
		// Example: 75.25 seconds left shows 01:15:25.
		fraction = Mathf.Floor ((timeLeft * 100) % 100);
		
		string time = string.Format ("{0:00}:{1:00}:{2:00}", minutes,seconds,fraction);
		
		timerLabel.GetComponent<UILabel> ().text = time;
	}
}
