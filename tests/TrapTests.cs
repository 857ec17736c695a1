/*
 * Checks the traps. Spikes, portals and the cannon send a touched player to a fixed point on the
 * following update. Moving traps run a cycle of fast steps to a turning point, then a slow creep
 * back. SendsBack and Trap share the send-back check, and Cycles measures a moving trap's step,
 * turn and creep from outside by watching y change frame by frame.
 */
using UnityEngine;
using Xunit;

namespace Tests {

	// Spikes, cannon and portals; moving traps.
	public class TrapTests : Scene {

		void SendsBack (GameObject spike, float x, float y) {
			Engine.RunFrame ();
			Place (player1, 1, 1);
			Place (player2, 2, 2);
			Touch (player1, spike);
			// On the touch itself the player has not moved; the move comes with the next update,
			// and the partner is left where it was.
			At (player1, 1, 1);
			Engine.RunFrame ();
			At (player1, x, y);
			At (player2, 2, 2);
			Touch (player2, spike);
			Engine.RunFrame ();
			At (player2, x, y);
		}

		[Fact]
		public void SpikesCannonAndPortalsSendTheTouchedPlayerToTheirPointOnTheNextUpdate () {
			SendsBack (Script<Espinho1A> ().gameObject, -13.37308f, -3.928993f);
			SendsBack (Script<EspinhoAE> ().gameObject, 20f, -3f);
			SendsBack (Script<Espinhos> ().gameObject, 75.544f, -0.834f);
			SendsBack (Script<Espinhos2> ().gameObject, 130.5538f, -6.994809f);
			SendsBack (Script<Portal> ().gameObject, 130.8f, 5.918466f);
			SendsBack (Script<Portal2> ().gameObject, 133.9556f, -6.5f);
			Cannon cannon = Script<Cannon> ();
			SendsBack (cannon.gameObject, 102.1688f, 1.792791f);
			Touch (cannon.gameObject, Make ("Bala", "cannon"));
			// A touch tagged cannon moves cannon1 to (114.4301, 6.285278).
			At (cannon.cannon1, 114.4301f, 6.285278f);
		}

		[Fact]
		public void ATouchSendsThePlayerBackOnlyOnce () {
			GameObject espinho = Script<Espinhos> ().gameObject;
			Engine.RunFrame ();
			Touch (player1, espinho);
			Engine.RunFrame ();
			Place (player1, 80, 0);
			Engine.RunFrames (2);
			// The send-back happens once: placed at 80 afterwards, player1 stays there for two
			// frames.
			At (player1, 80, 0);
		}

		// From just before its top (or bottom), the first frame snaps the trap there and takes the
		// first fast step; it keeps that step to its turn, then creeps back.
		static void Cycles (MonoBehaviour trap, float top, float step, float turn, float creep) {
			Engine.RunFrame ();
			Assert.Equal (top + step, trap.transform.position.y, 4);
			float y;
			do {
				y = trap.transform.position.y;
				Engine.RunFrame ();
			} while (System.Math.Abs (trap.transform.position.y - y - step) < 0.0001f);
			Assert.Equal (turn, y, 3);
			Assert.Equal (creep, trap.transform.position.y - y, 4);
		}

		void Trap (MonoBehaviour trap, float step, float turn, float creep) {
			Cycles (trap, 4.2314f, step, turn, creep);
			Touch (player1, trap.gameObject);
			Engine.RunFrame ();
			At (player1, 11.82672f, 4.041303f);
			// Player1 goes back to the origin so the next trap starts from the same place.
			Place (player1, 0, 0);
		}

		[Fact]
		public void TrapsAndCrushersSnapAtTheTopMoveFastToTheirTurnAndCreepBack () {
			// Worked case: from 4.2 the first frame gives 4.2314 - 0.2 = 4.0314. Eight more -0.2
			// steps reach 2.4314, and the creep is +0.002.
			Trap (Script<EspinhosE1A> (y: 4.2f), -0.2f, 2.4314f, 0.002f);
			Trap (Script<EspinhosE3A> (y: 4.2f), -0.2f, 2.4314f, 0.002f);
			Trap (Script<EspinhosE4A> (y: 4.2f), -0.2f, 2.4314f, 0.002f);
			Trap (Script<EspinhosE6A> (y: 4.2f), -0.2f, 2.6314f, 0.002f);
			Trap (Script<EspinhosE7A> (y: 4.2f), -0.2f, 2.2314f, 0.002f);
			Trap (Script<EspinhosE8A> (y: 4.2f), -0.2f, 2.2314f, 0.002f);
			// E2A and E5A run the other way: from 4.232 they snap to 4.2314, climb 0.2 a frame and
			// creep down 0.002.
			Trap (Script<EspinhosE2A> (y: 4.232f), 0.2f, 5.6314f, -0.002f);
			Trap (Script<EspinhosE5A> (y: 4.232f), 0.2f, 6.2314f, -0.002f);
			Cycles (Script<Esmagador> (y: -4.17f), -4.163544f, -0.2f, -7.563544f, 0.02f);
			Cycles (Script<Esmagador2> (y: -0.8f), -0.8087385f, 0.2f, 2.5912615f, -0.02f);
			Cycles (Script<Esmagador3> (y: -5.815f), -5.811734f, -0.05f, -7.461734f, 0.01f);
			Cycles (Script<Esmagador4> (y: 0.85f), 0.8459816f, 0.05f, 2.4959816f, -0.01f);
		}

		[Fact]
		public void Esmagador3DropsOnASpikeAndEsmagador4RisesOnTheFloorAtOnce () {
			Esmagador3 esmagador3 = Script<Esmagador3> (y: -7f);
			Esmagador4 esmagador4 = Script<Esmagador4> (y: 2f);
			Engine.RunFrame ();
			Touch (esmagador3.gameObject, Make ("Espinho", "espinho"));
			Touch (esmagador4.gameObject, Make ("Chao", "chao"));
			Engine.RunFrame ();
			// Two frames after being placed at -7 and 2, with the touches made before the second
			// frame, the crushers are at -7.04 and 2.04.
			At (esmagador3.gameObject, 0, -7.04f);
			At (esmagador4.gameObject, 0, 2.04f);
		}

		[Fact]
		public void EspinhoESlidesRightWrapsAndSendsBack () {
			EspinhoE espinho = Script<EspinhoE> (x: 164.5f, y: -1.35f);
			Engine.RunFrame ();
			// EspinhoE slides right 0.39 a frame; after a touch, the next frame puts it at 144.6
			// and player2 at (146.1543, 5.394051).
			At (espinho.gameObject, 164.89f, -1.35f);
			Touch (player2, espinho.gameObject);
			Engine.RunFrame ();
			At (espinho.gameObject, 144.6f, -1.35f);
			At (player2, 146.1543f, 5.394051f);
		}
	}
}
