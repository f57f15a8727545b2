// The engine's part: a scene, then a hit on the car at each speed given.
using UnityEngine;

new GameObject("GameManager").AddComponent<GameManager>();
var car = new GameObject("Car");
car.AddComponent<AudioSource>();
var damage = car.AddComponent<DamageMagnitude>();
damage.health = 5;
damage.sensofHITS = 5;
damage.crashSoft = new AudioClip { name = "crashSoft" };
damage.crashHard = new AudioClip { name = "crashHard" };
damage.crashEffect = new[] { new GameObject("Sparks") };
foreach (var speed in args)
{
    var collision = new Collision(new(0, 0, float.Parse(speed)), new[] { new ContactPoint(new(1, 2, 3), new(1, 0, 0)) });
    car.BroadcastMessage("OnCollisionEnter", collision, SendMessageOptions.DontRequireReceiver);
    Debug.Log("health " + damage.health);
}

// The scene's game manager.
class GameManager : MonoBehaviour { void TimerFinished(int value) => Debug.Log("TimerFinished " + value); }
