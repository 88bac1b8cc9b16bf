using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class Settings
{
	public Settings() { Engine.Reset(); }

	static expertmodee ExpertMenu()
	{
		new GameObject("gearbutton");
		new GameObject("Toggle").AddComponent<Toggle>();
		return new GameObject("expert").AddComponent<expertmodee>();
	}

	[Fact]
	public void ExpertModeKeepsTheGearButtonOnlyWhenSavedOnAndTheBikeHasGears()
	{
		PlayerPrefs.SetInt("expertmode", 1);
		PlayerPrefs.SetInt("mopo", 5);
		ExpertMenu();
		Engine.Run(1);
		Assert.True(GameObject.Find("gearbutton"));
		Assert.True(GameObject.Find("Toggle").GetComponent<Toggle>().isOn);

		Engine.Reset();
		PlayerPrefs.SetInt("expertmode", 1);
		PlayerPrefs.SetInt("mopo", 23);
		ExpertMenu();
		Engine.Run(1);
		Assert.False(GameObject.Find("gearbutton"));

		Engine.Reset();
		ExpertMenu();
		Engine.Run(1);
		Assert.False(GameObject.Find("gearbutton"));
	}

	[Fact]
	public void ExpertModeClickSavesTheToggleAndReloadsTheGarage()
	{
		expertmodee expert = ExpertMenu();
		int loaded = -1;
		SceneManager.sceneLoaded += (scene, mode) => loaded = scene.buildIndex;
		Engine.Run(1);
		expert.ready = 1;
		GameObject.Find("Toggle").GetComponent<Toggle>().isOn = true;
		expert.click();
		Engine.Run(1);
		Assert.Equal(1, PlayerPrefs.GetInt("expertmode"));
		Assert.Equal(0, loaded);
	}
}
