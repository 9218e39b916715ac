/*
 * Drives a SkibidiAI and its SkibidiSFX from command-line arguments, printing the enemy's state
 * after each recognised one.
 */
#:project ../src/Skibidi.csproj
// Does the game's part: spawns the enemy as its prefab would, then runs the arguments in order.
using Skibidi.AI;
using UnityEngine;

var enemy = new SkibidiAI { headIK = new(), tauntClip = new() { name = "taunt" } };
enemy.enemyType.stunSFX = new() { name = "stun" };
var sfx = new SkibidiSFX { enemy = enemy, brrClip = new() { name = "brr" }, skibidiClip = new() { name = "skibidi" } };
enemy.Start();
// Each simulated frame lasts 0.1 s, and wait below moves Time.time forward by the same step.
Time.deltaTime = 0.1f;
foreach (var arg in args)
{
    var parts = arg.Split('=');
    // An argument without '=', such as dead, gets value 0; a non-numeric value makes float.Parse
    // throw.
    var value = parts.Length > 1 ? float.Parse(parts[1]) : 0f;
    switch (parts[0])
    {
        case "state": enemy.SwitchToBehaviourState((int)value); break;
        case "speed": enemy.agent.speed = value; break;
        case "timer": enemy.popUpTimer = value; break;
        case "dead": enemy.isEnemyDead = true; break;
        case "wait":
            // wait=2 runs 20 frames, moving the clock 2 s in 0.1 s steps; wait with no value runs
            // none.
            for (int i = 0; i < value * 10; i++)
            {
                Time.time += 0.1f;
                enemy.Update();
            }
            break;
        case "flush": enemy.EvtFlush(); break;
        case "brr": sfx.PlayBrrSFX(); break;
        case "skibidi": sfx.PlaySkibidiSFX(); break;
        // An unknown name skips the status line.
        default: System.Console.WriteLine($"unknown: {arg}"); continue;
    }
    System.Console.WriteLine($"{arg}: state {enemy.currentBehaviourStateIndex}, flushed {enemy.creatureAnimator.bools.GetValueOrDefault("flushed")}, " +
        $"head {enemy.headIK.weight:F2}, speed {enemy.agent.speed}, pop-up {enemy.popUpTimer}, pitch {enemy.farAudio.pitch:F2}, " +
        $"voice {string.Join(" ", enemy.creatureVoice.played)}, far {string.Join(" ", enemy.farAudio.played)}");
}
