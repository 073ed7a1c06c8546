using UnityEngine;

public class Player : MonoBehaviour {
	// Timer sends this when the time runs out.
	void GameOver () {
		Constants.isGameOver = true;
	}
}
