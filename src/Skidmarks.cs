using System.Collections.Generic;
using UnityEngine;

/// <summary>The skid marks of the ride, on "Skidmarks".</summary>
public class Skidmarks : MonoBehaviour
{
	public List<Vector3> jaljet = new List<Vector3>();

	public void lisaajalki(Vector3 paikka)
	{
		jaljet.Add(paikka);
	}

	/// <summary>Clears the marks for a new ride.</summary>
	public void testtt()
	{
		jaljet.Clear();
	}
}
