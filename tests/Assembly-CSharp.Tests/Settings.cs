/*
 * Tests expert mode in the ride menu: the gear button appears only when the setting is saved on
 * and the second ride argument is nonzero, and a click saves the toggle and loads scene 0.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>Expert mode in the ride's menu: the gear button and the toggle.</summary>
public class Settings
{
	[Fact]
	public void ExpertModeKeepsTheGearButtonOnlyWhenSavedOnAndTheBikeHasGears()
	{
		Game.Ride(0, 5, ("expertmode", 1));
		Assert.True(GameObject.Find("gearbutton"));
		Assert.True(GameObject.Find("Toggle").GetComponent<Toggle>().isOn);

		Game.Ride(0, 0, ("expertmode", 1));
		Assert.False(GameObject.Find("gearbutton"));

		Game.Ride(0, 5);
		Assert.False(GameObject.Find("gearbutton"));
	}

	[Fact]
	public void ExpertModeClickSavesTheToggleAndGoesToTheGarage()
	{
		Game.Ride();
		GameObject.Find("Toggle").GetComponent<Toggle>().isOn = true;
		Game.Send("expertmode", "click");
		// Runs the engine one step so the click's saved value and scene change exist before the
		// assertions.
		Engine.Run(1);
		Assert.Equal(1, PlayerPrefs.GetInt("expertmode"));
		Assert.Equal(0, SceneManager.GetActiveScene().buildIndex);
	}
}
