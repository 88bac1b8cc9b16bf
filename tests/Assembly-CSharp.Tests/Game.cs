using System.Collections.Generic;
using PlayFab;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the game as the host does, from a fresh world, and reads what a player would see.</summary>
static class Game
{
	public static readonly List<string> Errors = new List<string>();

	/// <summary>A fresh world with the garage loaded; saved values given are set first.</summary>
	public static void Garage(params (string key, int value)[] saved)
	{
		Engine.Reset();
		PlayFabClientAPI.Reset();
		Errors.Clear();
		Debug.sink = line => { if (line.StartsWith("Error")) Errors.Add(line); };
		foreach (var s in saved) PlayerPrefs.SetInt(s.key, s.value);
		Scenes.Start();
		Engine.Run(2);
	}

	/// <summary>The ride on track maa with bike mopo, after the bike has settled (findparts2 waits a second).</summary>
	public static BikeControl Ride(int maa = 0, int mopo = 0, params (string key, int value)[] saved)
	{
		Garage(saved);
		PlayerPrefs.SetInt("maa", maa);
		PlayerPrefs.SetInt("mopo", mopo);
		SceneManager.LoadScene(1);
		Engine.Run(60);
		return Bike;
	}

	public static BikeControl Bike { get { return GameObject.Find("mopo").GetComponent<BikeControl>(); } }

	public static void Send(string name, string method, object arg = null) { GameObject.Find(name).SendMessage(method, arg); }

	public static string Text(string name) { return GameObject.Find(name).GetComponent<Text>().text; }

	public static bool Interactable(string name) { return GameObject.Find(name).GetComponent<Button>().interactable; }

	public static bool OnScreen(string name) { return GameObject.Find(name).transform.localPosition == Vector3.zero; }

	public static int Coins { get { return PlayerPrefs.GetInt("coins"); } }
}
