/*
 * Checks scenery scripts that switch objects, animators and transforms from INICIO values: fire
 * stages, the rope hang, the minimap marker, impact and hum sounds, intro loading, position
 * restore and timed destruction. Each test wires the component's public fields by hand, since the
 * empty scene supplies nothing else.
 */
using UnityEngine;
using Xunit;

public class SceneryTests : Scene
{
    /// <summary>
    /// Every stage object starts active except Mecha, and the animator starts disabled, so each
    /// stage can be seen switching them.
    /// </summary>
    static Fires Fire()
    {
        var fire = new GameObject("Fire");
        fire.AddComponent<Animator>().enabled = false;
        var stages = fire.AddComponent<Fires>();
        stages.Garrafa = new GameObject("Garrafa");
        stages.Fuego = new GameObject("Fuego");
        stages.Mecha = new GameObject("Mecha");
        stages.Mecha.SetActive(false);
        stages.Maderas = new GameObject("Maderas");
        stages.FireOIn = new GameObject("FireOIn");
        stages.Decal = new GameObject("Decal");
        return stages;
    }

    /// <summary>
    /// The burnt scene means every stage object hidden and only Decal shown.
    /// </summary>
    static void AssertBurnt(Fires fire)
    {
        Assert.False(fire.Garrafa.activeSelf || fire.Fuego.activeSelf || fire.Mecha.activeSelf || fire.Maderas.activeSelf || fire.FireOIn.activeSelf);
        Assert.True(fire.Decal.activeSelf);
    }

    [Fact]
    public void FireStagesSwitchTheSceneAndStageThreeMovesOn()
    {
        var fire = Fire();
        // At stage 0, the reset value, Garrafa is hidden, FireOIn shown and Decal hidden. Stage 2
        // swaps Garrafa and FireOIn.
        Host.Frame(0.5f);
        Assert.False(fire.Garrafa.activeSelf);
        Assert.True(fire.FireOIn.activeSelf);
        Assert.False(fire.Decal.activeSelf);
        INICIO.GarrafaTrapo = 2;
        Host.Frame(0.5f);
        Assert.True(fire.Garrafa.activeSelf);
        Assert.False(fire.FireOIn.activeSelf);
        // Stage 3 shows Mecha, enables the animator and advances GarrafaTrapo to 4 in the same
        // frame. Fin then gives the burnt scene.
        INICIO.GarrafaTrapo = 3;
        Host.Frame(0.5f);
        Assert.True(fire.Mecha.activeSelf);
        Assert.True(fire.GetComponent<Animator>().enabled);
        Assert.Equal(4, INICIO.GarrafaTrapo);
        fire.Fin = true;
        Host.Frame(0.5f);
        AssertBurnt(fire);
    }

    [Fact]
    public void StageFourAtLoadShowsTheBurntScene()
    {
        // GarrafaTrapo is already 4 when Fires is added, so the first frame goes straight to the
        // burnt scene.
        INICIO.GarrafaTrapo = 4;
        var fire = Fire();
        Host.Frame(0.5f);
        AssertBurnt(fire);
    }

    [Fact]
    public void HangingEnablesTheRopeAnimatorPinsThePlayerAndReleasesOnce()
    {
        var player = new GameObject("Player");
        var view = new GameObject("CAM");
        // The camera's local rotation has x 0.3 so the hang can be seen dropping it: only x is
        // expected to become 0, with y and w kept.
        view.transform.localRotation = new Quaternion(0.3f, 0.2f, 0, 0.9f);
        var rope = new GameObject("Colgado1");
        var swing = rope.AddComponent<Animator>();
        var hang = rope.AddComponent<Enganche>();
        hang.Player = player.transform;
        hang.CAM = view.transform;
        hang.Mover = true;
        // Colgado2 also carries an Enganche, but its animator is expected to stay off; only the
        // rope's animator is enabled.
        var other = new GameObject("Colgado2").AddComponent<Animator>();
        other.gameObject.AddComponent<Enganche>();
        INICIO.Enganche = true;
        Host.Frame(0.5f);
        Assert.True(swing.enabled);
        Assert.False(other.enabled);
        // While hanging, the player is pinned to this fixed point.
        Assert.Equal(new Vector3(-129.25f, -0.3f, -5.726f), player.transform.position);
        Assert.Equal(new Quaternion(0, 0.2f, 0, 0.9f), view.transform.localRotation);
        // QuitaEnganche clears both itself and INICIO.Enganche in one frame. The rope animator is
        // expected off only one frame later.
        hang.QuitaEnganche = true;
        Host.Frame(0.5f);
        Assert.False(INICIO.Enganche);
        Assert.False(hang.QuitaEnganche);
        Host.Frame(0.5f);
        Assert.False(swing.enabled);
    }

    [Fact]
    public void MinimapMarkerFollowsThePlayer()
    {
        var player = new GameObject("Player");
        player.transform.position = new Vector3(10, 3, 20);
        var marker = new GameObject("Marker").AddComponent<Puntero>();
        marker.Player = player;
        // With the player at (10,3,20), xx 2, zz -4 and vv 4, the marker lands at (3,0,4). That
        // matches (10+2)/4 and (20-4)/4, with y at 0.
        marker.xx = 2;
        marker.zz = -4;
        marker.vv = 4;
        Host.Frame(0.5f);
        Assert.Equal(new Vector3(3, 0, 4), marker.transform.position);
    }

    [Fact]
    public void HitsPlayAtARandomPitchUnlessPlayingAndHumsStartRandom()
    {
        var crate = Make("Crate", false);
        var knock = crate.AddComponent<AudioSource>();
        crate.AddComponent<ColisionAudio>();
        var floor = Make("Floor", false);
        var hum = new GameObject("Engine").AddComponent<AudioSource>();
        // The hum's pitch starts at 5, so a value between 0.7 and 1 after one frame shows RNDFreq
        // has set it.
        hum.pitch = 5;
        hum.gameObject.AddComponent<RNDFreq>();
        Meet(crate, floor);
        Host.Frame(0.5f);
        Assert.True(knock.isPlaying);
        Assert.InRange(knock.pitch, 0.7f, 0.99f);
        Assert.InRange(hum.pitch, 0.7f, 1f);
        // Pitch is still 5 after a second contact, so a hit while the knock is still playing
        // leaves the sound alone.
        knock.pitch = 5;
        Part(crate, floor);
        Host.Frame(0.5f);
        Meet(crate, floor);
        Host.Frame(0.5f);
        Assert.Equal(5, knock.pitch);
    }

    [Fact]
    public void IntroAsksForLevelOneAndTheSavedPlaceIsRestoredOnce()
    {
        new GameObject("Intro").AddComponent<SalidaIntro>();
        // With INTER[9] at 1, Apagar is expected to place the player at POS, turn it from POSCAM
        // and move the flag to 2, so the restore happens only once.
        INICIO.INTER[9] = 1;
        INICIO.POS = new Vector3(1, 2, 3);
        INICIO.POSCAM = new Vector3(0, 90, 0);
        var player = new GameObject("Player");
        player.AddComponent<Apagar>();
        Host.Frame(0.5f);
        // SalidaIntro is expected to start loading level "1" and keep the load handle in
        // INICIO.async.
        Assert.Equal("1", Application.loadedLevelName);
        Assert.NotNull(INICIO.async);
        Assert.Equal(new Vector3(1, 2, 3), player.transform.position);
        Assert.Equal(0.9f, player.transform.rotation.y);
        Assert.Equal(2, INICIO.INTER[9]);
    }

    [Fact]
    public void TimedObjectsGoAfterTheirTimeOutWithOrWithoutChildren()
    {
        GameObject Timed(string name, bool detach)
        {
            var timed = new GameObject(name);
            timed.AddComponent<TimedObjectDestructor>().detachChildren = detach;
            new GameObject(name + "Child").transform.parent = timed.transform;
            return timed;
        }
        var loose = new GameObject("Loose");
        loose.transform.parent = Timed("Keeps", true).transform;
        loose.AddComponent<NoPArent>();
        Timed("Takes", false);
        // The first frame only detaches Loose through NoPArent. Both timed objects go on the
        // second frame: Keeps leaves its child behind with no parent, and Takes takes its child
        // with it.
        Host.Frame(0.5f);
        Assert.Null(loose.transform.parent);
        Assert.NotNull(GameObject.Find("Keeps"));
        Host.Frame(0.5f);
        Assert.Null(GameObject.Find("Keeps"));
        Assert.Null(GameObject.Find("Takes"));
        Assert.Null(GameObject.Find("KeepsChild").transform.parent);
        Assert.Null(GameObject.Find("TakesChild"));
    }
}
