/*
 * Checks the player-side triggers: ground contact and crouch height, fall landings that cost
 * stress, water, toxic floors and the death sound. The components write INICIO flags such as
 * CONTACTO, BAJA, Aguado and Danger. Tests drive them with Meet and Part, each followed by
 * 0.5-second frames.
 */
using UnityEngine;
using Xunit;

public class PlayerTests : Scene
{
    static GameObject Player()
    {
        var player = Make("Player");
        player.AddComponent<AudioSource>();
        player.AddComponent<Contacto>();
        return player;
    }

    [Fact]
    public void PlayerContactAndCrouchFollowTheZones()
    {
        var player = Player();
        // This BoxCollider comes from Make, and its centre height shows the crouch state: 0.33
        // after touching the floor, 9.3 once a Bajas zone has set BAJA.
        var box = player.GetComponent<BoxCollider>();
        var floor = Make("Floor", false);
        Meet(player, floor);
        Host.Frame(0.5f);
        Assert.True(INICIO.CONTACTO);
        Assert.Equal(0.33f, box.center.y);
        Part(player, floor);
        Host.Frame(0.5f);
        Assert.False(INICIO.CONTACTO);
        var low = Make("Low");
        low.AddComponent<Bajas>();
        // The low zone is the first argument here, so Bajas is the component that receives the
        // player as its contact.
        Meet(low, player);
        Host.Frame(0.5f);
        Assert.True(INICIO.BAJA);
        Assert.Equal(9.3f, box.center.y);
    }

    [Fact]
    public void LandingsAfterFallsCostStressAndAJumpLandingPlaysUnlessPlaying()
    {
        var player = Player();
        var sound = player.GetComponent<AudioSource>();
        var ground = Make("Ground", false);
        // Land makes one full contact and exit with the ground, one frame each, so landing logic
        // tied to either event has run.
        void Land()
        {
            Meet(player, ground);
            Host.Frame(0.5f);
            Part(player, ground);
            Host.Frame(0.5f);
        }
        INICIO.Stress = 50;
        // A Caida2 landing costs 1 stress (50 to 49), clears Caida2 and sets LeeStress.
        INICIO.Caida2 = true;
        Land();
        Assert.Equal(49, INICIO.Stress);
        Assert.False(INICIO.Caida2);
        Assert.True(INICIO.LeeStress);
        // With Caida and Jump set, this landing takes Stress from 49 to 0, plays the sound and
        // clears BAJA. A later landing with no fall flags leaves BAJA set and sets Tocados.
        INICIO.Caida = true;
        INICIO.Jump = true;
        INICIO.BAJA = true;
        Land();
        Assert.Equal(0, INICIO.Stress);
        Assert.True(sound.isPlaying);
        Assert.False(INICIO.BAJA);
        INICIO.BAJA = true;
        Land();
        Assert.True(INICIO.BAJA);
        Assert.True(INICIO.Tocados);
    }

    [Fact]
    public void WaterWetsThePlayerAndSetsFootstepsAndAnimation()
    {
        var player = Make("Player");
        player.AddComponent<Contacto2>();
        var steps = player.AddComponent<AudioSource>();
        var feet = player.AddComponent<PisaAguas>();
        feet.Normal = new AudioClip();
        feet.Agua = new AudioClip();
        var water = Make("Wat", false);
        var waves = water.AddComponent<Animator>();
        water.AddComponent<AnimaWater>().Anix = waves;
        // Entering water with Water 2 takes Stress from 10 to 8 over two frames, sets Aguado and
        // leaves the water animator at Estados 2.
        INICIO.Stress = 10;
        INICIO.Water = 2;
        Meet(player, water);
        Frames(2);
        Assert.True(INICIO.Aguado);
        Assert.Equal(8, INICIO.Stress);
        Assert.Same(feet.Normal, steps.clip);
        Assert.Equal(2, waves.GetInteger("Estados"));
        // Agua is set before leaving, and after the exit the footstep clip is expected to be the
        // Agua clip rather than Normal.
        INICIO.Agua = true;
        Part(player, water);
        Host.Frame(0.5f);
        Assert.False(INICIO.Aguado);
        Assert.Same(feet.Agua, steps.clip);
    }

    [Fact]
    public void ToxicFloorEndangersOnlyWithoutTheMask()
    {
        var player = Make("Player", false);
        var floor = Make("SUELO");
        floor.AddComponent<Danger>();
        var safe = Make("DANGER2");
        safe.AddComponent<Danger>();
        Meet(player, floor);
        Host.Frame(0.5f);
        Assert.True(INICIO.Danger);
        // Putting the mask on clears Danger and disables the floor's collider. Taking it off
        // brings Danger back within two frames.
        INICIO.MaskOn = true;
        Host.Frame(0.5f);
        Assert.False(INICIO.Danger);
        Assert.False(floor.GetComponent<BoxCollider>().enabled);
        INICIO.MaskOn = false;
        Frames(2);
        Assert.True(INICIO.Danger);
        // Exiting and then re-entering with the mask on keeps Danger false. The DANGER2 object
        // clears a Danger that was set by hand.
        Part(player, floor);
        INICIO.MaskOn = true;
        Host.Frame(0.5f);
        Meet(player, floor);
        Host.Frame(0.5f);
        Assert.False(INICIO.Danger);
        INICIO.Danger = true;
        Meet(player, safe);
        Host.Frame(0.5f);
        Assert.False(INICIO.Danger);
    }

    [Fact]
    public void DeathSoundStopsOnceStressRunsOut()
    {
        var heart = new GameObject("Heart");
        var sound = heart.AddComponent<AudioSource>();
        heart.AddComponent<Died>();
        sound.Play();
        // Stress at 1 keeps the sound playing; only 0 stops it.
        INICIO.Stress = 1;
        Host.Frame(0.5f);
        Assert.True(sound.isPlaying);
        INICIO.Stress = 0;
        Host.Frame(0.5f);
        Assert.False(sound.isPlaying);
    }
}
