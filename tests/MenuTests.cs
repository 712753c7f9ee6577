using UnityEngine;
using Xunit;

public class MenuTests {
	// Job 3: next and back step the truck 0..3; only the chosen truck shows, and select shows for
	// truck 0 and for a truck whose key is 1.
	[Fact]
	public void TruckChooserStepsTheTruckAndShowsSelectOrUnlock () {
		Scene.Clear ();
		PlayerPrefs.SetInt ("truck2", 1);
		GameObject menu = Scene.Make ("menu");
		carselection chooser = menu.AddComponent<carselection> ();
		chooser.sarBtn = Scene.Many ("arrow", 2);
		truckss shown = menu.AddComponent<truckss> ();
		shown.trucks = Scene.Many ("truck", 4);
		truckunlock unlock = menu.AddComponent<truckunlock> ();
		unlock.select = Scene.Make ("select");
		unlock.unlock = Scene.Make ("unlock");
		Engine.Step (0.02f);
		Assert.Equal (new[] { true, false, false, false }, System.Array.ConvertAll (shown.trucks, t => t.activeSelf));
		Assert.True (unlock.select.activeSelf);

		chooser.onpressedbutton ("next");
		Engine.Step (0.02f);
		Assert.Equal (1, carselection.loadedVehicle);
		Assert.True (shown.trucks[1].activeSelf && !shown.trucks[0].activeSelf);
		Assert.True (unlock.unlock.activeSelf && !unlock.select.activeSelf);

		chooser.onpressedbutton ("next");
		Engine.Step (0.02f);
		Assert.True (unlock.select.activeSelf && !unlock.unlock.activeSelf);

		chooser.onpressedbutton ("next");
		Engine.Step (0.02f);
		Assert.True (shown.trucks[3].activeSelf && !shown.trucks[2].activeSelf);
		Assert.False (chooser.sarBtn[0].activeSelf);
		Assert.True (unlock.unlock.activeSelf);

		chooser.onpressedbutton ("back");
		chooser.onpressedbutton ("back");
		chooser.onpressedbutton ("back");
		Engine.Step (0.02f);
		Assert.Equal (0, carselection.loadedVehicle);
		Assert.False (chooser.sarBtn[1].activeSelf);
		Assert.True (chooser.sarBtn[0].activeSelf && shown.trucks[0].activeSelf && unlock.select.activeSelf);
	}
}
