/*
 * Checks SkibidiAI and SkibidiSFX frame by frame, setting Time.time by hand before each Update and
 * reading what the stubs record.
 */
using UnityEngine;
using Xunit;

namespace Skibidi.AI;

public class SkibidiTests
{
    private static void Frame(SkibidiAI enemy, float time)
    {
        Time.time = time;
        enemy.Update();
    }

    [Fact]
    public void EnteringStateOneTauntsOnceAndCapsSpeedAndTimer()
    {
        var enemy = new SkibidiAI { headIK = new(), tauntClip = new() };
        enemy.SwitchToBehaviourState(1);
        enemy.agent.speed = 9f;
        enemy.popUpTimer = 12f;
        // Both frames run in state 1, yet the taunt plays once; speed 9 and timer 12 are cut to
        // 7.5 and 10.
        Frame(enemy, 1f);
        Frame(enemy, 1.1f);
        Assert.Equal(new[] { enemy.tauntClip }, enemy.farAudio.played);
        Assert.Equal(7.5f, enemy.agent.speed);
        Assert.Equal(10f, enemy.popUpTimer);
    }

    [Fact]
    public void FlushHoldsTheBaseForFifteenSeconds()
    {
        var enemy = new SkibidiAI { headIK = new() };
        enemy.SwitchToBehaviourState(1);
        Frame(enemy, 100f);
        enemy.EvtFlush();
        Frame(enemy, 101f);
        Assert.True(enemy.creatureAnimator.bools["flushed"]);
        enemy.agent.speed = 9f;
        // At 110, 10 s after the flush, a speed set by hand stays; at 117, past 15 s, it is back
        // to 7.5.
        Frame(enemy, 110f);
        Assert.Equal(9f, enemy.agent.speed);
        Frame(enemy, 117f);
        Assert.Equal(7.5f, enemy.agent.speed);
    }

    [Fact]
    public void BrrRaisesPitchUpToTwoAndSkibidiResetsIt()
    {
        var sfx = new SkibidiSFX { enemy = new SkibidiAI() };
        sfx.PlayBrrSFX();
        sfx.PlayBrrSFX();
        // Pitches are compared to three decimal places; two calls give 1.02, and 60 more reach the
        // cap of 2.
        Assert.Equal(1.02f, sfx.enemy.farAudio.pitch, 3);
        for (int i = 0; i < 60; i++) sfx.PlayBrrSFX();
        Assert.Equal(2f, sfx.enemy.farAudio.pitch, 3);
        sfx.PlaySkibidiSFX();
        Assert.Equal(1f, sfx.enemy.farAudio.pitch);
    }
}
