/*
 * Checks the four player control scripts through one shared path. Player makes the death counter
 * text, attaches the chosen script to player1, or to player2 for the Player2 scripts, and runs a
 * first frame. The tests then set keys and make objects with the tags the scripts react to (chao,
 * check, chaoE, chaoE2, espinho). Movement is read as per-frame x steps and jump velocities are
 * read from the Rigidbody2D.
 */
using UnityEngine;
using Xunit;

namespace Tests {

	// Two-player controls and the death counter (Player, Player2, Player1A, Player2A).
	public class PlayerTests : Scene {

		/// <summary>
		/// The current test's death counter, read back by the death assert and switched off in the
		/// ChaoE2 test.
		/// </summary>
		GameObject morte;

		GameObject Player (string script) {
			morte = Make ("morteE");
			morte.AddComponent<GUIText> ();
			GameObject player = script.StartsWith ("Player2") ? player2 : player1;
			switch (script) {
				case "Player": Script<Player> (player).morteE = morte; break;
				case "Player2": Script<Player2> (player).morteE = morte; break;
				case "Player1A": Script<Player1A> (player).morteE = morte; break;
				default: Script<Player2A> (player).morteE = morte; break;
			}
			Engine.RunFrame ();
			return player;
		}

		/// <summary>
		/// Runs one frame and returns the x change it made, so speed is measured per frame.
		/// </summary>
		static float StepX (GameObject player) {
			float x = player.transform.position.x;
			Engine.RunFrame ();
			return player.transform.position.x - x;
		}

		[Theory]
		[InlineData ("Player", KeyCode.D, KeyCode.A, KeyCode.W, 27f)]
		[InlineData ("Player1A", KeyCode.D, KeyCode.A, KeyCode.W, 27f)]
		[InlineData ("Player2", KeyCode.RightArrow, KeyCode.LeftArrow, KeyCode.UpArrow, 25f)]
		[InlineData ("Player2A", KeyCode.RightArrow, KeyCode.LeftArrow, KeyCode.UpArrow, 25f)]
		public void KeysMoveAtTheCappedSpeedAndJumpOncePerLanding (string script, KeyCode right, KeyCode left, KeyCode jump, float chaoEX) {
			GameObject player = Player (script);
			Rigidbody2D body = player.GetComponent<Rigidbody2D> ();
			Input.SetKey (right, true);
			Engine.RunFrames (3);
			// In the air the step is 0.04 even with LeftShift held; on chao it doubles to 0.08.
			Assert.Equal (0.04f, StepX (player), 4);
			Input.SetKey (KeyCode.LeftShift, true);
			Assert.Equal (0.04f, StepX (player), 4);
			GameObject chao = Make ("Chao", "chao"), check = Make ("Check", "check");
			Touch (player, chao);
			Assert.Equal (0.08f, StepX (player), 4);

			Input.SetKey (jump, true);
			Engine.RunFrame ();
			// Grounded on chao, the jump key sets y velocity to 5.
			Assert.Equal (5f, body.velocity.y);
			Leave (player, chao);
			// Y velocity is zeroed by hand here, so a later 5 can only come from a new jump.
			body.velocity = new Vector2 (body.velocity.x, 0);
			Engine.RunFrame ();
			// After leaving chao, the held jump key does nothing; touching check counts as ground
			// again.
			Assert.Equal (0f, body.velocity.y);
			Touch (player, check);
			Engine.RunFrame ();
			Assert.Equal (5f, body.velocity.y);
			Leave (player, check);
			body.velocity = new Vector2 (body.velocity.x, 0);
			// Walking off a ledge leaves the ground; walking on from a checkpoint onto the floor does not.
			Touch (player, chao);
			Leave (player, chao);
			Engine.RunFrame ();
			Assert.Equal (0f, body.velocity.y);
			Touch (player, check);
			Touch (player, chao);
			Leave (player, check);
			Engine.RunFrame ();
			Assert.Equal (5f, body.velocity.y);

			Input.SetKey (right, false);
			Input.SetKey (left, true);
			Engine.RunFrames (2);
			Assert.Equal (-0.04f, StepX (player), 4);
			Touch (player, Make ("ChaoE", "chaoE"));
			// ChaoE moves the player to (27, 15) for the player1 scripts and to (25, 15) for the
			// player2 ones.
			At (player, chaoEX, 15);
		}

		[Theory]
		[InlineData ("Player")]
		[InlineData ("Player1A")]
		[InlineData ("Player2")]
		[InlineData ("Player2A")]
		public void EachSpikeTouchAddsADeathAndAnUntaggedTouchChangesNothing (string script) {
			GameObject player = Player (script);
			GameObject espinho = Make ("Espinho", "espinho");
			Touch (player, espinho);
			Touch (player, espinho);
			Touch (player, Make ("Pedra"));
			Input.SetKey (script.StartsWith ("Player2") ? KeyCode.UpArrow : KeyCode.W, true);
			Engine.RunFrame ();
			// Two touches of one spike count two deaths. The untagged object neither counts nor
			// gives ground, so the jump key leaves y velocity at 0.
			Assert.Equal ("Death: 2", morte.guiText.text);
			Assert.Equal (0f, player.GetComponent<Rigidbody2D> ().velocity.y);
		}

		[Fact]
		public void PlayerOnThePartnerAndOnChaoE2AtOnceDestroysThePlatformAndShowsTheDeathText () {
			Player ("Player");
			morte.SetActive (false);
			GameObject chaoE2 = Make ("ChaoE2", "chaoE2");
			Touch (player1, chaoE2);
			Leave (player1, chaoE2);
			// ChaoE2 was left before this partner touch, so the touch alone destroys nothing.
			Engine.RunFrames (15);
			Touch (player1, player2);
			Engine.RunFrame ();
			Leave (player1, player2);
			Touch (player1, chaoE2);
			Engine.RunFrames (50);
			// Fifty frames on chaoE2 without the partner leave the object named plataforma in
			// place. Touching the partner then removes it and shows the death text.
			Assert.NotNull (GameObject.Find ("plataforma"));
			Touch (player1, player2);
			Engine.RunFrame ();
			Assert.Null (GameObject.Find ("plataforma"));
			Assert.True (morte.activeSelf);
		}

		[Fact]
		public void ThePartnerCountsAsGroundOnlyWhenTheCooldownIsOver () {
			Player ("Player1A");
			Rigidbody2D body = player1.GetComponent<Rigidbody2D> ();
			Input.SetKey (KeyCode.W, true);
			Touch (player1, player2);
			Engine.RunFrame ();
			// On the second frame after Start, the partner does not count as ground yet.
			Assert.Equal (0f, body.velocity.y);
			Engine.RunFrames (14);
			Touch (player1, player2);
			Engine.RunFrame ();
			// By frame 17 it does, and the jump fires.
			Assert.Equal (5f, body.velocity.y);
			body.velocity = new Vector2 (0, 0);
			Engine.RunFrames (48);
			Touch (player1, player2);
			Engine.RunFrame ();
			// 48 frames after that jump the partner no longer counts.
			Assert.Equal (0f, body.velocity.y);
		}

		[Fact]
		public void HorizontalControlEndsAtXTwentyThree () {
			Player ("Player1A");
			Rigidbody2D body = player1.GetComponent<Rigidbody2D> ();
			Place (player1, 22.999f, 0);
			Engine.RunFrame ();
			Hold (KeyCode.A, 1);
			// At 22.999 the A key still moves the player; from exactly 23, D does not.
			Assert.True (player1.transform.position.x < 22.99f);
			Place (player1, 23, 0);
			body.velocity = new Vector2 (0, 0);
			Engine.RunFrame ();
			Hold (KeyCode.D, 5);
			At (player1, 23, 0);
		}
	}
}
