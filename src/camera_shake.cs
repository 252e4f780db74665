/*
 * Shakes the object sideways around the position it had when a shake began. DoShake sets an
 * intensity and decay; each Update then offsets x at random and lowers the intensity until it
 * reaches zero, after which Shaking is cleared.
 */
using UnityEngine;
using System;
using System.Collections;
 
public class camera_shake : MonoBehaviour
{
    public bool Shaking;
 
 
    private float ShakeDecay;
    private float ShakeIntensity;
    private Vector3 OriginalPos;
    private Quaternion OriginalRot;
	private bool called;

 
    // Use this for initialization
    void Start ()
    {
		Shaking = false;
    }
	
	// Update is called once per frame
	void Update ()
    {
        if (ShakeIntensity > 0)
        {
            transform.position = OriginalPos + UnityEngine.Random.insideUnitSphere * ShakeIntensity;
			
 
			
			// Overwrites the sphere offset above, so only a random x offset within plus or minus
			// the intensity is kept.
			transform.position = new Vector3 (OriginalPos.x + UnityEngine.Random.Range(-ShakeIntensity, ShakeIntensity),OriginalPos.y, OriginalPos.z);
 
            ShakeIntensity -= ShakeDecay;


			transform.position = new Vector3 (OriginalPos.x + UnityEngine.Random.Range(-ShakeIntensity, ShakeIntensity),OriginalPos.y, OriginalPos.z);
			// Intensity drops twice per frame, so with 0.1 and 0.01 decay the shake lasts about
			// five frames.
			ShakeIntensity -= ShakeDecay;
        }
        else if (Shaking)
        {

			
			
            Shaking = false;
        }
    }
	public void DoShake()
	{
		// Ignored while a shake is running.
		if (!Shaking && !called) {
						called = true;
						start_simple_shake ();
				}
	}

	private IEnumerator start_delayed_shake(){
		yield return new WaitForSeconds(0.5f);
		
		OriginalPos = transform.position;
		OriginalRot = transform.rotation;
		
		ShakeIntensity = 0.3f;
		ShakeDecay = 0.03f;
		
		Shaking = true;
		called = false;
	}

	private void start_simple_shake(){

				
				OriginalPos = transform.position;
				OriginalRot = transform.rotation;
				
				ShakeIntensity = 0.1f;
				ShakeDecay = 0.01f;
				
				Shaking = true;
		called = false;
		}
}
