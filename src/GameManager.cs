/*
 * Keeps level completion state and logs the level number when its LevelComplete method is invoked.
 */
using UnityEngine;

public class GameManager : MonoBehaviour {
	public bool LevelIsComplete;
	public int LevelNmber;

	void LevelComplete () {
		Debug.Log("Level " + LevelNmber + " complete");
	}
}
