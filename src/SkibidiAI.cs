/*
 * Extends JesterAI with per-state entry effects and a head IK blend. Update runs entry actions
 * only on the frame the state index changes, then skips base.Update for 15 seconds after entering
 * state 0. After that it clamps agent speed and popUpTimer, overriding what the base set that
 * frame. EvtFlush forces state 0.
 */
using UnityEngine;
using UnityEngine.Animations.Rigging;

namespace Skibidi.AI;

public class SkibidiAI : JesterAI
{

    public TwoBoneIKConstraint headIK;

    public AudioClip tauntClip;

    private float flushTime;

    public override void Start()
    {
        base.Start();

        Debug.Log("Spawning le skibidi. beware.");

        

    }

    /// <summary>
    /// Starting at 0 means a first frame in state 0 runs no entry actions and leaves flushTime at
    /// 0.
    /// </summary>
    private int prevState = 0;

    public virtual void EvtFlush()
    {
        Debug.Log("Flushing!");
        SwitchToBehaviourState(0);
    }

    public override void Update()
    {
        if (isEnemyDead) return;

        switch (currentBehaviourStateIndex)
        {
            case 0:
                if(prevState != 0)
                {
                    creatureAnimator.SetBool("flushed", true);
                    creatureVoice.Stop(true);
                    creatureVoice.PlayOneShot(enemyType.stunSFX);
                    flushTime = Time.time;
                }
                
                // Using deltaTime*5 as the Lerp factor closes about 8% of the remaining gap per
                // frame at 60 fps.
                headIK.weight = Mathf.Lerp(headIK.weight, 0, Time.deltaTime * 5f);
                break;
            case 1:
                if(prevState != 1) 
                {
                    creatureAnimator.SetBool("flushed", false);
                    farAudio.PlayOneShot(tauntClip); 
                }
                
                headIK.weight = Mathf.Lerp(headIK.weight, 1, Time.deltaTime * 5f);
                break;
            case 2:
                if (prevState != 2)
                {
                    creatureAnimator.SetBool("flushed", false);
                }


                headIK.weight = Mathf.Lerp(headIK.weight, 1, Time.deltaTime * 5f);
                break;
        }

        prevState = currentBehaviourStateIndex;

        // For example, entering state 0 at 100 s freezes base behaviour until 115 s.
        if (currentBehaviourStateIndex == 0 && Time.time - flushTime < 15f) return;

        base.Update();

        agent.speed = Mathf.Clamp(agent.speed, 0, 7.5f);

        if (popUpTimer > 10f) popUpTimer = 10f;
    }

}
