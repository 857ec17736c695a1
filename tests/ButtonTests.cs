/*
 * Checks the button scripts and the Passagem trigger through the Scene helpers. Each test builds a
 * script with Script<T>, runs frames on Engine and makes a player touch or leave the object. It
 * then asserts positions, active flags or whether named objects can still be found. Exact y values
 * are compared, so the expected numbers are the per-frame steps and rest heights that the scripts
 * produce.
 */
using UnityEngine;
using Xunit;

namespace Tests {

	// The buttons and the sinking passage.
	public class ButtonTests : Scene {

		[Fact]
		public void BotaoShowsTheSpikesAndPlatformAndHidesTheWallForGood () {
			Botao botao = Script<Botao> ();
			// These start switched off, so the active asserts can only pass if the button turns
			// them on; the wall must stay hidden after the player leaves and three more frames
			// run.
			GameObject[] shown = { botao.Espinhos, botao.Espinhos2, botao.Espinhos3, botao.Plataforma };
			foreach (GameObject gameObject in shown) {
				gameObject.SetActive (false);
			}
			Engine.RunFrame ();
			Touch (player2, botao.gameObject);
			Leave (player2, botao.gameObject);
			Engine.RunFrames (3);
			Assert.All (shown, gameObject => Assert.True (gameObject.activeSelf));
			Assert.False (botao.Parede.activeSelf);
		}

		[Fact]
		public void Botao2RaisesThePassageWhilePressedAndLetsItSinkToRest () {
			Botão2 botao = Script<Botão2> ();
			Place (botao.passagem, 140.9776f, 7.26f);
			// From 7.26, with nobody on the button, the passage settles at 7.256708 within three
			// frames; the last assert checks that same rest height.
			Engine.RunFrames (3);
			Assert.Equal (7.256708f, botao.passagem.transform.position.y);
			Touch (player1, botao.gameObject);
			Engine.RunFrame ();
			// While pressed it rises 0.1 a frame: 7.256708 + 0.1 = 7.356708.
			At (botao.passagem, 140.9776f, 7.356708f);
			Engine.RunFrames (40);
			// At 0.1 a frame, 40 frames would carry it past 10, so 10 is a cap.
			At (botao.passagem, 140.9776f, 10f);
			Leave (player1, botao.gameObject);
			Engine.RunFrame ();
			// Released, it sinks 0.05 a frame; from 10 down to 7.256708 takes about 55 steps,
			// which the 60 frames cover, and it must stop at the rest height.
			At (botao.passagem, 140.9776f, 9.95f);
			Engine.RunFrames (60);
			Assert.Equal (7.256708f, botao.passagem.transform.position.y);
		}

		[Fact]
		public void Botao3DropsARaisedPassageAndDestroysItsPlatformAndButton () {
			Botao3 botao = Script<Botao3> ();
			Place (botao.passagem, 140.9776f, 9f);
			Engine.RunFrame ();
			Touch (player1, botao.gameObject);
			Engine.RunFrame ();
			// One frame after the touch the passage has gone from 9 to 7.26.
			At (botao.passagem, 140.9776f, 7.26f);
			Assert.Null (GameObject.Find ("plataforma"));
			Assert.Null (GameObject.Find ("botao"));
		}

		[Fact]
		public void Botao4ShuttlesItsPlatformBetweenItsEnds () {
			Botão4 botao = Script<Botão4> ();
			Place (botao.plataforma, 140f, -6.438188f);
			Engine.RunFrame ();
			Touch (player2, botao.gameObject);
			Engine.RunFrame ();
			At (botao.gameObject, 141.6441f, 10f);
			// The press moves the button itself to (141.6441, 10) and starts the platform left at
			// 0.09 a frame.
			At (botao.plataforma, 139.91f, -6.438188f);
			Engine.RunFrames (4);
			// Four more 0.09 steps from 139.91 would give 139.55, so the platform is held at its
			// left end, 139.7.
			At (botao.plataforma, 139.7f, -6.438188f);
			// The 400-frame bound ends the loop if the platform never gets to 153, and the next
			// assert then fails.
			for (int i = 0; i < 400 && botao.plataforma.transform.position.x < 153f; i++) {
				Engine.RunFrame ();
			}
			At (botao.plataforma, 153f, -6.438188f);
			Engine.RunFrame ();
			// At 153 it turns back at 0.09 a frame.
			At (botao.plataforma, 152.91f, -6.438188f);
			Touch (player1, botao.gameObject);
			Engine.RunFrame ();
			// After player1's touch, this frame's step is 0.11 instead of 0.09.
			At (botao.plataforma, 152.80f, -6.438188f);
		}

		[Fact]
		public void Botao5HidesThePlatformAndTheOtherButton () {
			Make ("5- PlataformaE2");
			Make ("5- Botão4");
			GameObject botao = Script<Botão5> ().gameObject;
			Engine.RunFrame ();
			Touch (player1, botao);
			// Printed (2) is searched for the word Exception, so the touch must not log an error
			// while it removes both named objects.
			Assert.DoesNotContain ("Exception", Printed (2));
			Assert.Null (GameObject.Find ("5- PlataformaE2"));
			Assert.Null (GameObject.Find ("5- Botão4"));
		}

		[Fact]
		public void APlayerPastTheMarkSinksThePassageToRestAndTheCameraPansOn () {
			Passagem passagem = Script<Passagem> (x: 15.08452f, y: 2.1f);
			GameObject[] espinhos = { passagem.espinho, passagem.espinho2, passagem.espinho3, passagem.espinho4, passagem.espinho5 };
			foreach (GameObject espinho in espinhos) {
				espinho.SetActive (false);
			}
			// At 14.79 the passage does not move; 14.79426 starts it sinking at 0.02 a frame, and
			// the camera stays at (0, 0) until a player goes further.
			Place (player2, 14.79f, 0);
			Engine.RunFrame ();
			At (passagem.gameObject, 15.08452f, 2.1f);
			Place (player2, 14.79426f, 0);
			Engine.RunFrame ();
			At (passagem.gameObject, 15.08452f, 2.08f);
			At (passagem.camera, 0, 0);
			Place (player2, 16.05f, 0);
			Engine.RunFrame ();
			At (passagem.camera, 1.3f, 1);
			Assert.Equal (-15f, passagem.camera.transform.position.z);
			Place (player1, 23f, 0);
			Engine.RunFrame ();
			// Player1's move to 23 takes the camera to 8.1 while player2 is still at 16.05.
			At (passagem.camera, 8.1f, 1);
			// Two frames later the passage rests at 2.010412, the five spikes are shown and the
			// camera has gone on to 9.1. Over the next 30 frames the camera pans on by itself to
			// 30.1 while the passage stays put.
			Engine.RunFrames (2);
			At (passagem.gameObject, 15.08452f, 2.010412f);
			Assert.All (espinhos, espinho => Assert.True (espinho.activeSelf));
			At (passagem.camera, 9.1f, 1);
			Engine.RunFrames (30);
			At (passagem.camera, 30.1f, 1);
			At (passagem.gameObject, 15.08452f, 2.010412f);
		}

		[Fact]
		public void APlayerAtHeightTenHidesTheLedgeSpikes () {
			string[] names = { "3.1 - EspinhoA20", "3.1 - EspinhoA21", "3.1 - EspinhoA23", "3.1 - EspinhoA24", "3.1 - EspinhoA25" };
			foreach (string name in names) {
				Make (name);
			}
			Script<Passagem> (y: 5);
			// At 9.99 the five spikes stay; a height of exactly 10 removes them all.
			Place (player1, 0, 9.99f);
			Engine.RunFrame ();
			Assert.All (names, name => Assert.NotNull (GameObject.Find (name)));
			Place (player1, 0, 10);
			Engine.RunFrame ();
			Assert.All (names, name => Assert.Null (GameObject.Find (name)));
			// The object found by the name camera gets the same 1.3 as in the previous test for a
			// player at 16.05.
			Place (player1, 16.05f, 10);
			Engine.RunFrame ();
			At (GameObject.Find ("camera"), 1.3f, 1);
		}
	}
}
