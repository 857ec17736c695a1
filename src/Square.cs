/*
 * Pulsing square: every 200 frames it takes a random opaque colour, and a countdown from 100 to
 * -120 makes it turn and grow for about 100 frames, then turn back and shrink for about 119.
 */
using UnityEngine;

public class Square : MonoBehaviour {
	
	private int contador;
	private float timer;
	// Use this for initialization
	void Start () {
		contador = 100;
	}
	
	// Update is called once per frame
	void Update () {
				// timer is a float that counts frames, not seconds.
				timer++;
		
			if (timer >= 200) {
			Color randomColor = new Color(Random.value, Random.value, Random.value, 1f);
			timer=0;
			renderer.material.color = randomColor;
				}
		if (contador > -300) {
			contador--;
		}
		if (contador == -120){
			contador = 100;
		}			
		if (contador > 0) {
			transform.Rotate (new Vector3(0, 0,2)  * Time.deltaTime);
			transform.localScale += new Vector3 (0.2f, 0.2f, 0)  * Time.deltaTime;
			Debug.Log("transform.rotation.z" + transform.rotation.z );
		}
		if (contador < 0) {
			transform.Rotate (new Vector3(0, 0,-2)  * Time.deltaTime);
			transform.localScale -= new Vector3 (0.2f, 0.2f, 0)  * Time.deltaTime;
		}
	}
}
