using UnityEngine;

/// <summary>
/// Checkpoint: once both players have touched it, they, the camera, the ten spikes and five blocks
/// go back to the start of the runner section.
/// </summary>
public class CameraR : MonoBehaviour {

	private bool player;
	private bool player_2;
	public GameObject player1;
	public GameObject player2;
	public GameObject camera;
	//istruding nail
	public GameObject espinho;
	public GameObject espinho2;
	public GameObject espinho3;
	public GameObject espinho4;
	public GameObject espinho5;
	public GameObject espinho6;
	public GameObject espinho7;
	public GameObject espinho8;
	public GameObject espinho9;
	public GameObject espinho10;
	//descida do bloco
	public GameObject bloco;
	public GameObject bloco2;
	public GameObject bloco3;
	public GameObject bloco4;
	public GameObject bloco5;


	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		//coloca os players na posição requisitada
		//reseta toda partida, funcionando como um check point

		if (player == true && player_2 == true) {			
			
			//posiciona os players no inicio do runner
			player1.transform.position = new Vector3 (26f, -5.692616f, 0f);
			player2.transform.position = new Vector3 (23f, -5.692616f, 0f);
			
			//camera se posiciona desde do inicio
			camera.transform.position = new Vector3 (31f, 1f, -15f);
			// The flags clear right after the move, so the next reset needs both players to touch
			// again.
			player = false;
			player_2 = false;
			//re posiciona todos os espinhos no inicio do runner
			espinho.gameObject.transform.position = new Vector3(52.56f, -5.640041f, 0f);
			espinho2.gameObject.transform.position = new Vector3(61.86341f, -5.703763f, 0f);
			espinho3.gameObject.transform.position = new Vector3(70.90776f, -4.796298f, 0f);
			espinho4.gameObject.transform.position = new Vector3(71.94227f, -5.821577f, 0f);
			espinho5.gameObject.transform.position = new Vector3(90.64778f, -5.782143f, 0f);
			espinho6.gameObject.transform.position = new Vector3(87.38345f, -5.782144f, 0f);
			espinho7.gameObject.transform.position = new Vector3(91.74607f, -5.782143f, 0f);
			espinho8.gameObject.transform.position = new Vector3(88.48174f, -5.782143f, 0f);
			espinho9.gameObject.transform.position = new Vector3(92.83305f, -5.782143f, 0f);
			espinho10.gameObject.transform.position = new Vector3(89.56871f, -5.782143f, 0f);
			
			//re posiciona todos os blocos no inicio do runner
			bloco.gameObject.transform.position = new Vector3(66.48681f, -5.795527f, 0f);
			bloco2.gameObject.transform.position = new Vector3(67.59764f, -5.795527f, 0f);
			bloco3.gameObject.transform.position = new Vector3(68.69f, -5.795527f, 0f);
			bloco4.gameObject.transform.position = new Vector3(69.78997f, -5.795527f, 0f);
			bloco5.gameObject.transform.position = new Vector3(70.89f, -5.795527f, 0f);
		}
	}
	
	//sistema de checagem de collisão com os players
	void OnCollisionEnter2D (Collision2D outro) {
		
		if (outro.gameObject.tag == "player") {
			
			player = true;
			Debug.Log ("a");
			}
		
		if (outro.gameObject.tag == "player2") {
			
			player_2 = true;
			Debug.Log ("b");
			}
		
	}
}
