/*
 * Xunit tests for the dialogue and language scripts: they add Idioma, Idiomas, Hablado,
 * HablaFarmer and Llamadas to bare objects, set the INICIO stage, language and error flags, run
 * half-second Host frames, and check the dialogue lines, label texts, active flags and the phone's
 * AudioSource.
 */
using UnityEngine;
using Xunit;

public class DialogueTests : Scene
{
    /// <summary>
    /// This gives the Idioma component its three Idiomas objects, so the tests can check which of
    /// them stays active at a stage.
    /// </summary>
    static Idioma Farmer()
    {
        var farmer = new GameObject("Farmer").AddComponent<Idioma>();
        farmer.Idiomas1 = new GameObject("Idiomas1");
        farmer.Idiomas2 = new GameObject("Idiomas2");
        farmer.Idiomas3 = new GameObject("Idiomas3");
        return farmer;
    }

    static TextMesh Label(string name)
    {
        var label = new GameObject(name);
        label.AddComponent<Idiomas>();
        return label.AddComponent<TextMesh>();
    }

    [Fact]
    public void FarmerSpeaksTheStageInTheChosenLanguage()
    {
        var farmer = Farmer();
        Host.Frame(0.5f);
        Assert.Equal("Be careful! I am alert to see", INICIO.h1);
        Assert.True(farmer.Idiomas1.activeSelf);
        // At stage 1 in Portuguese, h1 and h3 are expected in Portuguese, and only Idiomas3 stays
        // active.
        INICIO.Habla = 1;
        INICIO.Idioma = 2;
        Host.Frame(0.5f);
        Assert.Equal("Se você acha que é muito valente, ela traz sua cabeça", INICIO.h1);
        Assert.Equal("Te espero!", INICIO.h3);
        Assert.False(farmer.Idiomas1.activeSelf);
        Assert.False(farmer.Idiomas2.activeSelf);
        Assert.True(farmer.Idiomas3.activeSelf);
    }

    [Fact]
    public void StageTwoRemindsUntilCables2IsHeldThenRewards()
    {
        Farmer();
        INICIO.Habla = 2;
        // While Equipo1 holds an object not named Cables2, the reminder shows and Cables2 stays 0;
        // once the object is named Cables2, the reward lines appear, Cables2 becomes 2 and Mascara
        // becomes 1.
        INICIO.Equipo1 = new GameObject("Palo");
        Host.Frame(0.5f);
        Assert.Equal("I wait for you! Do not forget the head of the creature.", INICIO.h1);
        Assert.Equal(string.Empty, INICIO.h2);
        Assert.Equal(0, INICIO.Cables2);
        INICIO.Equipo1 = new GameObject("Cables2");
        Host.Frame(0.5f);
        Assert.Equal("All right! I knew you would.", INICIO.h1);
        Assert.Equal("Take the old Mask.", INICIO.h2);
        Assert.Equal(2, INICIO.Cables2);
        Assert.Equal(1, INICIO.Mascara);
    }

    [Fact]
    public void LabelGetsItsTextInTheLanguage()
    {
        var sure = Label("Sure");
        Host.Frame(0.5f);
        Assert.Equal("Save game?", sure.text);
    }

    [Fact]
    public void EnglishErrorLabelsShowOnlyWhileFlaggedAndClearTheOther()
    {
        var error2 = Label("Error2");
        var error3 = Label("Error3");
        // With both flags set, Error2's label shows its text, Error3's label stays empty and
        // Error3 is cleared; once Error2's object is switched off, Error3 shows its text and
        // Error2 is cleared.
        INICIO.Error2 = true;
        INICIO.Error3 = true;
        Host.Frame(0.5f);
        Assert.Equal("Insufficient electric charge!", error2.text);
        Assert.Equal(string.Empty, error3.text);
        Assert.False(INICIO.Error3);
        error2.gameObject.SetActive(false);
        INICIO.Error3 = true;
        Host.Frame(0.5f);
        Assert.Equal("You can not join these two objects", error3.text);
        Assert.False(INICIO.Error2);
    }

    [Fact]
    public void FarmerSignsAndThePhoneFollowTheStageAndTheCall()
    {
        var signs = new GameObject("Signs");
        var stage = signs.AddComponent<Hablado>();
        stage.OK = new GameObject("OK");
        stage.KO = new GameObject("KO");
        var talk = signs.AddComponent<HablaFarmer>();
        talk.v = new GameObject("v");
        talk.v.SetActive(false);
        var phone = new GameObject("phone");
        var ring = phone.AddComponent<AudioSource>();
        phone.AddComponent<Llamadas>();
        // After one frame with INTER[31] at 1, the flag becomes 2, Find no longer returns this
        // second Llamadas object, and the phone's AudioSource is playing.
        new GameObject("Farmer").AddComponent<Llamadas>();
        INICIO.Habla = 1;
        INICIO.INTER[31] = 1;
        Host.Frame(0.5f);
        Assert.True(stage.OK.activeSelf);
        Assert.False(stage.KO.activeSelf);
        Assert.True(talk.v.activeSelf);
        Assert.True(ring.isPlaying);
        Assert.Equal(2, INICIO.INTER[31]);
        Assert.Null(GameObject.Find("Farmer"));
        // Stage 2 with Habla2 set and flag 31 at 5 switches the signs to KO, hides v and stops the
        // ring.
        INICIO.Habla = 2;
        INICIO.Habla2 = true;
        INICIO.INTER[31] = 5;
        Host.Frame(0.5f);
        Assert.False(stage.OK.activeSelf);
        Assert.True(stage.KO.activeSelf);
        Assert.False(talk.v.activeSelf);
        Assert.False(ring.isPlaying);
    }
}
