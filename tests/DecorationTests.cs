/*
 * Checks the decoration scripts: background tint by player progress, lines and particles that rise
 * and then wrap to the bottom, the pulsing square, and spinners along with menu players pushed by
 * keys. Renderers are added to the objects whose material colour is asserted, and each assert pins
 * down a per-frame step or a threshold seen from outside.
 */
using UnityEngine;
using Xunit;

namespace Tests {

	// Backgrounds and decorations.
	public class DecorationTests : Scene {

		/// <summary>
		/// The expected tint is Color (0, green, 1, 2); only the green channel differs between
		/// thresholds.
		/// </summary>
		static void Tint (Renderer renderer, float green) {
			Assert.Equal (new Color (0, green, 1, 2), renderer.material.color);
		}

		[Fact]
		public void BackgroundsTintByTheFurthestPlayer () {
			Renderer rainbow = Script<Rainbow> ().gameObject.AddComponent<Renderer> ();
			Renderer fundo = Script<fundo1> ().gameObject.AddComponent<Renderer> ();
			Place (player1, 13.93f, 0);
			// With player1 at 13.93 the rainbow stays white. Player2 at 13.93156 turns both
			// backgrounds to green 0.8, and positions of 15.45 and 40 step it to 0.54 and 0.48.
			Engine.RunFrame ();
			Assert.Equal (new Color (1, 1, 1, 1), rainbow.material.color);
			Place (player2, 13.93156f, 0);
			Engine.RunFrame ();
			Tint (rainbow, 0.8f);
			Tint (fundo, 0.8f);
			Place (player1, 15.45f, 0);
			Engine.RunFrame ();
			Tint (rainbow, 0.54f);
			Tint (fundo, 0.54f);
			Place (player2, 40, 0);
			Engine.RunFrame ();
			Tint (rainbow, 0.48f);
			Tint (fundo, 0.48f);
		}

		[Fact]
		public void LinesAndParticlesRiseAndWrap () {
			Linhas linhas = Script<Linhas> (y: 19.5f);
			Linhas2 linhas2 = Script<Linhas2> (y: 19.5f);
			Particulas particulas = Script<Particulas> (x: 3.3f, y: 14.94f);
			Engine.RunFrame ();
			At (linhas.gameObject, 0, 19.89f);
			At (linhas2.gameObject, 0, 19.89f);
			// In one frame the lines rise 0.39 (19.5 to 19.89), and the particles rise 0.05 and
			// turn 3 degrees.
			At (particulas.gameObject, 3.3f, 14.99f);
			Assert.Equal (3f, Angle (particulas.gameObject), 3);
			Engine.RunFrame ();
			// On the next frame the lines go to y -10 at fixed x values, and the particles go to y
			// -15 at a whole-number x from -10 to 9.
			At (linhas.gameObject, 10.39312f, -10f);
			At (linhas2.gameObject, -10.65139f, -10f);
			float x = particulas.transform.position.x;
			Assert.Equal ((int)x, x);
			Assert.InRange (x, -10, 9);
			Assert.Equal (-15f, particulas.transform.position.y);
		}

		[Fact]
		public void SquareRecoloursEvery200FramesAndGrowsThenShrinks () {
			Square square = Script<Square> ();
			Renderer renderer = square.gameObject.AddComponent<Renderer> ();
			Engine.RunFrames (99);
			// 1.396 is 1 + 99 × 0.004.
			Assert.Equal (1.396f, square.transform.localScale.x, 3);
			Engine.RunFrames (100);
			// The square is still white after 199 frames; frame 200 brings the first recolour.
			Assert.Equal (new Color (1, 1, 1, 1), renderer.material.color);
			Engine.RunFrame ();
			Assert.NotEqual (new Color (1, 1, 1, 1), renderer.material.color);
			Engine.RunFrames (19);
			// By frame 219 the square has shrunk to 0.92, and frame 220 grows it back to 0.924.
			Assert.Equal (0.92f, square.transform.localScale.x, 3);
			Engine.RunFrame ();
			Assert.Equal (0.924f, square.transform.localScale.y, 3);
		}

		[Fact]
		public void SpinnersTurnAndMenuPlayersArePushedByTheirKeys () {
			GameObject rotacionar = Script<Rotacionar> ().gameObject;
			GameObject rota = Script<rota> ().gameObject;
			GameObject menuPlayer = Script<MenuPlayer> (player1).gameObject;
			GameObject menuPlayer2 = Script<MenuPlayer2> (player2).gameObject;
			Input.SetKey (KeyCode.D, true);
			Input.SetKey (KeyCode.LeftArrow, true);
			Engine.RunFrames (25);
			// Over 25 frames the spinners turn 2 degrees a frame in opposite directions and the
			// menu players turn 4. D and LeftArrow give player1 and player2 x velocities of 8 and
			// -8.
			Assert.Equal (50f, Angle (rotacionar), 2);
			Assert.Equal (-50f, Angle (rota), 2);
			Assert.Equal (-100f, Angle (menuPlayer), 2);
			Assert.Equal (100f, Angle (menuPlayer2), 2);
			Assert.Equal (8f, player1.GetComponent<Rigidbody2D> ().velocity.x, 3);
			Assert.Equal (-8f, player2.GetComponent<Rigidbody2D> ().velocity.x, 3);
			Assert.True (player1.transform.position.x > 0 && player2.transform.position.x < 0);
		}
	}
}
