/*
 * Checks the story scripts that read and write the INICIO.INTER flag array, and the zones that set
 * those flags when the player enters. Components take an ID field naming their slot. Tests set
 * slots before a frame and read them after, relying on the Scene base to zero the array first. The
 * player here is a solid collider tagged Player.
 */
using UnityEngine;
using Xunit;

public class StoryTests : Scene
{
    /// <summary>
    /// Every loader uses slot 5 and the same A and B rooms, so only its object name differs.
    /// </summary>
    static CargaEscenario Loader(string name, GameObject a, GameObject b)
    {
        var loader = Make(name).AddComponent<CargaEscenario>();
        loader.ID = 5;
        loader.A = a;
        loader.B = b;
        return loader;
    }

    static GameObject Player()
    {
        var player = Make("Player", false);
        player.tag = "Player";
        return player;
    }

    [Fact]
    public void SceneFlagShowsAOrBOrNeither()
    {
        var a = new GameObject("RoomA");
        var b = new GameObject("RoomB");
        Loader("Loader", a, b);
        // Slot 5 selects the room: 0 shows A, 1 shows B, and 2 hides both.
        Host.Frame(0.5f);
        Assert.True(a.activeSelf);
        Assert.False(b.activeSelf);
        INICIO.INTER[5] = 1;
        Host.Frame(0.5f);
        Assert.False(a.activeSelf);
        Assert.True(b.activeSelf);
        INICIO.INTER[5] = 2;
        Host.Frame(0.5f);
        Assert.False(a.activeSelf || b.activeSelf);
    }

    [Fact]
    public void PlayerEnteringZonesSetsTheSceneFlag()
    {
        var a = new GameObject("RoomA");
        var b = new GameObject("RoomB");
        var both = Loader("AB", a, b).gameObject;
        var onlyA = Loader("A", a, b).gameObject;
        var onlyB = Loader("B", a, b).gameObject;
        var player = Player();
        // Entering AB writes 2 and entering A writes 0. Entering B is expected to leave slot 5 at
        // 0.
        Meet(player, both);
        Host.Frame(0.5f);
        Assert.Equal(2, INICIO.INTER[5]);
        Meet(player, onlyA);
        Host.Frame(0.5f);
        Assert.Equal(0, INICIO.INTER[5]);
        Meet(player, onlyB);
        Host.Frame(0.5f);
        Assert.Equal(0, INICIO.INTER[5]);
    }

    [Fact]
    public void DesactivaINterPlaysHidesAndSpawnsOnceButCableadosEveryFrame()
    {
        var spark = new GameObject("Spark");
        DesactivaINter Build(string name, int id)
        {
            var holder = new GameObject(name);
            holder.AddComponent<AudioSource>();
            var off = holder.AddComponent<DesactivaINter>();
            off.ID = id;
            off.Obj = new GameObject(name + "Part");
            off.ParticleON = true;
            off.Particle = spark;
            return off;
        }
        // Slot 7 is already 3 when Early starts, so its part is hidden within the first frame.
        INICIO.INTER[7] = 3;
        var early = Build("Early", 7);
        var door = Build("Door", 42);
        var wires = Build("Cableados", 42);
        Host.Frame(0.5f);
        Assert.False(early.Obj.activeSelf);
        // Setting slot 42 makes Door play its sound, hide its part, clone Spark and remove its own
        // DesactivaINter, all within two frames. Cableados keeps its component.
        INICIO.INTER[42] = 1;
        Frames(2);
        Assert.True(door.GetComponent<AudioSource>().isPlaying);
        Assert.False(door.Obj.activeSelf);
        Assert.NotNull(GameObject.Find("Spark(Clone)"));
        Assert.Null(door.gameObject.GetComponent<DesactivaINter>());
        Assert.NotNull(wires.gameObject.GetComponent<DesactivaINter>());
        // With slot 42 back at 0, Cableados shows its part again, so it keeps following the flag
        // on every frame.
        INICIO.INTER[42] = 0;
        Host.Frame(0.5f);
        Assert.True(wires.Obj.activeSelf);
    }

    [Fact]
    public void FlagsDisableResetHideDestroyShowAndRetag()
    {
        // Slot 3 disables the animator, slot 4 is reset to 0, slot 7 hides Wall and slot 6 at 5
        // removes Used. ActivaObjeto and QuitCerrado take no ID here; slots 27 and 28 are set for
        // them, and afterwards slot 27 reads 0, Hidden is shown and Thing is retagged Abierto.
        INICIO.INTER[3] = 1;
        INICIO.INTER[4] = 1;
        INICIO.INTER[6] = 5;
        INICIO.INTER[7] = 1;
        INICIO.INTER[27] = 4;
        INICIO.INTER[28] = 1;
        var thing = new GameObject("Thing");
        var animator = thing.AddComponent<Animator>();
        thing.AddComponent<DesactivaAnimaConInter>().ID = 3;
        thing.AddComponent<DesactivaInterConAnimax>().ID = 4;
        var wall = thing.AddComponent<DestruirConInter>();
        wall.ID = 7;
        wall.Obj = new GameObject("Wall");
        var show = thing.AddComponent<ActivaObjeto>();
        show.Obj = new GameObject("Hidden");
        show.Obj.SetActive(false);
        thing.AddComponent<QuitCerrado>();
        // NoShowMore sits on its own object so its removal can be checked by name lookup.
        new GameObject("Used").AddComponent<NoShowMore>().ID = 6;
        Host.Frame(0.5f);
        Assert.False(animator.enabled);
        Assert.Equal(0, INICIO.INTER[4]);
        Assert.False(wall.Obj.activeSelf);
        Assert.Equal(0, INICIO.INTER[27]);
        Assert.True(show.Obj.activeSelf);
        Assert.Equal("Abierto", thing.tag);
        Assert.Null(GameObject.Find("Used"));
    }

    [Fact]
    public void RigidbodyIsReleasedByThePlayerOrItsFlag()
    {
        Rigidbody Crate(int id)
        {
            var crate = Make("Crate");
            var body = crate.AddComponent<Rigidbody>();
            body.useGravity = false;
            body.isKinematic = true;
            var release = crate.AddComponent<ActivaRigid>();
            release.ID = id;
            release.Rig = body;
            return body;
        }
        // Crate 12 is released by the player's touch and crate 13 by its slot. Either way gravity
        // comes on, kinematic goes off and the crate's slot ends at 1, even where slot 13 was set
        // to 3.
        var touched = Crate(12);
        var flagged = Crate(13);
        Host.Frame(0.5f);
        Assert.True(touched.isKinematic);
        Meet(touched.gameObject, Player());
        INICIO.INTER[13] = 3;
        Host.Frame(0.5f);
        Assert.True(touched.useGravity && flagged.useGravity);
        Assert.False(touched.isKinematic || flagged.isKinematic);
        Assert.Equal(1, INICIO.INTER[12]);
        Assert.Equal(1, INICIO.INTER[13]);
    }

    [Fact]
    public void PlayerInZonePublishesItsIdUntilAnyExit()
    {
        var zone = Make("Zone");
        zone.AddComponent<INTEROn>().ID = 8;
        var rock = Make("Rock", false);
        Meet(zone, Player());
        // A non-player contact is added so parting from it can show that any exit resets
        // COLISION.ID to 0.
        Meet(zone, rock);
        Host.Frame(0.5f);
        Assert.Equal(8, COLISION.ID);
        Part(zone, rock);
        Host.Frame(0.5f);
        Assert.Equal(0, COLISION.ID);
    }

    [Fact]
    public void LeverStateSetsOppositeFlagsAndOnePassage()
    {
        // With slot 34 at 0, the first frame sets Estados 1 and slot 32 to 1 and shows pass1. With
        // slot 34 at 1, each of these turns round and slot 33 becomes 1.
        var lever = new GameObject("Lever").AddComponent<Palanca>();
        lever.anix = lever.gameObject.AddComponent<Animator>();
        lever.pass1 = new GameObject("pass1");
        lever.pass2 = new GameObject("pass2");
        Host.Frame(0.5f);
        Assert.Equal(1, lever.anix.GetInteger("Estados"));
        Assert.Equal(1, INICIO.INTER[32]);
        Assert.True(lever.pass1.activeSelf);
        Assert.False(lever.pass2.activeSelf);
        INICIO.INTER[34] = 1;
        Host.Frame(0.5f);
        Assert.Equal(0, lever.anix.GetInteger("Estados"));
        Assert.Equal(0, INICIO.INTER[32]);
        Assert.Equal(1, INICIO.INTER[33]);
        Assert.False(lever.pass1.activeSelf);
        Assert.True(lever.pass2.activeSelf);
    }

    [Fact]
    public void LeverAnimatorsFollowTheirFlagsAndThePlayerStartsTheHorse()
    {
        var arm = new GameObject("Arm").AddComponent<Animator>();
        arm.gameObject.AddComponent<PalancMov>();
        var gate = new GameObject("Gate").AddComponent<Animator>();
        gate.gameObject.AddComponent<MoverPalan>().Anix = gate;
        var horse = Make("Horse");
        var ride = horse.AddComponent<Animator>();
        horse.AddComponent<Caballito>().ANIX = ride;
        // Slot 42 at 1 moves both lever animators to Estados 1. The horse stays at Caballo 0 until
        // the player enters, which also sets slot 45 to 1.
        INICIO.INTER[42] = 1;
        Host.Frame(0.5f);
        Assert.Equal(1, arm.GetInteger("Estados"));
        Assert.Equal(1, gate.GetInteger("Estados"));
        Assert.Equal(0, ride.GetInteger("Caballo"));
        Meet(horse, Player());
        Host.Frame(0.5f);
        Assert.Equal(1, INICIO.INTER[45]);
        Assert.Equal(1, ride.GetInteger("Caballo"));
    }

    [Fact]
    public void PlayerInAttackZonesSetsStateThreeAndFlagsFollow()
    {
        var zone = Make("Zone");
        var attack = zone.AddComponent<Animator>();
        zone.AddComponent<Atacar>().Anix = attack;
        var door = Make("Door");
        var stop = door.AddComponent<Animator>();
        door.AddComponent<DetenPuerta>().Anix = stop;
        var runner = new GameObject("Runner").AddComponent<Animator>();
        runner.gameObject.AddComponent<Run>().Anix = runner;
        runner.gameObject.AddComponent<Animax>().INs = true;
        // A Rock contact leaves the attack animator at 0; only the later Player contact sets 3. In
        // the same frame the door animator is expected at Estados 3 with Habla 3 set, and Runner,
        // with INs on, is expected at Run 1 and to set NoUso.
        Meet(zone, Make("Rock", false));
        Meet(door, Make("DetenPuerta", false));
        INICIO.Habla = 3;
        Host.Frame(0.5f);
        Assert.Equal(0, attack.GetInteger("Estados"));
        Assert.Equal(3, stop.GetInteger("Estados"));
        Assert.Equal(1, runner.GetInteger("Run"));
        Assert.True(INICIO.NoUso);
        Meet(zone, Player());
        Host.Frame(0.5f);
        Assert.Equal(3, attack.GetInteger("Estados"));
    }
}
