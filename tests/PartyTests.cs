/*
 * Checks the party minigame: when and how many times the food spawner fires, where the food lands,
 * that only the four players eat it, and each player's controls, facing and score text. Food
 * builds a spawner whose prototype and bound objects are made under the names and tags the scripts
 * use. Spawned counts and destroys the clones it finds, so each count covers only what appeared
 * since the previous one.
 */
using UnityEngine;
using Xunit;

namespace Tests {

	// The party minigame's food and players.
	public class PartyTests : Scene {

		GameObject Food (int maxFood) {
			food spawner = Script<food> ();
			GameObject comida = Make ("Comida", "food");
			comida.AddComponent<destroy> ();
			comida.AddComponent<Collider2D> ();
			// The bounds are x -3 to 4 and y -2 to 3. Spawned expects half-integer x within -3.5
			// to 3.5 and whole-number y within -2 to 3.
			spawner.food1 = comida.transform;
			spawner.esquerda = Make ("esquerda", x: -3).transform;
			spawner.direita = Make ("direita", x: 4).transform;
			spawner.baixo = Make ("baixo", y: -2).transform;
			spawner.cima = Make ("cima", y: 3).transform;
			spawner.max_food = maxFood;
			return comida;
		}

		// Counts the food spawned since the last count, each at a place of the grid between the
		// bounds, and takes it away.
		static int Spawned () {
			int count = 0;
			// Each clone found is destroyed, so the next Find moves on to another one, and the
			// loop ends when none are left.
			for (GameObject copy; (copy = GameObject.Find ("Comida(Clone)")) != null; count++) {
				Vector3 position = copy.transform.position;
				Assert.Equal ("food", copy.tag);
				Assert.Equal ((int)(position.x + 0.5f), position.x + 0.5f);
				Assert.InRange (position.x, -3.5f, 3.5f);
				Assert.Equal ((int)position.y, position.y);
				Assert.InRange (position.y, -2, 3);
				Object.Destroy (copy);
			}
			return count;
		}

		[Fact]
		public void FoodSpawnsEveryThreeSecondsFromThreeSecondsOn () {
			Food (5);
			Engine.RunFrames (150);
			// Nothing spawns in the first 150 frames; frame 151 spawns one, and the next comes 150
			// frames later.
			Assert.Equal (0, Spawned ());
			Engine.RunFrame ();
			Assert.Equal (1, Spawned ());
			Engine.RunFrames (149);
			Assert.Equal (0, Spawned ());
			Engine.RunFrame ();
			Assert.Equal (1, Spawned ());
		}

		[Theory]
		[InlineData (2, 2)]
		[InlineData (-1, 4)]
		public void MaxFoodSpawnsThatManyOrANegativeOneWithoutEnd (int maxFood, int spawned) {
			Food (maxFood);
			// 601 frames cover spawns at frames 151, 301, 451 and 601, so -1 gives all 4 while 2
			// stops after two.
			Engine.RunFrames (601);
			Assert.Equal (spawned, Spawned ());
		}

		[Fact]
		public void FoodIsEatenByTheFourPlayersOnly () {
			Food (-1);
			Engine.RunFrame ();
			foreach (string name in new [] { "Pedra", "p1", "p2", "p3", "p4" }) {
				Engine.RunFrames (150);
				GameObject copy = GameObject.Find ("Comida(Clone)");
				// The collider's object carries the name; only Pedra leaves the food in place.
				copy.SendMessage ("OnTriggerEnter2D", Make (name).AddComponent<Collider2D> ());
				Assert.Equal (name == "Pedra", GameObject.Find ("Comida(Clone)") != null);
				Object.Destroy (copy);
			}
		}

		void Press (bool buttons, string control, int frames) {
			if (buttons) {
				Input.SetButton (control, true);
				Engine.RunFrames (frames);
				Input.SetButton (control, false);
			} else {
				// For keyboard players the control name is parsed into a KeyCode; button controls
				// are held through Input.SetButton and released after the frames.
				Hold (System.Enum.Parse<KeyCode> (control), frames);
			}
		}

		[Theory]
		[InlineData ("p1", false, "RightArrow", "LeftArrow", "UpArrow", "DownArrow", "nice", "pontos1", "VERMELHO:")]
		[InlineData ("p2", true, "B", "X", "Y", "A", "nice", "pontos", "AZUL:")]
		[InlineData ("p3", false, "D", "A", "W", "S", "nice1", "pontos2", "AMARELO:")]
		[InlineData ("p4", true, "BOLA", "QUADRADO", "TRIANGULO", "PS4 X", "nice", "pontos3", "VERDE:")]
		public void PlayersMoveFaceTheirWayAndScoreFood (string name, bool buttons, string right, string left, string up, string down, string nice, string tag, string colour) {
			GameObject player = Make (name);
			Animator animator = player.AddComponent<Animator> ();
			switch (name) {
				case "p1": Script<p1> (player); break;
				case "p2": Script<P2> (player); break;
				case "p3": Script<p3> (player); break;
				default: Script<p4> (player); break;
			}
			GameObject pontos = Make ("Pontos", tag);
			pontos.AddComponent<GUIText> ();
			Engine.RunFrame ();
			Press (buttons, right, 10);
			// Pressing right sets the x scale to 0.6210389, and pressing left flips its sign.
			Assert.Equal (0.6210389f, player.transform.localScale.x);
			Press (buttons, left, 5);
			Assert.Equal (-0.6210389f, player.transform.localScale.x);
			Press (buttons, up, 10);
			Press (buttons, down, 5);
			// Ending at (0.5, 0.5) matches 0.1 a frame: 10 frames one way less 5 frames back.
			At (player, 0.5f, 0.5f);

			Collider2D comida = Make ("Comida", "food").AddComponent<Collider2D> ();
			// Two food touches set the nice flag and, after a frame, show the colour prefix and a
			// score of 2 on the object with this player's tag. Touching p4 then clears the flag.
			player.SendMessage ("OnTriggerEnter2D", comida);
			player.SendMessage ("OnTriggerEnter2D", comida);
			Assert.True (animator.GetBool (nice));
			Engine.RunFrame ();
			Assert.Equal (colour + "2", pontos.guiText.text);
			player.SendMessage ("OnTriggerEnter2D", Make ("p4").AddComponent<Collider2D> ());
			Assert.False (animator.GetBool (nice));
		}
	}
}
