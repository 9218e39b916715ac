// Plain stand-in for the Unity engine and the game's JesterAI, which don't run here.
using System.Collections.Generic;
using UnityEngine;

namespace UnityEngine
{
    public class MonoBehaviour { }
    public class AudioClip
    {
        public string name;
        public override string ToString() => name;
    }
    public class AudioSource
    {
        public float pitch = 1f;
        public List<AudioClip> played = new();
        public void PlayOneShot(AudioClip clip) => played.Add(clip);
        /// <summary>
        /// Stop does nothing in this stub, whereas Unity's AudioSource.Stop halts playback.
        /// </summary>
        public void Stop(bool stopOneShots) { }
    }
    public class Animator
    {
        public Dictionary<string, bool> bools = new();
        public void SetBool(string name, bool value) => bools[name] = value;
    }
    public static class Debug
    {
        public static void Log(object message) => System.Console.WriteLine(message);
    }
    public static class Time
    {
        /// <summary>
        /// These are writable fields in this stub; in Unity, Time.time and Time.deltaTime are
        /// read-only and set by the engine each frame.
        /// </summary>
        public static float time, deltaTime;
    }
    public static class Mathf
    {
        public static float Lerp(float a, float b, float t) => a + (b - a) * Clamp(t, 0f, 1f);
        public static float Clamp(float value, float min, float max) => value < min ? min : value > max ? max : value;
    }
    public class NavMeshAgent
    {
        public float speed;
    }
}
namespace UnityEngine.Animations.Rigging
{
    public class TwoBoneIKConstraint
    {
        public float weight;
    }
}

public class EnemyType
{
    public AudioClip stunSFX;
}
public class JesterAI : MonoBehaviour
{
    public bool isEnemyDead;
    public int currentBehaviourStateIndex;
    public float popUpTimer;
    public Animator creatureAnimator = new();
    public AudioSource creatureVoice = new(), farAudio = new();
    public EnemyType enemyType = new();
    public NavMeshAgent agent = new();
    public virtual void Start() { }
    public virtual void Update() { }
    public void SwitchToBehaviourState(int stateIndex) => currentBehaviourStateIndex = stateIndex;
}
