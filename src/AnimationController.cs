/*
 * Drives a character's legacy Animation component through a small state machine in which the
 * current state is a delegate that Update calls every frame. Callers choose a state with
 * SwitchState and an integer code. Each state method cross-fades its clip when that clip is not
 * already playing. The one-shot states (jump, turns, slide, win) switch back to RunAnimation once
 * their clip passes a normalized-time threshold. currentState lets callers ask whether run, jump,
 * dead or slide is active, and other scripts reach the component through the static instance set
 * in Start.
 */
using UnityEngine;

public class AnimationController : MonoBehaviour {	
	/// <summary>
	/// Each set's clip name is the key used to index the Animation component, so every clip must
	/// also be added to that component.
	/// </summary>
	public AnimationSet run;		
	public AnimationSet left;		
	public AnimationSet right;		
	public AnimationSet left_turn;		
	public AnimationSet right_turn;		
	public AnimationSet jump1;		
	public AnimationSet jump2;		
	public AnimationSet jump3;		
	public AnimationSet down1;		
	public AnimationSet down2;		
	public AnimationSet down3;		
	public AnimationSet dead1;		
	public AnimationSet dead2;		
	public AnimationSet win;		
	public AnimationSet idle;		

	/// <summary>
	/// Codes understood by SwitchState and currentState; they are private, so outside callers pass
	/// the raw integers, for example 5 for jump.
	/// </summary>
	const int Run = 0;
	const int Left = 1;
	const int Right = 2;
	const int Left_turn = 3;
	const int Right_turn = 4;
	const int Jump = 5;
	const int Slide = 6;
	const int Dead = 7;
	const int Win = 8;
	const int Idle = 9;
	
	//Function to manage states
	public static AnimationController instance;
	/// <summary>
	/// Fetched in Start; every state method dereferences it, so no state may run before Start.
	/// </summary>
	Animation anim;
	public delegate void AnimationHandle();
	/// <summary>
	/// Invoked once per frame by Update, so whichever method is assigned here runs every frame
	/// until it or SwitchState replaces it.
	/// </summary>
	public AnimationHandle state;
	/// <summary>
	/// Set when a death clip starts and cleared in Start, so DeadAnimation cross-fades a death clip
	/// at most once between resets.
	/// </summary>
	public bool deadCalled=false;
	bool jumpCalled=false;
	public bool dead1Called=false;
	public bool dead2Called=false;
	
	/// <summary>
	/// Serializable so each set can be filled in from the inspector.
	/// </summary>
	[System.Serializable]
	public class AnimationSet {
		public AnimationClip animation;				
	}
	
	// Use this for initialization
	void Start () {
		// Until Start runs, instance stays null for other scripts.
		instance=this;
		anim = GetComponent<Animation>();
		state=RunAnimation;
		anim[run.animation.name].speed =1.00f;
		deadCalled = false;
		jumpCalled = false;	
		dead1Called=false;
		dead2Called=false;	
	}
	
	// Update is called once per frame
	void Update () {
		if(state!=null)
		{
			state();
		}
	}
	/// <summary>
	/// Picks one of the three jump clips at random when none is playing, then returns to run once
	/// any of them is past 85 percent of its length.
	/// </summary>
	public void JumpAnimation()
	{
		if(!anim.IsPlaying(jump1.animation.name) && !anim.IsPlaying(jump2.animation.name) && !anim.IsPlaying(jump3.animation.name))
		{
			jumpCalled=true;
			// Integer Random.Range excludes its upper bound, so 0..2 plus 1 gives 1, 2 or 3.
			int rand = Random.Range(0, 3)+1;
			if(rand==1)
			{
				anim.CrossFade(jump1.animation.name);
				anim[jump1.animation.name].speed =1.00f;
				if(Controller.instace.soundEnable=="true") { }
			}
			else if(rand==2)
			{  
				anim.CrossFade(jump2.animation.name);	
				anim[jump2.animation.name].speed =1.00f;
				if(Controller.instace.soundEnable=="true") { }
			}
			else if(rand==3)
			{  
				anim.CrossFade(jump3.animation.name);	
				anim[jump3.animation.name].speed =1.00f;
				if(Controller.instace.soundEnable=="true") { }
			}			
		}
		// All three jump states are tested, so whichever clip was chosen ends the jump at
		// normalized time 0.85.
		if(anim[jump1.animation.name].normalizedTime>0.85f || anim[jump2.animation.name].normalizedTime>0.85f || anim[jump3.animation.name].normalizedTime>0.85f)
		{
			jumpCalled=false;	
			state=RunAnimation;
		}		
	}
	
	public void DeadAnimation()
	{
		
		// Death clips only start while the game reports it is playing.
		if(!anim.IsPlaying(dead1.animation.name) && !anim.IsPlaying(dead2.animation.name) && GameAttribute.gameAttribute.isPlaying)
		{
			int rand = Random.Range(0, 2)+1;
			rand=1;
			if(rand==1 && !deadCalled)
			{
				dead1Called = true;
				dead2Called = false;
				deadCalled = true;
				anim.CrossFade(dead1.animation.name);	
				if(Controller.instace.soundEnable=="true") { }
			}
			else	if(rand==2 && !deadCalled)
			{	
				dead1Called = false;
				dead2Called = true;
				deadCalled = true;
				anim.CrossFade(dead2.animation.name);
				if(Controller.instace.soundEnable=="true") { }
			}
		}
		if(anim[dead1.animation.name].normalizedTime>0.95f || anim[dead2.animation.name].normalizedTime>0.95f)
		{
		}
	}	
	/// <summary>
	/// Looping state: it never changes state itself, and it restarts the run clip at speed 1.5
	/// whenever that clip stops playing.
	/// </summary>
	public void RunAnimation()
	{
		if(!anim.IsPlaying(run.animation.name))
		{
			anim.CrossFade(run.animation.name);	
			anim[run.animation.name].speed =1.50f;
		}
	}
	/// <summary>
	/// Stays in the left clip until SwitchState picks another state.
	/// </summary>
	public void LeftAnimation()
	{
		if(!anim.IsPlaying(left.animation.name))
		{
			anim.CrossFade(left.animation.name);	
			anim[left.animation.name].speed =1.50f;
		}
	}
	public void RightAnimation()
	{
		if(!anim.IsPlaying(right.animation.name))
		{
			anim.CrossFade(right.animation.name);	
			anim[right.animation.name].speed =1.50f;
		}
	}
	/// <summary>
	/// Plays the turn clip and switches back to run once the clip passes 85 percent.
	/// </summary>
	public void RightTurnAnimation()
	{
		if(!anim.IsPlaying(right_turn.animation.name))
		{
			anim.CrossFade(right_turn.animation.name);	
			anim[right_turn.animation.name].speed =1.50f;
		    int rand = Random.Range(0, 3)+1;
			if(rand==1)
			{
				if(Controller.instace.soundEnable=="true") { }
			}
			else if(rand==2)
			{
				if(Controller.instace.soundEnable=="true") { }
			}else if(rand==3)
			{
				if(Controller.instace.soundEnable=="true") { }
			}

		}
		if(anim[right_turn.animation.name].normalizedTime>0.85f)
		{
			state=RunAnimation;
		}
	}
	public void LeftTurnAnimation()
	{
		if(!anim.IsPlaying(left_turn.animation.name))
		{
			anim.CrossFade(left_turn.animation.name);	
			anim[left_turn.animation.name].speed =1.50f;
		    int rand = Random.Range(0, 3)+1;
			if(rand==1)
			{
				if(Controller.instace.soundEnable=="true") { }
			}
			else if(rand==2)
			{
				if(Controller.instace.soundEnable=="true") { }
			}else if(rand==3)
			{
				if(Controller.instace.soundEnable=="true") { }
			}
		}
		if(anim[left_turn.animation.name].normalizedTime>0.85f)
		{
			state=RunAnimation;
		}
	}
	/// <summary>
	/// Uses only down1, and switches back to run once that clip passes 85 percent.
	/// </summary>
	public void SlideAnimation()
	{
		if(!anim.IsPlaying(down1.animation.name))
		{
			anim.CrossFade(down1.animation.name);
			anim[down1.animation.name].speed =1.00f;	
			if(Controller.instace.soundEnable=="true") { }
		}
		if(anim[down1.animation.name].normalizedTime>0.85f)
		{
			print("slide coming..");
			state=RunAnimation;
		}
	}
	/// <summary>
	/// Switches back to run once the win clip passes 95 percent.
	/// </summary>
	public void WinAnimation()
	{
		if(!anim.IsPlaying(win.animation.name))
		{
			anim.CrossFade(win.animation.name);	
			anim[win.animation.name].speed =1.00f;
		}
		if(anim[win.animation.name].normalizedTime>0.95f)
		{
			state=RunAnimation;
		}
	}
    public void reset()
	{
		state=RunAnimation;
	}
	
	/// <summary>
	/// The codes are distinct, so at most one branch matches; an unknown code leaves state
	/// unchanged.
	/// </summary>
	public void SwitchState(int stat)
	{
		if(stat==Run)state=RunAnimation;
		if(stat==Jump)state=JumpAnimation;
		if(stat==Dead)state=DeadAnimation;
		if(stat==Left)state=LeftAnimation;
		if(stat==Right)state=RightAnimation;
		if(stat==Right_turn)state=RightTurnAnimation;
		if(stat==Left_turn)state=LeftTurnAnimation;
		if(stat==Slide)
		{
			state=SlideAnimation;
		}
		if(stat==Win)state=WinAnimation;
		if(stat==Idle)state=IdleAnimation;
	}
	/// <summary>
	/// Assigning this state stops per-frame logic, so whatever clip is active keeps playing.
	/// </summary>
	public void IdleAnimation()
	{		
	}
	
	/// <summary>
	/// Delegate equality compares target and method. Only codes 0, 5, 7 and 6 can return true; for
	/// example, code 1 returns false even while LeftAnimation is active.
	/// </summary>
	public bool currentState(int stat)
	{
		if(stat==Run)
		{
			if(state==RunAnimation)
			{
				return true;
			}
		}
		else if(stat==Jump)
		{
			if(state==JumpAnimation)
			{
				return true;
			}
		}
		else if(stat==Dead)
		{
			if(state==DeadAnimation)
			{
				return true;
			}
		}else if(stat==Slide)
		{
			if(state==SlideAnimation)
			{
				return true;
			}
		}
		return false;
	}
}
