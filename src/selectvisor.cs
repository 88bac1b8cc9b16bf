using UnityEngine;

public class selectvisor : MonoBehaviour {
    
	// Use this for initialization
	void Start () {
	
	}

    /// <summary>
    /// Handler for the button; the body is empty, so clicks do nothing.
    /// </summary>
    public void selectvisornow()
    {
        
    }

}
