// The start: builds a level's scene and runs a frame of it.
using UnityEngine;

class Program {
	public static void Main(string[] args) {
		Preferences.Instance.Level = int.Parse(args[0]);
		new GameObject("GameManager").AddComponent<GameManager>();
		var belt = new GameObject("belt").AddComponent<Renderer>();
		belt.gameObject.AddComponent<MoveTextureUV>();
		new GameObject("goal").AddComponent<LevelEnd>().gameObject.SendMessage("OnTriggerEnter", new GameObject("sand") { tag = "sandInCircle" }.AddComponent<Collider>());
		Time.Step(float.Parse(args[1]));
		Debug.Log(belt.material.mainTextureOffset);
	}
}
