using UnityEngine;

/// <summary>A level button in the level list: the level index it stands for.</summary>
public class startchallenge : MonoBehaviour
{
	public int challengenumber;
}
