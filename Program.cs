// Example host: does the engine's part for one IK pass and prints the goals set.
using UnityEngine;

var n = args.Skip(1).Select(float.Parse).ToArray();
GameObject Target(int i) => new() { transform = { position = new(n[i], n[i + 1], n[i + 2]), rotation = new(n[i + 3], n[i + 4], n[i + 5], n[i + 6]) } };
var player = new PlayerIkController { righhandpos = Target(0), Lefthandpos = Target(7), Currentanim = new(), IsDead = args[0] == "dead" };
player.SendMessage("OnAnimatorIK");
foreach (var goal in player.Currentanim.Goals) Console.WriteLine($"{goal.Key}: {goal.Value}");
