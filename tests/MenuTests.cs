/*
 * Drives the menu and purchase components through the shared INICIO and Energia statics: each test
 * sets flags, advances the host by 0.5-second frames and checks what the components wrote back.
 * The Scene base resets every static before each test, so the values set here are the only state
 * carried in.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Scene
{
    [Fact]
    public void PromptStaysUnpaidUntilACompradoIsActive()
    {
        // Stress starts at 50 so the prompt can outlive a frame; at the reset value 0 the next
        // test shows it removing itself at once. Error and cas2 are set so the purchase can be
        // seen clearing them.
        INICIO.Stress = 50;
        INICIO.Error = true;
        Energia.cas2 = true;
        new GameObject("Prompt").AddComponent<Compras>();
        // With no Comprado yet, one frame leaves BUY false and the prompt still present.
        Host.Frame(0.5f);
        Assert.False(INICIO.BUY);
        Assert.NotNull(GameObject.Find("Prompt"));
        new GameObject("Full").AddComponent<Comprado>();
        // Two frames run here, so the checks below may rely on a second frame after Comprado
        // appears: Stress set to 120, the four flags on, INTER[32] at 1 and the prompt gone.
        Frames(2);
        Assert.Equal(120, INICIO.Stress);
        Assert.True(INICIO.LeeStress && INICIO.Cont && INICIO.BUY && INICIO.Salvar);
        Assert.Equal(1, INICIO.INTER[32]);
        Assert.False(INICIO.Error);
        Assert.False(Energia.cas2);
        Assert.Null(GameObject.Find("Prompt"));
    }

    [Fact]
    public void PromptGoesOnceStressRunsOut()
    {
        // Stress is left at the reset value 0, so a single frame is enough for the prompt to go.
        new GameObject("Prompt").AddComponent<Compras>();
        Host.Frame(0.5f);
        Assert.Null(GameObject.Find("Prompt"));
    }

    [Fact]
    public void MenusMirrorTheirFlags()
    {
        var menu = new GameObject("Menu");
        var config = menu.AddComponent<Config>();
        config.Confg = new GameObject("Confg");
        var options = menu.AddComponent<Options>();
        options.HD1s = new GameObject("HD1s");
        options.HD2s = new GameObject("HD2s");
        var resume = menu.AddComponent<Continuar>();
        resume.Conti = new GameObject("Conti");
        var count = menu.AddComponent<TextMesh>();
        menu.AddComponent<Number>();
        var sprite = menu.AddComponent<SpriteRenderer>();
        var torch = menu.AddComponent<Linterna>();
        torch.Text1 = new Sprite();
        torch.Text2 = new Sprite();
        // nume 7 is expected to appear as the text "7". Every other flag is still false from the
        // reset, so this first frame checks each menu's off state.
        INICIO.nume = 7;
        Host.Frame(0.5f);
        Assert.False(config.Confg.activeSelf);
        Assert.True(options.HD1s.activeSelf);
        Assert.False(options.HD2s.activeSelf);
        Assert.False(resume.Conti.activeSelf);
        Assert.Equal("7", count.text);
        Assert.Same(torch.Text1, sprite.sprite);
        // Turning the four flags on together lets one frame check every menu's on state: Confg
        // shown, HD2s in place of HD1s, Conti shown and the torch sprite swapped to Text2.
        INICIO.Opt = INICIO.HD = INICIO.Cont = INICIO.LinON = true;
        Host.Frame(0.5f);
        Assert.True(config.Confg.activeSelf);
        Assert.False(options.HD1s.activeSelf);
        Assert.True(options.HD2s.activeSelf);
        Assert.True(resume.Conti.activeSelf);
        Assert.Same(torch.Text2, sprite.sprite);
    }
}
