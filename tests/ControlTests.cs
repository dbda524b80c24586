/*
 * Each Run call feeds one frame per string to Example.Main and then checks the velocity, facing
 * and characterspeed it left behind. Main builds a new player every time, so frames within one
 * call share state and separate calls do not.
 */
using Xunit;
using UnityEngine;

public class ControlTests
{
    static control Run(params string[] frames)
    {
        Example.Main(frames);
        return Example.Player;
    }

    [Fact]
    public void WalkSetsVelocityAndCharacterspeed()
    {
        var player = Run("-0.5,0");
        Assert.Equal(new Vector2(-2, 0), player.GetComponent<Rigidbody2D>().velocity);
        Assert.Equal(2, player.GetComponent<Animator>().floats["characterspeed"]);
    }

    [Fact]
    public void FaceTurnsWithMovementAndKeepsItStanding()
    {
        Assert.Equal(-1, Run("-1,0").transform.localScale.x);
        Assert.Equal(-1, Run("-1,0", "0,0").transform.localScale.x);
        Assert.Equal(1, Run("-1,0", "0,0", "1,0").transform.localScale.x);
    }

    [Fact]
    public void JumpOnlyOnGroundAndOncePerJumpfrequency()
    {
        // The third value 2 lifts the ground check away from the ground at height 0, so this
        // vertical input gives no jump.
        Assert.Equal(0, Run("0,1,2").GetComponent<Rigidbody2D>().velocity.y);
        Assert.Equal(10, Run("0,1", "0,1", "0,1").GetComponent<Rigidbody2D>().velocity.y);
    }
}
