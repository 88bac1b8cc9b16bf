/*
 * Holds eight rim paint materials; Scenes.Script fills any left unset with blank materials named
 * after their fields.
 */
using UnityEngine;

/// <summary>The rim paint materials, on "paintcolors".</summary>
public class paintcolors : MonoBehaviour
{
	public Material rimcolor1;
	public Material rimcolor2;
	public Material rimcolor3;
	public Material rimcolor4;
	public Material rimcolor5;
	public Material rimcolor6;
	public Material rimcolor7;
	public Material rimcolor8;
}
