/*
 * Checks the runner section: blocks and spikes that slide left for each player past x 23, the
 * CameraR reset once both players have touched it, and the end sign that PressTheSpace shows
 * before Space loads the menu. Level loads are read back through Application.loadedLevelName.
 */
using UnityEngine;
using Xunit;

namespace Tests {

	// The runner section and the level end.
	public class RunnerTests : Scene {

		[Fact]
		public void BlocksAndSpikesSlideForEachPlayerPastXTwentyThree () {
			Bloco bloco = Script<Bloco> (x: 60);
			EspinhoR espinho = Script<EspinhoR> (x: 50);
			Place (player1, 22.999f, 0);
			Engine.RunFrame ();
			At (bloco.gameObject, 60, 0);
			At (espinho.gameObject, 50, 0);
			Place (player1, 23, 0);
			Engine.RunFrame ();
			// Each player past 23 adds one step a frame: 0.1 for the block and 0.2 for the spike.
			// With both players past, 59.9 and 49.8 become 59.7 and 49.4.
			At (bloco.gameObject, 59.9f, 0);
			At (espinho.gameObject, 49.8f, 0);
			Place (player2, 30, 0);
			Engine.RunFrame ();
			At (bloco.gameObject, 59.7f, 0);
			At (espinho.gameObject, 49.4f, 0);
			Touch (player1, espinho.gameObject);
			Touch (player2, espinho.gameObject);
			Engine.RunFrame ();
			// The spike sends player1 to (34, 25.5) and player2 to (36, 25.5).
			At (player1, 34, 25.5f);
			At (player2, 36, 25.5f);
		}

		[Fact]
		public void CameraROnceBothTouchedPutsTheRunnerBackAtItsStart () {
			CameraR cameraR = Script<CameraR> ();
			Engine.RunFrame ();
			Touch (player1, cameraR.gameObject);
			Engine.RunFrame ();
			// A single touch does nothing; the reset comes only after both players have touched.
			At (player1, 0, 0);
			Touch (player2, cameraR.gameObject);
			Engine.RunFrame ();
			At (player1, 26, -5.692616f);
			At (player2, 23, -5.692616f);
			At (cameraR.camera, 31, 1);
			Assert.Equal (-15f, cameraR.camera.transform.position.z);
			At (cameraR.espinho, 52.56f, -5.640041f);
			At (cameraR.espinho10, 89.56871f, -5.782143f);
			At (cameraR.bloco, 66.48681f, -5.795527f);
			At (cameraR.bloco5, 70.89f, -5.795527f);
		}

		[Fact]
		public void TheSignComes200FramesAfterAPlayerReachesTheEndAndSpaceLoadsTheMenu () {
			PressTheSpace sign = Script<PressTheSpace> ();
			Place (player2, 178.3294f, 0);
			Engine.RunFrames (250);
			At (sign.gameObject, 0, 0);
			Place (player2, 178.3295f, 0);
			Input.SetKey (KeyCode.Space, true);
			Engine.RunFrames (199);
			Input.SetKey (KeyCode.Space, false);
			At (sign.gameObject, 0, 0);
			// At 178.3294 the sign never shows; at 178.3295 it shows on the 200th frame, and Space
			// held before then loads nothing.
			Assert.Null (Application.loadedLevelName);
			Engine.RunFrame ();
			At (sign.gameObject, 178.3295f, 4.111188f);
			Assert.Null (Application.loadedLevelName);
			Hold (KeyCode.Space, 1);
			Assert.Equal ("Menu", Application.loadedLevelName);
		}
	}
}
