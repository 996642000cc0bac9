/*
 * Xunit tests that attach the creature scripts to bare objects, bring pairs into contact, run
 * half-second Host frames and then check the shared INICIO fields and which objects and components
 * remain.
 */
using System;
using UnityEngine;
using Xunit;

public class CreatureTests : Scene
{
    [Fact]
    public void DogEatsIntestinesAndIsFullTwoSecondsLater()
    {
        var dog = Make("Dog");
        dog.AddComponent<Come>();
        var food = Make("intestines", false);
        Meet(dog, food);
        Host.Frame(0.5f);
        Part(dog, food);
        Assert.Equal(2, INICIO.Perro);
        // Perro is expected to stay 2 through Frames(3) and to become 3 only on the one
        // half-second frame that follows.
        Frames(3);
        Assert.Equal(2, INICIO.Perro);
        Host.Frame(0.5f);
        Assert.Equal(3, INICIO.Perro);
    }

    [Fact]
    public void DogContactsSetTheirFlagsUnlessThePlayerSneaksInTheDark()
    {
        var sensor = Make("Sensor");
        sensor.AddComponent<ContactoPerro>();
        Meet(sensor, Make("Perro", false));
        var path = Make("Path");
        path.AddComponent<PasaPerro>();
        var player = Make("Player", false);
        player.tag = "Player";
        Meet(path, player);
        Host.Frame(0.5f);
        Assert.Equal(1, INICIO.INTER[69]);
        Assert.Equal(2, INICIO.INTER[70]);
        Assert.Equal(1, INICIO.INTER[79]);
        // Once flag 79 is cleared, it stays 0 while BAJA is set; setting LinON as well brings it
        // back to 1, together with flag 11.
        INICIO.INTER[79] = 0;
        INICIO.BAJA = true;
        Host.Frame(0.5f);
        Assert.Equal(0, INICIO.INTER[79]);
        INICIO.LinON = true;
        Host.Frame(0.5f);
        Assert.Equal(1, INICIO.INTER[79]);
        Assert.Equal(1, INICIO.INTER[11]);
        Part(path, player);
        var door = Make("Door");
        door.AddComponent<PerroOn>();
        var handle = Make("Picaporte2", false);
        // With INTER[2] at 1, the door contact leaves flag 10 at 0; after the pair parts and an
        // extra frame passes, the same contact with INTER[2] at 0 sets flag 10 and removes the
        // PerroOn component.
        INICIO.INTER[2] = 1;
        Meet(door, handle);
        Host.Frame(0.5f);
        Assert.Equal(0, INICIO.INTER[10]);
        Part(door, handle);
        Host.Frame(0.5f);
        INICIO.INTER[2] = 0;
        Meet(door, handle);
        Host.Frame(0.5f);
        Assert.Equal(1, INICIO.INTER[10]);
        Assert.Null(door.GetComponent<PerroOn>());
    }

    [Fact]
    public void ZombieReachingTheWatcherEndsIt()
    {
        var watcher = Make("Watcher");
        watcher.AddComponent<Finzombie>();
        Meet(watcher, Make("Zombie", false));
        Host.Frame(0.5f);
        Assert.Equal(3, INICIO.Vision);
        // After that one frame, Find returns null, so the Watcher is no longer an active object in
        // the scene.
        Assert.Null(GameObject.Find("Watcher"));
    }

    [Fact]
    public void WatchersTurnOnYawTowardVisionAndTheChildRunsWhileFlagged()
    {
        new GameObject("VISION").transform.position = new Vector3(10, 5, 10);
        var watcher = new GameObject("Watcher");
        watcher.AddComponent<LookCam>();
        var child = new GameObject("Child");
        child.AddComponent<CorreNiño>().Velos = 2;
        Host.Frame(0.5f);
        var turn = watcher.transform.localRotation;
        Assert.Equal(0, turn.x);
        Assert.Equal(0, turn.z);
        // VISION lies at (10, 5, 10) and the watcher at the origin, so x equals z and the yaw is
        // atan2(10, 10) = π/4; x and z of 0 mean the 5 units of height add no pitch.
        Assert.Equal(Math.PI / 4, 2 * Math.Atan2(turn.y, turn.w), 4);
        // While INTER[26] is 0, the child stays at the origin.
        Assert.Equal(new Vector3(0, 0, 0), child.transform.position);
        INICIO.INTER[26] = 1;
        Host.Frame(0.5f);
        var run = child.transform.position;
        // The expected step has length 1, which is Velos 2 times the 0.5 s frame, along the same
        // 45° diagonal in x and z.
        Assert.Equal(Math.Sqrt(0.5), run.x, 4);
        Assert.Equal(0, run.y, 4);
        Assert.Equal(Math.Sqrt(0.5), run.z, 4);
    }
}
