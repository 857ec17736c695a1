// Plays the engine's part for a short run of the two-player level: it creates the objects a scene
// would hold, sends the keys and collisions, and runs the frames through the stand-in's loop.
using UnityEngine;

class Program {

	static GameObject player1, player2, morte1, morte2;

	static void Main () {
		morte1 = new GameObject ("Morte 1");
		morte1.AddComponent<GUIText> ();
		morte2 = new GameObject ("Morte 2");
		morte2.AddComponent<GUIText> ();
		player1 = Player ("Player 1", "player", 0);
		player1.AddComponent<Player1A> ().morteE = morte1;
		player2 = Player ("Player 2", "player2", -1);
		player2.AddComponent<Player2A> ().morteE = morte2;
		GameObject chao = new GameObject ("Chao");
		chao.tag = "chao";
		GameObject espinho = new GameObject ("Espinho");
		espinho.tag = "espinho";
		Espinho1A espinho1A = espinho.AddComponent<Espinho1A> ();
		espinho1A.player1 = player1;
		espinho1A.player2 = player2;

		Engine.RunFrame ();
		Show ("start");

		Touch (player1, chao);
		Touch (player2, chao);
		Input.SetKey (KeyCode.D, true);
		Input.SetKey (KeyCode.RightArrow, true);
		Engine.RunFrames (50);
		Input.SetKey (KeyCode.D, false);
		Input.SetKey (KeyCode.RightArrow, false);
		Show ("both land, then hold D and Right Arrow for 50 frames");

		Input.SetKey (KeyCode.UpArrow, true);
		Engine.RunFrames (10);
		Input.SetKey (KeyCode.UpArrow, false);
		Show ("player 2 jumps with Up Arrow, 10 frames");

		Touch (player1, espinho);
		Engine.RunFrame ();
		Show ("player 1 touches the spike");
	}

	static GameObject Player (string name, string tag, float x) {
		GameObject player = new GameObject (name);
		player.tag = tag;
		player.transform.position = new Vector3 (x, 0, 0);
		player.AddComponent<Rigidbody2D> ();
		return player;
	}

	// The engine sends a collision to both objects that touch.
	static void Touch (GameObject a, GameObject b) {
		a.SendMessage ("OnCollisionEnter2D", new Collision2D (b));
		b.SendMessage ("OnCollisionEnter2D", new Collision2D (a));
	}

	static void Show (string step) {
		System.Console.WriteLine ("== " + step);
		System.Console.WriteLine ("   player 1 at ({0:0.00}, {1:0.00}), {2}", player1.transform.position.x, player1.transform.position.y, morte1.guiText.text);
		System.Console.WriteLine ("   player 2 at ({0:0.00}, {1:0.00}), {2}", player2.transform.position.x, player2.transform.position.y, morte2.guiText.text);
	}
}
