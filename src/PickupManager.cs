/*
 * Drops one randomly chosen pickup prefab from height 15 at either the left or right drop edge,
 * optionally after a delay. Init must run after GameManager's screen bounds are set, and pickups
 * needs at least one prefab.
 */
using UnityEngine;

public class PickupManager : MonoBehaviour {

    public static PickupManager Instance;
    public GameObject[] pickups;

    public float dropRangeLeft; //limits where a pickup will spawn, left and right
    public float dropRangeRight;
    public float pickupDeliveryTime = 5.0f;

	void Awake () {
        Instance = this;

	}


	public void Init(){
		// Edges sit 4 units inside the screen, e.g. ScreenLeft -20 gives -16.
		dropRangeLeft  = GameManager.ScreenLeft  +4;	
		dropRangeRight = GameManager.ScreenRight -4;
	}

	public void SpawnCoin(float delay){
        Invoke("DeliverPickup", delay);
    }
	
	public void DeliverPickup(){
        float x = dropRangeLeft;
        // The int overload excludes 2, so this returns 0 or 1 with even odds.
        if (Random.Range(0, 2) < 1)
        {
            x = dropRangeRight;
        }
        Vector3 randomSpot = new Vector3(x, 15, 1);

        int i = Random.Range(0, pickups.Length);
         
        Instantiate(pickups[i], randomSpot, Quaternion.identity);
	}
}
