/*
 * Spawns one of five praise prefabs at world position (0, 4, 0) when this object's trigger touches
 * a collider tagged "MsgAlert", but only once BgWorld's current level is above 3.
 */
using UnityEngine;

public class Msgalert : MonoBehaviour {
    public GameObject Good_Job;
    public GameObject Wow;
    public GameObject Nice;
    public GameObject Super;
    public GameObject Great_escape;

	private int randno;

	// Use this for initialization
	void Start () {
	
	}
	
	void OnTriggerEnter(Collider col) {
        
        if (col.tag == "MsgAlert" && BgWorld.instance.currlevel >3)
        {
            
            // Integer Random.Range excludes 5, so randno is 0 to 4, one value per prefab, each
            // equally likely.
            randno = Random.Range(0, 5);
			if(randno==0)
			{
            	Instantiate(Good_Job, new Vector3(0, 4, 0), Quaternion.identity);
			}
			else if(randno==1)
			{
				Instantiate(Wow, new Vector3(0, 4, 0), Quaternion.identity);

			}
			else if(randno==2)
			{
				Instantiate(Nice, new Vector3(0, 4, 0), Quaternion.identity);

			}
			else if(randno==3)
			{
				Instantiate(Super, new Vector3(0, 4, 0), Quaternion.identity);

			}
			else if(randno==4)
			{
				Instantiate(Great_escape, new Vector3(0, 4, 0), Quaternion.identity);

			}
        }
	}

	// Update is called once per frame
	void Update () {
	
	}
}
