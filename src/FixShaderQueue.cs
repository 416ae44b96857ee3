using UnityEngine;

public class FixShaderQueue : MonoBehaviour {

    public int AddQueue = 1;

    // Use this for initialization
    void Start () {
        // Objects without a Renderer are taken to have a Projector, whose queue is shifted 0.1
        // seconds later instead.
        if (GetComponent<Renderer>() != null)
            GetComponent<Renderer>().material.renderQueue += AddQueue;
        else
            Invoke("SetProjectorQueue", 0.1f);
    }
    void SetProjectorQueue()
    {
        GetComponent<Projector>().material.renderQueue += AddQueue;
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
