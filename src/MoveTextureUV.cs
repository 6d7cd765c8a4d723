/*
 * Scrolls the renderer's main texture each frame, offsetting it by elapsed time times x and y.
 */
using UnityEngine;

public class MoveTextureUV : MonoBehaviour {
	public float x = 0.5f;
	public float y;
	
	private Renderer rend;
	void Start () {
		rend = GetComponent<Renderer>();
	}
	void Update () {
		float offsetX = Time.time * x;
        float offsetY = Time.time * y;
        rend.material.mainTextureOffset = new Vector2(offsetX, offsetY);
	}
}
