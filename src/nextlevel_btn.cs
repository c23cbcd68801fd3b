/*
 * Moves the game on to its next level when a request flag on CSharp1 is raised. Update polls the
 * static CSharp1.next_function each frame and hands off to NextLevelFunc. NextLevelFunc clears the
 * request and two other CSharp1 flags, then walks the level_select flags from level1 to level45. A
 * set flag advances only when EndStateControl.EndGameState is true, the engineRpm body is nearly
 * stopped and collision_detect.gameOverKontrol is false. It then closes both gates, moves the flag
 * on one level and reloads the "level_1" scene, or "main_menu" after level 45.
 */
using UnityEngine;

[System.Serializable]
public class nextlevel_btn : MonoBehaviour
{
	multiTouch multi;
	collision_detect col_det;
	timer timer;
	carScript carScript;
	EndStateControl endstate;
	level_select level_select;
	level_secimi level_secimi;
	/// <summary>
	/// Rigidbody whose speed gates advancing: NextLevelFunc goes on only when its velocity
	/// magnitude is under 0.1, so a speed of 0.05 passes and 0.1 does not.
	/// </summary>
	public Rigidbody engineRpm;
    public GameObject car;
    public CSharp1 csScript;
    
    public nextlevel_btn ()
    {
    }
	
	public virtual void Start ()
	{
	}
	
	/// <summary>
	/// Looks up a CSharp1 component on this same GameObject by its type name; the cast leaves
	/// csScript null when no such component is attached.
	/// </summary>
	public virtual void Awake ()
	{
		csScript = ((CSharp1) (GetComponent("CSharp1")));
	}
	
	/// <summary>
	/// Polls the static request flag every frame rather than reacting to an event, so a request
	/// raised anywhere is handled on this object's next Update.
	/// </summary>
	public virtual void Update ()
	{
		if (CSharp1.next_function)
		{
			NextLevelFunc();
		}
	}
	
	/// <summary>
	/// Handles one advance request. Every block tests the same three conditions for a different
	/// level flag, and a block that fires resets two of them, so at most one level advances per
	/// call.
	/// </summary>
	public virtual void NextLevelFunc ()
	{
		// The request is consumed before any condition is checked. A request made while the
		// engineRpm body still moves, or while a gate is closed, is dropped rather than retried on
		// the next frame.
		CSharp1.next_function = false;
		// These two flags are cleared unconditionally, even when no block below fires.
		CSharp1.isShowingBox = false;
		CSharp1.pause_stop = false;
		// The level flag picks the block, and EndGameState must also be true. If no level flag is
		// set, or EndGameState is false, the method only clears the three flags above.
		if (level_select.level1 && EndStateControl.EndGameState)
		{
			// Written as a negated >= so any speed below 0.1 passes, including exactly 0; a NaN
			// magnitude also passes because every comparison with NaN is false.
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				// Resetting both gates is what stops a chain. Without it, the level2 flag set two
				// lines down would satisfy the next block in this same call, and so on through
				// level45 to the menu. While gameOverKontrol stays true, every block in this
				// method stays closed.
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level1 = false;
				level_select.level2 = true;
				// Every level from 1 to 44 loads this same scene name, so the level_select flag
				// set just above is the only record here of which level comes next. The call
				// returns and the rest of this method still runs.
				Application.LoadLevel("level_1");
			}
		}
		// If two level flags were set at once, only the lower one advances. With level2 and level5
		// both true, the level 2 block fires and clears EndGameState, so the level 5 block is
		// skipped and level5 stays set.
		if (level_select.level2 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level2 = false;
				level_select.level3 = true;
				Application.LoadLevel("level_1");
			}
		}
		// Example: on level 3 with EndGameState true, gameOverKontrol false and a speed of 0.02,
		// this sets level4 and reloads. At a speed of 0.3 nothing changes, and the request is
		// already gone.
		if (level_select.level3 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level3 = false;
				level_select.level4 = true;
				Application.LoadLevel("level_1");
			}
		}
		if (level_select.level4 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level4 = false;
				level_select.level5 = true;
				Application.LoadLevel("level_1");
			}
		}
		if (level_select.level5 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level5 = false;
				level_select.level6 = true;
				Application.LoadLevel("level_1");
			}
		}
		// Leaving level 6 is the first of four transitions that also raise CSharp1.vungle_play;
		// the others leave levels 15, 36 and 45.
		if (level_select.level6 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level6 = false;
				level_select.level7 = true;
				Application.LoadLevel("level_1");
				// This write still happens after the load call because that call returns normally.
				// It is the only difference from the neighbouring blocks.
				CSharp1.vungle_play = true;
			}
		}
		if (level_select.level7 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level7 = false;
				level_select.level8 = true;
				Application.LoadLevel("level_1");
			}
		}
		if (level_select.level8 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level8 = false;
				level_select.level9 = true;
				Application.LoadLevel("level_1");
			}
		}
		if (level_select.level9 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level9 = false;
				level_select.level10 = true;
				Application.LoadLevel("level_1");
			}
		}
		// A block's two flag writes must name consecutive levels. Writing level12 here instead of
		// level11 would skip level 11, since nothing else in this method records the next level.
		if (level_select.level10 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level10 = false;
				level_select.level11 = true;
				Application.LoadLevel("level_1");
			}
		}
		if (level_select.level11 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level11 = false;
				level_select.level12 = true;
				Application.LoadLevel("level_1");
			}
		}
		if (level_select.level12 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level12 = false;
				level_select.level13 = true;
				Application.LoadLevel("level_1");
			}
		}
		if (level_select.level13 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level13 = false;
				level_select.level14 = true;
				Application.LoadLevel("level_1");
			}
		}
		if (level_select.level14 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level14 = false;
				level_select.level15 = true;
				Application.LoadLevel("level_1");
			}
		}
		if (level_select.level15 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level15 = false;
				level_select.level16 = true;
				Application.LoadLevel("level_1");
				// As after level 6, this extra flag is written after the load request.
				CSharp1.vungle_play = true;
			}
		}
		// Blocks sit in ascending level order. Because a fired block closes the gates, this order
		// decides which flag wins when several are set, not how many levels advance.
		if (level_select.level16 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level16 = false;
				level_select.level17 = true;
				Application.LoadLevel("level_1");
			}
		}
		if (level_select.level17 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level17 = false;
				level_select.level18 = true;
				Application.LoadLevel("level_1");
			}
		}
		if (level_select.level18 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level18 = false;
				level_select.level19 = true;
				Application.LoadLevel("level_1");
			}
		}
		if (level_select.level19 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level19 = false;
				level_select.level20 = true;
				Application.LoadLevel("level_1");
			}
		}
		if (level_select.level20 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level20 = false;
				level_select.level21 = true;
				Application.LoadLevel("level_1");
			}
		}
		if (level_select.level21 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level21 = false;
				level_select.level22 = true;
				Application.LoadLevel("level_1");
			}
		}
		if (level_select.level22 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level22 = false;
				level_select.level23 = true;
				Application.LoadLevel("level_1");
			}
		}
		if (level_select.level23 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level23 = false;
				level_select.level24 = true;
				Application.LoadLevel("level_1");
			}
		}
		if (level_select.level24 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level24 = false;
				level_select.level25 = true;
				Application.LoadLevel("level_1");
			}
		}
		if (level_select.level25 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level25 = false;
				level_select.level26 = true;
				Application.LoadLevel("level_1");
			}
		}
		// No block checks that exactly one level flag is true; each reads only its own flag and
		// writes its own and the next one.
		if (level_select.level26 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level26 = false;
				level_select.level27 = true;
				Application.LoadLevel("level_1");
			}
		}
		if (level_select.level27 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level27 = false;
				level_select.level28 = true;
				Application.LoadLevel("level_1");
			}
		}
		if (level_select.level28 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level28 = false;
				level_select.level29 = true;
				Application.LoadLevel("level_1");
			}
		}
		if (level_select.level29 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level29 = false;
				level_select.level30 = true;
				Application.LoadLevel("level_1");
			}
		}
		// Level 30 to 31 is the only transition here that sets CSharp1.stage_3, on top of the
		// usual flag writes.
		if (level_select.level30 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level30 = false;
				level_select.level31 = true;
				Application.LoadLevel("level_1");
				CSharp1.stage_3 = true;
			}
		}
		if (level_select.level31 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level31 = false;
				level_select.level32 = true;
				Application.LoadLevel("level_1");
			}
		}
		// No later block writes stage_3, so this method never clears it once it is set.
		if (level_select.level32 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level32 = false;
				level_select.level33 = true;
				Application.LoadLevel("level_1");
			}
		}
		if (level_select.level33 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level33 = false;
				level_select.level34 = true;
				Application.LoadLevel("level_1");
			}
		}
		if (level_select.level34 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level34 = false;
				level_select.level35 = true;
				Application.LoadLevel("level_1");
			}
		}
		if (level_select.level35 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level35 = false;
				level_select.level36 = true;
				Application.LoadLevel("level_1");
			}
		}
		if (level_select.level36 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level36 = false;
				level_select.level37 = true;
				Application.LoadLevel("level_1");
				// Third vungle_play write, on leaving level 36.
				CSharp1.vungle_play = true;
			}
		}
		// Levels 37 through 44 follow the plain pattern, with no extra CSharp1 flag.
		if (level_select.level37 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level37 = false;
				level_select.level38 = true;
				Application.LoadLevel("level_1");
			}
		}
		if (level_select.level38 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level38 = false;
				level_select.level39 = true;
				Application.LoadLevel("level_1");
			}
		}
		if (level_select.level39 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level39 = false;
				level_select.level40 = true;
				Application.LoadLevel("level_1");
			}
		}
		if (level_select.level40 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level40 = false;
				level_select.level41 = true;
				Application.LoadLevel("level_1");
			}
		}
		if (level_select.level41 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level41 = false;
				level_select.level42 = true;
				Application.LoadLevel("level_1");
			}
		}
		if (level_select.level42 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level42 = false;
				level_select.level43 = true;
				Application.LoadLevel("level_1");
			}
		}
		if (level_select.level43 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level43 = false;
				level_select.level44 = true;
				Application.LoadLevel("level_1");
			}
		}
		if (level_select.level44 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level44 = false;
				level_select.level45 = true;
				Application.LoadLevel("level_1");
			}
		}
		// The final block clears level45 without setting another flag, so unlike every earlier
		// block it marks no level as next, and it loads the menu scene instead of "level_1".
		if (level_select.level45 && EndStateControl.EndGameState)
		{
			if (!(engineRpm.velocity.magnitude >= 0.1f) && collision_detect.gameOverKontrol == false)
			{
				EndStateControl.EndGameState = false;
				collision_detect.gameOverKontrol = true;
				level_select.level45 = false;
				Application.LoadLevel("main_menu");
				// Fourth and last vungle_play write, paired with the return to the menu.
				CSharp1.vungle_play = true;
			}
		}
	}
}
