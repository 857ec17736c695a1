/*
 * Drives the menu scripts by sending the OnMouseOver, OnMouseExit and OnMouseDown messages to
 * their objects. It asserts where the marker (player1) goes, how entries scale or recolour, which
 * level name Application reports, and where the arrow cameras move. Each helper runs one frame
 * before its first message.
 */
using UnityEngine;
using Xunit;

namespace Tests {

	// Menu hover and menu navigation.
	public class MenuTests : Scene {

		/// <summary>
		/// Each entry moves the marker to its own point on hover, and every exit returns it to the
		/// same rest point, (-8.758443, 9.94573).
		/// </summary>
		void Hover (MonoBehaviour entry, GameObject marker, float x, float y) {
			Engine.RunFrame ();
			entry.gameObject.SendMessage ("OnMouseOver");
			At (marker, x, y);
			entry.gameObject.SendMessage ("OnMouseExit");
			At (marker, -8.758443f, 9.94573f);
		}

		[Fact]
		public void HoveringAnEntryMovesTheMarkerNextToItAndBack () {
			Hover (Script<Buttons> (), player1, -8.608881f, 0.4162967f);
			Hover (Script<Volume> (), player1, -8.608881f, 3.8f);
			Hover (Script<Skins> (), player1, -8.608881f, 2.161167f);
			Hover (Script<Hardcore> (), player1, 2f, -2.650751f);
			Hover (Script<Welcome> (), player1, -8.608881f, -2.651338f);
		}

		[Fact]
		public void WelcomeSpinsAndRecoloursTheMarkerAndFlashesAfter300HoveredFrames () {
			Welcome welcome = Script<Welcome> ();
			Renderer own = welcome.gameObject.AddComponent<Renderer> ();
			Renderer marker = player1.AddComponent<Renderer> ();
			Color white = new Color (1, 1, 1, 1);
			Engine.RunFrame ();
			welcome.gameObject.SendMessage ("OnMouseOver");
			// Nine frames into the hover, the marker has been recoloured and turned to -40
			// degrees.
			Engine.RunFrames (9);
			Assert.NotEqual (white, marker.material.color);
			Assert.Equal (-40f, Angle (player1), 2);
			Engine.RunFrames (291);
			// 300 frames after the hover began, the entry itself is still white.
			Assert.Equal (white, own.material.color);
			welcome.gameObject.SendMessage ("OnMouseExit");
			// An exit followed by a new hover restarts the count: the next 300 frames stay white,
			// and the colour changes within the 10 frames after them.
			welcome.gameObject.SendMessage ("OnMouseOver");
			Engine.RunFrames (300);
			Assert.Equal (white, own.material.color);
			Engine.RunFrames (10);
			Assert.NotEqual (white, own.material.color);
		}

		[Fact]
		public void NewGameAndOptionsGrowWhileHovered () {
			GameObject newGame = Script<NewGame> ().gameObject;
			GameObject options = Script<Options> ().gameObject;
			Engine.RunFrame ();
			foreach (GameObject entry in new [] { newGame, options }) {
				entry.SendMessage ("OnMouseOver");
				Engine.RunFrame ();
				// Hovering sets the scale to 1.5 within one frame, and exit sets it back to 1.
				Assert.Equal (1.5f, entry.transform.localScale.x);
				entry.SendMessage ("OnMouseExit");
				Engine.RunFrame ();
				Assert.Equal (1f, entry.transform.localScale.y);
			}
		}

		void Click (MonoBehaviour entry, string level) {
			Engine.RunFrame ();
			entry.gameObject.SendMessage ("OnMouseDown");
			Assert.Equal (level, Application.loadedLevelName);
		}

		[Fact]
		public void ClickingAnEntryLoadsItsLevelOrMovesTheCamera () {
			Click (Script<Options> (), "Options");
			Click (Script<Party> (), "Party");
			Click (Script<Arrow> (), "Menu");
			// Nivel1 loads the level named Nivel 2.
			Click (Script<Nivel1> (), "Nivel 2");

			GameObject mainCamera = Make ("Main Camera");
			Script<NewGame> ().gameObject.SendMessage ("OnMouseDown");
			// NewGame hides the object made as Main Camera.
			Assert.False (mainCamera.activeSelf);

			Arrow1 arrow1 = Script<Arrow1> ();
			Arrow2 arrow2 = Script<Arrow2> ();
			ArrowBack arrowBack = Script<ArrowBack> ();
			Place (arrow1.camera, 30, 0);
			Place (arrow2.camera, 54, 0);
			arrowBack.camera.SetActive (false);
			Engine.RunFrame ();
			arrow1.gameObject.SendMessage ("OnMouseDown");
			arrow2.gameObject.SendMessage ("OnMouseDown");
			arrowBack.gameObject.SendMessage ("OnMouseDown");
			Engine.RunFrame ();
			// After one frame the two cameras have each moved 0.5 towards the other's start. At
			// that rate, 24 and 23.5 units take 48 and 47 frames, so after 60 frames arrow1's
			// camera is at 54 and arrow2's at 30.5.
			At (arrow1.camera, 30.5f, 0);
			At (arrow2.camera, 53.5f, 0);
			// ArrowBack switches its inactive camera back on.
			Assert.True (arrowBack.camera.activeSelf);
			Engine.RunFrames (60);
			At (arrow1.camera, 54f, 0);
			At (arrow2.camera, 30.5f, 0);
		}
	}
}
