/*
 * Shades this object's material from light to deeper blue as the players move right between x
 * 13.93 and 16. The green channel falls from 0.8 to 0.48 in 0.02 steps while red stays 0 and blue
 * stays 1, so the color deepens as the players advance.
 */
using UnityEngine;

public class Rainbow : MonoBehaviour {

	//Variáveis para os players
	public GameObject player1;
	/// <summary>
	/// Each check passes if either player has reached its threshold, so the player further right
	/// sets the shade.
	/// </summary>
	public GameObject player2;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		//lógica do fundo 
		//cria um efeito do fundo chegando gradualmente até onde os players percorrerem 

		if (player1.transform.position.x >= 13.93156f || player2.transform.position.x >= 13.93156f) {
						Color newColor = new Color (0.0f, 0.8f, 1f, 2.0f);
						// Setting material.color gives this renderer its own material instance,
						// leaving other objects that share the asset unchanged.
						renderer.material.color = newColor;
				}
		// The checks are not chained with else, so every threshold passed writes its color in
		// order and the last one wins. With the leading player at x 14.55, the checks up to 14.5
		// pass and green ends at 0.68.
		if (player1.transform.position.x >= 14 || player2.transform.position.x >= 14) {
			Color newColor = new Color (0.0f, 0.78f, 1f, 2.0f);
			renderer.material.color = newColor;
		}
		if (player1.transform.position.x >= 14.1f || player2.transform.position.x >= 14.1f) {
			Color newColor = new Color (0.0f, 0.76f, 1f, 2.0f);
			renderer.material.color = newColor;
		}
		if (player1.transform.position.x >= 14.2f || player2.transform.position.x >= 14.2f) {
			Color newColor = new Color (0.0f, 0.74f, 1f, 2.0f);
			renderer.material.color = newColor;
		}
		if (player1.transform.position.x >= 14.3f || player2.transform.position.x >= 14.3f) {
			Color newColor = new Color (0.0f, 0.72f, 1f, 2.0f);
			renderer.material.color = newColor;
		}
		if (player1.transform.position.x >= 14.4f || player2.transform.position.x >= 14.4f) {
			Color newColor = new Color (0.0f, 0.7f, 1f, 2.0f);
			renderer.material.color = newColor;
		}
		if (player1.transform.position.x >= 14.5f || player2.transform.position.x >= 14.5f) {
			Color newColor = new Color (0.0f, 0.68f, 1f, 2.0f);
			renderer.material.color = newColor;
		}
		if (player1.transform.position.x >= 14.6f || player2.transform.position.x >= 14.6f) {
			Color newColor = new Color (0.0f, 0.66f, 1f, 2.0f);
			renderer.material.color = newColor;
		}
		if (player1.transform.position.x >= 14.7f || player2.transform.position.x >= 14.7f) {
			Color newColor = new Color (0.0f, 0.64f, 1f, 2.0f);
			renderer.material.color = newColor;
		}
		if (player1.transform.position.x >= 14.8f || player2.transform.position.x >= 14.8f) {
			Color newColor = new Color (0.0f, 0.62f, 1f, 2.0f);
			renderer.material.color = newColor;
		}
		if (player1.transform.position.x >= 14.9f || player2.transform.position.x >= 14.9f) {
			Color newColor = new Color (0.0f, 0.6f, 1f, 2.0f);
			renderer.material.color = newColor;
		}
		if (player1.transform.position.x >= 15f || player2.transform.position.x >= 15f) {
			Color newColor = new Color (0.0f, 0.58f, 1f, 2.0f);
			renderer.material.color = newColor;
		}
		// From 15 on, the thresholds are 0.2 apart instead of 0.1, so the shade changes half as
		// fast per unit of distance.
		if (player1.transform.position.x >= 15.2f || player2.transform.position.x >= 15.2f) {
			Color newColor = new Color (0.0f, 0.56f, 1f, 2.0f);
			renderer.material.color = newColor;
		}
		if (player1.transform.position.x >= 15.4f || player2.transform.position.x >= 15.4f) {
			Color newColor = new Color (0.0f, 0.54f, 1f, 2.0f);
			renderer.material.color = newColor;
		}
		if (player1.transform.position.x >= 15.6f || player2.transform.position.x >= 15.6f) {
			Color newColor = new Color (0.0f, 0.52f, 1f, 2.0f);
			renderer.material.color = newColor;
		}
		if (player1.transform.position.x >= 15.8f || player2.transform.position.x >= 15.8f) {
			Color newColor = new Color (0.0f, 0.5f, 1f, 2.0f);
			renderer.material.color = newColor;
		}
		// Beyond 16 the color stays at green 0.48. Below 13.93 nothing is written, so the material
		// keeps the last color set.
		if (player1.transform.position.x >= 16f || player2.transform.position.x >= 16f) {
			Color newColor = new Color (0.0f, 0.48f, 1f, 2.0f);
			renderer.material.color = newColor;
		}
	}
}
