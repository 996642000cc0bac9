/*
 * Checks the trigger components that decide what can be picked up and which objects sit in drop
 * zones. Colisionado publishes its result through its static Coger, colisi and colisiOK fields,
 * while Colis writes each zone's contents into INICIO. Tests build colliders with Make, raise
 * contact and exit events with Meet and Part, then advance a 0.5-second frame before reading the
 * statics.
 */
using UnityEngine;
using Xunit;

public class PickUpTests : Scene
{
    /// <summary>
    /// The detector is a trigger carrying Colisionado. Each test makes its own, since the statics
    /// are reset per test.
    /// </summary>
    static GameObject Detector()
    {
        var detector = Make("Detector");
        detector.AddComponent<Colisionado>();
        return detector;
    }

    [Fact]
    public void ListedColliderInRangeIsMarkedForPickUp()
    {
        // Llave1 is expected to be a pickable name, so its contact sets Coger and is recorded in
        // both colisi and colisiOK.
        var key = Make("Llave1", false);
        Meet(Detector(), key);
        Host.Frame(0.5f);
        Assert.True(Colisionado.Coger);
        Assert.Same(key, Colisionado.colisiOK);
        Assert.Same(key, Colisionado.colisi);
    }

    [Fact]
    public void UnlistedNamesLeaveCogerAndConditionalNamesFollowTheirFlags()
    {
        var detector = Detector();
        var wall = Make("Muro", false);
        var board = Make("TablaOK", false);
        var stone = Make("Piedra", false);
        Meet(detector, wall);
        Meet(detector, board);
        Meet(detector, stone);
        // Tubo 11 with INTER[41] at 1 is the case where none of the three qualifies: Coger stays
        // false, yet colisi still records Piedra, the last contact.
        INICIO.Tubo = 11;
        INICIO.INTER[41] = 1;
        Host.Frame(0.5f);
        Assert.False(Colisionado.Coger);
        Assert.Same(stone, Colisionado.colisi);
        // Tubo 10 makes Muro pickable. Later, with Tubo back at 11 and INTER[41] cleared, TablaOK
        // is the one recorded instead.
        INICIO.Tubo = 10;
        Host.Frame(0.5f);
        Assert.True(Colisionado.Coger);
        Assert.Same(wall, Colisionado.colisiOK);
        INICIO.Tubo = 11;
        INICIO.INTER[41] = 0;
        Host.Frame(0.5f);
        Assert.Same(board, Colisionado.colisiOK);
    }

    [Fact]
    public void NoVerBlocksMarkingUntilAnExitClearsEverything()
    {
        var detector = Detector();
        var cover = Make("Tapa", false);
        // A contact tagged NOVer holds Coger false even with Aceite present. Parting from it lets
        // Aceite be marked, and parting from Aceite then clears both Coger and colisi.
        cover.tag = "NOVer";
        var oil = Make("Aceite", false);
        Meet(detector, cover);
        Meet(detector, oil);
        Host.Frame(0.5f);
        Assert.False(Colisionado.Coger);
        Part(detector, cover);
        Host.Frame(0.5f);
        Assert.True(Colisionado.Coger);
        Part(detector, oil);
        Host.Frame(0.5f);
        Assert.False(Colisionado.Coger);
        Assert.Null(Colisionado.colisi);
    }

    [Fact]
    public void DropZonesHoldTheObjectsStayingInThem()
    {
        var trash = Make("Trash");
        trash.AddComponent<Colis>();
        var sprite = trash.AddComponent<SpriteRenderer>();
        // The trash sprite starts hidden so the checks can see it shown while an Objeto-tagged
        // item is inside, then hidden again after the exit.
        sprite.enabled = false;
        var sum = Make("Suma1");
        sum.AddComponent<Colis>();
        var team = Make("Equipo1");
        team.AddComponent<Colis>();
        var item = Make("Cables2", false);
        item.tag = "Objeto";
        Meet(trash, item);
        Meet(sum, item);
        Meet(team, item);
        Host.Frame(0.5f);
        Assert.True(sprite.enabled);
        Assert.True(INICIO.Eliminar);
        Assert.Same(item, INICIO.Suma1);
        Assert.Same(item, INICIO.Equipo1);
        // Only Trash and Suma1 are parted, so their state clears while Equipo1 keeps the item;
        // each zone follows its own exits.
        Part(trash, item);
        Part(sum, item);
        Host.Frame(0.5f);
        Assert.False(sprite.enabled);
        Assert.False(INICIO.Eliminar);
        Assert.Null(INICIO.Suma1);
        Assert.Same(item, INICIO.Equipo1);
    }

    [Fact]
    public void HeldEquipo1IsTakenByAnotherColliderAndEmptiedOnAnyExit()
    {
        // PosIniX and PosIniY give the place an item taken into Equipo1 is moved to. Here second
        // goes from (9,9,7) to (3,4,7), keeping its z.
        INICIO.PosIniX = 3;
        INICIO.PosIniY = 4;
        var team = Make("Equipo1");
        team.AddComponent<Colis>();
        var trash = Make("Trash");
        trash.AddComponent<Colis>();
        trash.AddComponent<SpriteRenderer>();
        var first = Make("Cables", false);
        first.tag = "Objeto";
        var second = Make("Palo", false);
        second.transform.position = new Vector3(9, 9, 7);
        Meet(team, first);
        Host.Frame(0.5f);
        // A contact with Trash alone leaves second where it was and Equipo1 still holding first.
        Meet(trash, second);
        Host.Frame(0.5f);
        Assert.Same(first, INICIO.Equipo1);
        Assert.Equal(new Vector3(9, 9, 7), second.transform.position);
        Meet(team, second);
        Host.Frame(0.5f);
        Assert.Same(second, INICIO.Equipo1);
        Assert.Equal(new Vector3(3, 4, 7), second.transform.position);
        // Parting from first, the earlier occupant, still empties Equipo1 even though second now
        // holds it.
        Part(team, first);
        Host.Frame(0.5f);
        Assert.Null(INICIO.Equipo1);
    }
}
