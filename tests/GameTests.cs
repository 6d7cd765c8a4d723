/*
 * Checks that a belt texture offset scrolls in proportion to time, and that sand reaching the goal
 * logs completion only after more than 1.5 seconds, while a rock logs nothing.
 */
using UnityEngine;

[TestClass]
public class GameTests {
	[TestMethod]
	public void TextureScrollsWithTime() {
		var belt = new GameObject("belt").AddComponent<Renderer>();
		belt.gameObject.AddComponent<MoveTextureUV>().y = 2;
		// Time.time is static and carries over between runs, so the expected offset is the
		// absolute time; from zero it would be (1, 4).
		var time = Time.time + 2;
		Time.Step(2);
		Assert.AreEqual(new Vector2(time * .5f, time * 2), belt.material.mainTextureOffset);
	}

	[TestMethod]
	public void LevelCompletesTwoSecondsAfterSand() {
		var log = new StringWriter();
		Console.SetOut(log);
		bool Completed(int level) => log.ToString().Contains("Level " + level + " complete");
		Program.Main(["4", "1.5"]);
		Assert.IsFalse(Completed(4));
		Time.Step(1);
		Assert.IsTrue(Completed(4));
		Program.Main(["3", "3"]);
		Preferences.Instance.Level = 5;
		new GameObject("goal").AddComponent<LevelEnd>().gameObject.SendMessage("OnTriggerEnter", new GameObject("rock") { tag = "rock" }.AddComponent<Collider>());
		Time.Step(3);
		Assert.IsFalse(Completed(3) || Completed(5));
	}
}
