/*
 * Drives an item's Unity Animation clips and movement when a collider event reaches PlayAnimation,
 * with the behaviour chosen by the animType and movType set in the inspector. Simple types
 * crossfade or play a looping clip at once. The fall and disappear types start coroutines that
 * wait until the player is within transTime seconds of travel (distance divided by the game speed)
 * before switching clips and toggling the Rigidbody's gravity and kinematic flags. A movType other
 * than Null also starts MovItem, which hands movement to the Item component.
 */
using UnityEngine;
using System.Collections;
using System;

public class ItemAnimateCtrl : MonoBehaviour{
	
	public enum AnimType
	{
		Null,
		idle,
		walk,
		run1,
		run2,
		idle2fall,
		fly2fall,
		idle2disapear,
	}
	
	public enum MovType
	{
		Null,
		leftRight,
		fwdSlowSpeed,
		fwdMedSpeed,
	}
	
	public enum SoundFormat
	{
		wooden,
		box_fall,
		cement,
		wood3_fall,
		iron_box,
		sign_board,
	}
	
	/// <summary>
	/// Serializable so each clip slot can be assigned in the Unity inspector; the methods here look
	/// clips up by name.
	/// </summary>
	[Serializable]
	public class AnimationSet 
	{
		public AnimationClip animation;
		public float speedAnimation = 1.0f;
	}
	
	public AnimType animType;
	public Transform dust;
	public Transform dusts;
	/// <summary>
	/// Where PlayFlyFallAnim parks the item once it has landed and its collider delay has passed.
	/// </summary>
	public Vector3 resetPos = new Vector3 (-300, -300, -300);
	public GameObject fire;
	public MovType movType;
	/// <summary>
	/// Travel-time threshold in seconds: the waiting loops end once distance /
	/// GameAttribute.gameAttribute.speed drops below it.
	/// </summary>
	public float transTime;
	/// <summary>
	/// Added to the item's y before it hovers and then falls in PlayFlyFallAnim.
	/// </summary>
	public float flyHeight;
	/// <summary>
	/// Height above y = 0 at which the falling item is stopped and snapped.
	/// </summary>
	public float offset;
	float dustTime;
	
	public AnimationSet idle;
	public AnimationSet walk;
	public AnimationSet run1;
	public AnimationSet run2;
	public AnimationSet fly;
	public AnimationSet fall;
	public AnimationSet dead;
	
	public SoundFormat soundFormat;

	// Use this for initialization
	public void Start () {
		
	}
	
	/// <summary>
	/// Coroutines are started by name so StopCoroutine can find and stop a previous run before a
	/// new one starts; col is passed on only to the two fall coroutines.
	/// </summary>
	public void PlayAnimation(Collider col)
	{
		if(animType == AnimType.idle)
		{
			GetComponent<Animation>().CrossFade(idle.animation.name,0.1f);
			GetComponent<Animation>().wrapMode = WrapMode.Loop;
		}
		else if(animType == AnimType.walk)
		{
			GetComponent<Animation>().CrossFade(walk.animation.name,0.1f);
			GetComponent<Animation>().wrapMode = WrapMode.Loop;
		}
		else if(animType == AnimType.run1)
		{
			GetComponent<Animation>().Play(run1.animation.name);
			GetComponent<Animation>().wrapMode = WrapMode.Loop;
		}
		else if(animType == AnimType.run2)
		{
			GetComponent<Animation>().Play(run2.animation.name);
			GetComponent<Animation>().wrapMode = WrapMode.Loop;
		}
		else if(animType == AnimType.idle2fall)
		{
			StartCoroutine("PlayIdleFallAnim",col);
		}
		else if(animType == AnimType.fly2fall)
		{
			StopCoroutine("PlayFlyFallAnim");
			StartCoroutine("PlayFlyFallAnim",col);
		}
		else if(animType == AnimType.idle2disapear)
		{
			StopCoroutine("PlayIdleDisapearAnim");
			StartCoroutine("PlayIdleDisapearAnim");
		}
		
		// Movement runs alongside whichever animation branch was taken above.
		if(movType != MovType.Null)
		{
			StopCoroutine("MovItem");
			StartCoroutine("MovItem");
		}
	}
	
	IEnumerator PlayIdleFallAnim (Collider col) 
	{
		bool en = true;
		float dist = 0f;
		
		GetComponent<Animation>().CrossFade(idle.animation.name,0.1f);
		GetComponent<Animation>().wrapMode = WrapMode.Loop;
		
		while(en)
		{
			Vector3 d0 = BgWorld.instance.player.transform.position;
			Vector3 d1 = transform.position;
			dist = (d0-d1).magnitude;
			
			// Example: 30 units away at speed 15 gives 2 seconds; with transTime 2.5 the loop ends
			// on this frame.
			float tim = dist / GameAttribute.gameAttribute.speed;
			
			if(tim<transTime)
			{
				en = false;
			}
			
			// Yielding 0 resumes the loop on the next frame.
			yield return 0;
		}
		
		GetComponent<Animation>().CrossFade(fall.animation.name,0.1f);
		GetComponent<Animation>().wrapMode = WrapMode.Once;
		
		if(SoundManager.instance.soundEnable=="true")
		{
		}
			
		
		
		yield return new WaitForSeconds(0.4f);
		
		// Re-enables the collider's BoxCollider after a further 8 seconds, then returns the item
		// to its idle loop.
		if(col.GetComponent<BoxCollider>()!= null)
		{
			yield return new WaitForSeconds(8f);
			col.GetComponent<BoxCollider>().enabled = true;
		}
		
		GetComponent<Animation>().CrossFade(idle.animation.name,0.1f);
		GetComponent<Animation>().wrapMode = WrapMode.Loop;
	}
	
	IEnumerator PlayFlyFallAnim (Collider col) 
	{
		bool en = true;
		float dist = 0f;
		// Hides the collider object's child mesh while the item hovers; it is shown again once the
		// player is close.
		col.GetComponentInChildren<MeshRenderer>().enabled = false;
		
		// Non-kinematic so the gravity switched on later can move the body.
		gameObject.GetComponent<Rigidbody>().isKinematic = false;
		
		Vector3 d0 = BgWorld.instance.player.transform.position;
		
		Vector3 pos = transform.position;
		pos.y += flyHeight;
		transform.position = pos;
		
		GetComponent<Animation>().CrossFade(idle.animation.name,0.1f);
		GetComponent<Animation>().wrapMode = WrapMode.Loop;
		
		Vector3 d1;
		while(en)
		{
			d0 = BgWorld.instance.player.transform.position;
			d1 = transform.position;
			dist = (d0-d1).magnitude;
			
			float tim = dist / GameAttribute.gameAttribute.speed;
			
			if(tim<transTime)
			{
				en = false;
			}
			
			yield return 0;
		}
		
		col.GetComponentInChildren<MeshRenderer>().enabled = true;
		
		
		
		
		GetComponent<Animation>().CrossFade(fly.animation.name,0.1f);
		GetComponent<Animation>().wrapMode = WrapMode.Loop;
	
		gameObject.GetComponent<Rigidbody>().useGravity = true;
		// Adds a small extra downward push of one tenth of gravity as the fall starts.
		gameObject.GetComponent<Rigidbody>().AddForce(Physics.gravity * 0.1f);
		
		en = true;
		
		// Reused as the ground reference; only its y of 0 is compared.
		d0 = new Vector3(0,0,0);
		
		while(en)
		{
			d0.y = 0f;
			d1 = transform.position;
			
			// Example: with offset 0.5 the fall stops once y <= 0.5, and y is then set to exactly
			// 0.5 to remove overshoot.
			if(d1.y<=d0.y+offset)
			{
				en = false;
				
				if(SoundManager.instance.soundEnable=="true")
				{
				}
				
				gameObject.GetComponent<Rigidbody>().useGravity = false;
				// Kinematic again so physics no longer moves the landed item.
				gameObject.GetComponent<Rigidbody>().isKinematic = true;
				
				GetComponent<Animation>().CrossFade(fall.animation.name,0.1f);
				GetComponent<Animation>().wrapMode = WrapMode.Default;
				
				d1.y = d0.y+offset;
				transform.position = d1;
			}
			yield return 0;
		}
		
		if(col.GetComponent<BoxCollider>()!= null)
		{
			yield return new WaitForSeconds(5f);
			col.GetComponent<BoxCollider>().enabled = true;
		}
		
		// Parks the item at resetPos after the 5-second collider delay, or at once if col has no
		// BoxCollider.
		transform.position = resetPos;
	}
	
	IEnumerator PlayIdleDisapearAnim () 
	{
		bool en = true;
		float dist = 0f;
		
		gameObject.GetComponent<Rigidbody>().isKinematic = false;
		GetComponent<Animation>().CrossFade(idle.animation.name,0.1f);
		GetComponent<Animation>().wrapMode = WrapMode.Loop;
		
		while(en)
		{
			Vector3 d0 = BgWorld.instance.player.transform.position;
			Vector3 d1 = transform.position;
			dist = (d0-d1).magnitude;
			
			float tim = dist / GameAttribute.gameAttribute.speed;
			
			if(tim<transTime)
			{
				en = false;
			}
			
			yield return 0;
		}
		
		
		gameObject.GetComponent<Rigidbody>().useGravity = true;
		GetComponent<Animation>().CrossFade(fall.animation.name,0.1f);
		GetComponent<Animation>().wrapMode = WrapMode.Default;
		
		// Waits one frame per clip on the Animation component, e.g. 4 clips give 4 frames, then
		// one more second before physics is frozen again.
		int cnt = GetComponent<Animation>().GetClipCount();
		en = true;
		while(en)
		{
			cnt--;
			
			if(cnt<=0)
			{
				en = false;
			}
			
			yield return 0;
		}
		
		yield return new WaitForSeconds(1f);
		gameObject.GetComponent<Rigidbody>().useGravity = false;
		gameObject.GetComponent<Rigidbody>().isKinematic = true;
	}
	
	public void PlayIdleAnimation()
	{
		gameObject.GetComponent<Animation>().CrossFade(idle.animation.name,0.1f);
		gameObject.GetComponent<Animation>().wrapMode = WrapMode.Loop;
	}
	
	public void PlayDeadAnimation()
	{
		GetComponent<Animation>().CrossFade(dead.animation.name,0.1f);
		GetComponent<Animation>().wrapMode = WrapMode.Once;
	}
	
	public void PlayfallAnimation()
	{
		GetComponent<Animation>().CrossFade(fall.animation.name,0.1f);
		GetComponent<Animation>().wrapMode = WrapMode.Once;
	}
	
	/// <summary>
	/// Same clip and wrap mode as PlayDeadAnimation.
	/// </summary>
	public void PlayAnimationEnd()
	{
		GetComponent<Animation>().CrossFade(dead.animation.name,0.1f);
		GetComponent<Animation>().wrapMode = WrapMode.Once;
	}
	
	/// <summary>
	/// The slow and medium modes call Item at once; leftRight first waits until the player is under
	/// 4 seconds of travel away.
	/// </summary>
	IEnumerator MovItem()
	{
		bool en = true;
		float dist = 0f;
		float tim = 0f;
		if(movType == MovType.fwdSlowSpeed)
		{
			gameObject.GetComponent<Item>().MovItemSlow();
			
		}
		else if(movType == MovType.fwdMedSpeed)
		{
			gameObject.GetComponent<Item>().MovItemMed();
		}
		else if(movType == MovType.leftRight)
		{
			while(en)
			{
				Vector3 d0 = BgWorld.instance.player.transform.position;
				Vector3 d1 = transform.position;
				dist = (d0-d1).magnitude;
				
				tim = dist / GameAttribute.gameAttribute.speed;
				
				if(tim<4f)
				{
					en = false;
				}
				
				yield return 0;
			}
			
			gameObject.GetComponent<Item>().MovItemLeftRight();
		}
		
		
		yield return 0;
		
	}
	
	/// <summary>
	/// Only crossfades to idle; the wrap mode stays whatever was set last.
	/// </summary>
	public void reset()
	{
		GetComponent<Animation>().CrossFade(idle.animation.name,0.1f);
	}


}
