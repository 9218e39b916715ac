/*
 * Plays clips through the enemy's audio sources; repeated brr calls raise pitch up to 2, and the
 * skibidi call resets it.
 */
using UnityEngine;

namespace Skibidi.AI;
public class SkibidiSFX : MonoBehaviour
{

    public SkibidiAI enemy;

    public AudioClip brrClip;
    public AudioClip skibidiClip;

    public float skibidiRamp = 0;

    public virtual void PlayBrrSFX()
    {
        // The clamp comes before use, so ramp may sit at 1.02 between calls.
        if (skibidiRamp > 1f) skibidiRamp = 1f;
        enemy.farAudio.pitch = 1f + skibidiRamp; 
        enemy.farAudio.PlayOneShot(brrClip);
        skibidiRamp += .02f;
    }

    public virtual void PlaySkibidiSFX()
    {
        enemy.farAudio.pitch = 1f;
        skibidiRamp = 0f;
        enemy.creatureVoice.PlayOneShot(skibidiClip);
    }
}
