/*
 * Plays one leg step as a chain of iTween tweens linked by oncomplete callbacks. legMoveUp rises
 * 10 units over 1.2s while a three-stage tilt (-10°, +10°, back to 0°) runs. legMoveDown then
 * drops 10 units over 0.6s. The tilt stages take 0.3 + 0.9 + 0.6 = 1.8s, matching the 1.2 + 0.6
 * rise and fall. moveUpEnd then spawns dust, plays a footstep and restarts the leg's scale tween.
 */
using UnityEngine;
using System.Collections;

public class SingleLegUpAndDown : MonoBehaviour {
    public GameObject particleFootDust;

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}


    public void legMoveUp() {
        
        Hashtable ht = new Hashtable();
        ht.Add("easeType", iTween.EaseType.linear);
        ht.Add("time", 1.2f);
        ht.Add("loopType", "none");
        ht.Add("y", 10);
        // The oncomplete strings name methods on this object, so renaming any of them breaks the
        // chain.
        ht.Add("oncomplete", "legMoveDown");

        iTween.MoveBy(gameObject, ht);


        // Starts right away, so the tilt runs in parallel with the rise, not after it.
        RotateUpdate0();
    }

    public void RotateUpdate0() {
        Hashtable ht = new Hashtable();
        ht.Add("easeType", iTween.EaseType.linear);
        ht.Add("time", 0.3f);
        ht.Add("loopType", "none");
        ht.Add("rotation", new Vector3(0, 0, -10));
        ht.Add("islocal", true);
        ht.Add("oncomplete", "RotateUpdate1");
        iTween.RotateTo(gameObject, ht);
    }

    public void RotateUpdate1() {
        Hashtable ht = new Hashtable();
        ht.Add("easeType", iTween.EaseType.linear);
        ht.Add("time", 0.9f);
        ht.Add("loopType", "none");
        ht.Add("rotation", new Vector3(0, 0, 10));
        ht.Add("islocal", true);
        ht.Add("oncomplete", "RotateUpdate2");
        iTween.RotateTo(gameObject, ht);
    }

    public void RotateUpdate2() {
        Hashtable ht = new Hashtable();
        ht.Add("easeType", iTween.EaseType.linear);
        ht.Add("time", 0.6f);
        ht.Add("loopType", "none");
        ht.Add("rotation", new Vector3(0, 0, 0));
        ht.Add("islocal", true);
        iTween.RotateTo(gameObject, ht);
    }

    public void legMoveDown() {
        Hashtable ht = new Hashtable();
        ht.Add("easeType", iTween.EaseType.linear);
        ht.Add("time", 0.6f);
        ht.Add("loopType", "none");
        ht.Add("y", -10);
        ht.Add("oncomplete", "moveUpEnd");

        iTween.MoveBy(gameObject, ht);
    }

    void moveUpEnd() {
        if (particleFootDust) {
            // The dust is parented to this leg and sits 4 units below its pivot.
            GameObject g = Instantiate(particleFootDust, transform);
            g.transform.localPosition = new Vector3(0.3f, -4, 0);
        }

        // The footstep plays only when the leg is within 25 units of world x = 0.
        if (Mathf.Abs(transform.position.x) < 25) {
            SoundManager.Instance.PlaySoundByType(GameSoundType.FootStep);
        }

        // A child named Leg must exist. Its TweenScale, if present, is reset and enabled so it
        // replays on every step.
        if (transform.Find("Leg").GetComponent<TweenScale>() != null) {
            transform.Find("Leg").GetComponent<TweenScale>().Reset();
            transform.Find("Leg").GetComponent<TweenScale>().enabled = true;
        }
    }

}
