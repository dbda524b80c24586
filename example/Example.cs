// Does the engine's part for src/control.cs; see README.md.
using System.Reflection;
using UnityEngine;

public static class Example
{
    /// <summary>
    /// Replaced on each Main call; tests read it afterwards.
    /// </summary>
    public static control Player;

    public static void Main(string[] args)
    {
        Player = new control();
        Player.components.AddRange([new Rigidbody2D(), new Animator()]);
        var groundCheck = new Transform();
        Set("groundCheckPosition", groundCheck);
        Set("groundCheckradius", 0.1f);
        // Selects only layer 3, the layer of the single ground at height 0, so check points within
        // 0.1 of y 0 count as grounded.
        Set("groundChecklayer", new LayerMask(1 << 3));
        Physics2D.grounds = [(0, 3)];
        Time.timeSinceLevelLoad = 0;
        Call("Start");
        foreach (var arg in args)
        {
            // Each arg reads horizontal,vertical[,check height]; with no third value the check
            // sits at y 0, on the ground.
            var f = arg.Split(',').Select(float.Parse).ToArray();
            Input.axes["Horizontal"] = f[0];
            Input.axes["Vertical"] = f[1];
            groundCheck.position = new(0, f.Length > 2 ? f[2] : 0, 0);
            // Half a second passes per frame.
            Time.timeSinceLevelLoad += 0.5f;
            Call("Update");
            var body = Player.GetComponent<Rigidbody2D>();
            Console.WriteLine($"{body.velocity.x} {body.velocity.y} {Player.transform.localScale.x} {Player.GetComponent<Animator>().floats["characterspeed"]}");
        }
    }

    /// <summary>
    /// The field name must match exactly, because GetField returns null for an unknown name.
    /// </summary>
    static void Set(string name, object value) => typeof(control).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Player, value);

    static void Call(string name) => typeof(control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Player, null);
}
