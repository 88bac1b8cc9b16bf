using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Helmet colour picker whose select handler does nothing.
/// </summary>
public class selecthelmetcolor : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }
	public void selecthelmetnow()
	{
	}
}
