/*
 * Checks the checkpoint and camera-section scripts. The first player to touch one pulls the
 * partner to its point, removes the named objects and turns on its limiters. Section<T> is the
 * shared path: it starts a new scene, makes the objects that must disappear, and finds the
 * script's limiter and camera fields by reflection on their names. Any section script is covered
 * this way as long as its fields keep those name prefixes.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

namespace Tests {

	// Checkpoints and section switches.
	public class SectionTests : Scene {

		void Section<T> (bool player1First, float x, float y, params string[] hidden) where T : MonoBehaviour, new () {
			// A fresh scene for each call, since the theory calls Section six times in one run.
			NewScene ();
			foreach (string name in hidden) {
				Make (name);
			}
			T section = Script<T> ();
			FieldInfo[] fields = typeof (T).GetFields ();
			// Fields whose names start with limitador are cast to GameObject and switched off
			// first, so the later active assert proves the section turned them on.
			GameObject[] limiters = fields.Where (f => f.Name.StartsWith ("limitador")).Select (f => (GameObject)f.GetValue (section)).ToArray ();
			foreach (GameObject limiter in limiters) {
				limiter.SetActive (false);
			}
			Engine.RunFrame ();
			GameObject first = player1First ? player1 : player2, partner = player1First ? player2 : player1;
			Place (first, 1, 1);
			Touch (first, section.gameObject);
			Engine.RunFrame ();
			At (partner, x, y);
			Assert.All (hidden, name => Assert.Null (GameObject.Find (name)));
			Assert.All (limiters, limiter => Assert.True (limiter.activeSelf));
			// Camera fields are checked by name: no object named after such a field may remain.
			Assert.All (fields.Where (f => f.Name.StartsWith ("camera")), f => Assert.Null (GameObject.Find (f.Name)));
		}

		[Theory]
		[InlineData (true)]
		[InlineData (false)]
		public void TheFirstPlayerInPullsThePartnerAndSwitchesTheSection (bool player1First) {
			// Checkpoint and Camera6 have nothing named to remove; the other sections list the
			// names they must take away.
			Section<Checkpoint> (player1First, 10.21269f, -5.724325f);
			Section<Check1> (player1First, 50f, -1.4f, "2- Wall 3S", "Main Camera - 2");
			Section<Camera3> (player1First, 75.544f, -0.834f, "3.1 - Plataforma", "3.1 - Espinho28", "3.1 - Espinho29", "3.1 - Espinho30", "Limitador4");
			Section<Camera4> (player1First, 103f, 1.76333f, "Limitador5");
			Section<Camera5> (player1First, 130.5538f, -6.994809f, "Limitador6");
			Section<Camera6> (player1First, 164.7188f, -6.75f);
		}

		[Fact]
		public void ASecondTouchOfACheckpointDoesNothing () {
			GameObject checkpoint = Script<Checkpoint> ().gameObject;
			Engine.RunFrame ();
			// After its first use the checkpoint is spent: player2's touch moves neither player1,
			// who is still at the origin, nor player2.
			Touch (player1, checkpoint);
			Engine.RunFrame ();
			Place (player2, 5, 5);
			Touch (player2, checkpoint);
			Engine.RunFrame ();
			At (player1, 0, 0);
			At (player2, 5, 5);
		}

		[Fact]
		public void CameraCamera0AndPortaoEWaitForBothPlayers () {
			Camera camera = Script<Camera> ();
			Camera0 camera0 = Script<Camera0> ();
			PortãoE portao = Script<PortãoE> ();
			foreach (string name in new [] { "Limitador", "Limitador2", "Limitador3", "2- Chao 2E" }) {
				Make (name);
			}
			Engine.RunFrame ();
			foreach (MonoBehaviour script in new MonoBehaviour[] { camera, camera0, portao }) {
				Touch (player1, script.gameObject);
			}
			// With only player1 in, player1 is moved to (-6.546427, 21.08044) but every named
			// object stays.
			Engine.RunFrames (30);
			At (player1, -6.546427f, 21.08044f);
			Assert.NotNull (GameObject.Find ("Main_Camera"));
			Assert.NotNull (GameObject.Find ("camera"));
			Assert.NotNull (GameObject.Find ("Limitador"));
			Assert.NotNull (GameObject.Find ("2- Chao 2E"));
			foreach (MonoBehaviour script in new MonoBehaviour[] { camera, camera0, portao }) {
				Touch (player2, script.gameObject);
			}
			// Once player2 has touched as well, it goes to the same point, and Main_Camera, camera
			// and Limitador2 are removed at once.
			Engine.RunFrame ();
			At (player2, -6.546427f, 21.08044f);
			Assert.Null (GameObject.Find ("Main_Camera"));
			Assert.Null (GameObject.Find ("camera"));
			Assert.Null (GameObject.Find ("Limitador2"));
			// 2- Chao 2E goes later: it is still there 24 frames after the second touch and gone
			// on the 25th.
			Engine.RunFrames (23);
			Assert.NotNull (GameObject.Find ("2- Chao 2E"));
			Engine.RunFrame ();
			Assert.Null (GameObject.Find ("2- Chao 2E"));
			Touch (player1, camera.gameObject);
			// A touch after the switch must not print an exception.
			Assert.DoesNotContain ("Exception", Printed (1));
		}

		[Fact]
		public void Camera6SendsBothBackOnceWhenOneReachesX250 () {
			Script<Camera6> ();
			Engine.RunFrame ();
			Place (player2, 250, 0);
			Engine.RunFrame ();
			// Reaching x 250 sends both players to (164.7188, -6.75); a second arrival at 260 is
			// left alone, so this happens once.
			At (player1, 164.7188f, -6.75f);
			At (player2, 164.7188f, -6.75f);
			Place (player1, 260, 0);
			Engine.RunFrame ();
			At (player1, 260, 0);
		}

		// Both players in the same frame: both branches run, and the second one passes over the
		// objects that the first has hidden.
		[Fact]
		public void BothPlayersAtOnceSwitchTheSectionWithoutAnError () {
			foreach (string name in new [] { "3.1 - Plataforma", "3.1 - Espinho28", "3.1 - Espinho29", "3.1 - Espinho30", "Limitador4" }) {
				Make (name);
			}
			Camera3 camera3 = Script<Camera3> ();
			Engine.RunFrame ();
			Touch (player1, camera3.gameObject);
			Touch (player2, camera3.gameObject);
			Assert.DoesNotContain ("Exception", Printed (1));
			At (player1, 75.544f, -0.834f);
			At (player2, 75.544f, -0.834f);
			// Limitador4 is removed while the script's own limitador is shown.
			Assert.Null (GameObject.Find ("Limitador4"));
			Assert.True (camera3.limitador.activeSelf);
		}
	}
}
