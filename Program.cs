// The example: plays src/ for 10 s, pressing Space at each argument's second.
using System;
using UnityEngine;

GameObject.scene.AddRange(
[
    new GameObject("Player", new Rigidbody2D(), new PlayerController()),
    new GameObject("Generator", new GeneratorController { bgPrefabs = new("BG", new BGController()) }) { position = new(20, 0, 0) },
    new GameObject("GimikGenerator", new GimikGeneratorController { enemyPrefabs = [new("Enemy", new BGController())] }) { position = new(10, 0, 0) },
]);
// At 0.02 s per frame, 500 frames cover 10 seconds.
for (int frame = 1; frame <= 500; frame++)
{
    // Each argument is seconds scaled to frames: "1.5" gives 75, so Space reads as pressed only on
    // frame 75; a non-numeric argument makes double.Parse throw.
    Input.space = Array.Exists(args, a => Math.Round(double.Parse(a) * 50) == frame);
    GameObject.Frame();
    // Logs once per 50 frames, one line per simulated second.
    if (frame % 50 != 0) continue;
    var line = $"{frame / 50}s:";
    foreach (var o in GameObject.scene) line += $" {o.name} {o.position.x:0.0},{o.position.y:0.0}";
    Console.WriteLine(line);
}
