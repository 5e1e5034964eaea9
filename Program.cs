// The engine's part: builds the scene, then plays a frame per input line of keys (a, d, w).
using System;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        var player = new Transform();
        var movement = player.Add(new PlayerMovement { moveSpeed = 10, moveSize = 2, forwardSpeed = 5, jumpRange = 0.1f, jumpForce = 5, whatIsJumpable = new LayerMask { value = 1 } });
        var body = player.Add(new Rigidbody());
        var follow = new Transform().Add(new CameraFollow { target = player, offset = new Vector3(0, 3, -6) });
        // Each frame uses a fixed step, so gravity lowers vertical velocity by 9.81 * 0.02 =
        // 0.1962 per frame.
        Time.deltaTime = 0.02f;
        movement.SendMessage("Start");
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // Upper-casing lets "a" match the KeyCode name A that Input.GetKeyDown searches for.
            Input.keys = line.ToUpper();
            // Physics runs before Update, so movement sees this frame's position.
            body.Step();
            movement.SendMessage("Update");
            // LateUpdate follows Update so the camera uses the player's final position.
            follow.SendMessage("LateUpdate");
            Console.WriteLine($"{movement.state} {player.position} {follow.transform.position}");
        }
    }
}
