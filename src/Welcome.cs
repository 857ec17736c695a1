using UnityEngine;

/// <summary>
/// Menu entry whose marker spins and flashes colours on hover; after 300 hover frames its own
/// colour starts flashing as well.
/// </summary>
public class Welcome : MonoBehaviour {
	
	public GameObject player;
	//bool dos efeitos do objeto 
	bool check;
	//contador e variaveis para os efeitos
	int contador;
	float timer;
	float timer2;
	
	// Use this for initialization
	void Start () {
		//deixa os valores iniciais sempre em zero
		contador = 0;
		check = false;
		
	}
	
	// Update is called once per frame
	void Update () {
		//efeitos do objeto do menu
		timer++;
		timer2++;
				
		Debug.Log ("contador" + contador);
		player.transform.Rotate (new Vector3 (0, 0, -200) * Time.deltaTime);
		if(timer >= 10) {
						Color randomColor = new Color (Random.value, Random.value, Random.value, 1);
						timer = 0;
						player.renderer.material.color = randomColor;
		}

		// Its own colour keeps its own timer, so it flashes every 5 frames while the marker goes
		// on flashing every 10.
		if(contador >= 300 && timer2 >= 5) {
			Color newColor = new Color (Random.value, Random.value, Random.value, 1);
			timer2 = 0;
			renderer.material.color = newColor;
			Debug.Log("yes");
		}

		// Exact float match against the hover position set in OnMouseOver, so contador counts only
		// while hovered.
		if(player.transform.position.y == -2.651338f) {
			contador++;
		}
		}
		
		void OnMouseOver() {
				player.transform.position = new Vector3 (-8.608881f, -2.651338f, 0);
				Debug.Log ("New Game Over");
		}
		
		void OnMouseExit() {
		player.transform.position = new Vector3 (-8.758443f, 9.94573f, 0);
		Debug.Log ("New Game Exit");
		// Leaving the entry restarts the 300 frame count.
		contador = 0;
		}
		
		void OnMouseDown() {
		Debug.Log ("New Game Down");
		}

		void OnMouseClick() {
		Debug.Log ("New Game Click");
		}
		
		void OnMouseUp() {
		Debug.Log ("New Game Up");
		}
		}
