// The host's part: builds a few objects carrying the game's own components, runs frames through
// the engine stand-in and prints what the components computed.
using System;
using UnityEngine;

static class Program
{
    /// <summary>
    /// Every object gets a BoxCollider, and Host reports a touching pair as OnTrigger messages when
    /// either collider is a trigger and as OnCollision messages otherwise.
    /// </summary>
    static GameObject Build(string name, bool trigger)
    {
        var built = new GameObject(name);
        built.AddComponent<BoxCollider>().isTrigger = trigger;
        return built;
    }

    static void Main()
    {
        var detector = Build("Detector", true);
        detector.AddComponent<Colisionado>();
        var oil = Build("Aceite", false);
        // Contact only records the pair; the Enter and Stay messages are sent during the next
        // Frame call, after Start.
        Host.Contact(detector.GetComponent<BoxCollider>(), oil.GetComponent<BoxCollider>());
        Host.Frame(0.5f);
        Console.WriteLine($"Pick-up: Coger = {Colisionado.Coger}, colisiOK = {Colisionado.colisiOK.name}");

        // The language is set before the label's components are attached, so its Awake, Start and
        // Update all run with this language.
        INICIO.Idioma = 1;
        var label = new GameObject("Sure");
        label.AddComponent<TextMesh>();
        label.AddComponent<Idiomas>();
        Host.Frame(0.5f);
        Console.WriteLine($"Label \"Sure\" in Spanish: {label.GetComponent<TextMesh>().text}");

        var dog = Build("Perro", true);
        dog.AddComponent<Come>();
        var food = Build("intestines", false);
        Host.Contact(dog.GetComponent<BoxCollider>(), food.GetComponent<BoxCollider>());
        Host.Frame(0.5f);
        Host.Part(dog.GetComponent<BoxCollider>(), food.GetComponent<BoxCollider>());
        var eaten = Time.time;
        Console.WriteLine($"Dog meets intestines: Perro = {INICIO.Perro}");
        // Parting takes effect on the first of these frames; with half-second frames, the loop
        // prints six lines, at 0.5 through 3.0 seconds after eaten.
        while (Time.time - eaten < 3)
        {
            Host.Frame(0.5f);
            Console.WriteLine($"{Time.time - eaten:0.0} s later: Perro = {INICIO.Perro}");
        }
    }
}
