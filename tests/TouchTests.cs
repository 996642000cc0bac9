/*
 * Checks touch steering: ToqueMove works from the main camera at the touch point. While the touch
 * is over the Mover pad, it moves the cursor there and moves the player by the offset from where
 * the touch began. Touch installs a single touch and runs one 0.5-second frame.
 */
using UnityEngine;
using Xunit;

public class TouchTests : Scene
{
    static ToqueMove Pad()
    {
        new GameObject("Camera") { tag = "MainCamera" }.AddComponent<Camera>();
        var pad = new GameObject("Mover");
        // The pad's box is centred at (122,122) and 200 wide, so it spans 22 to 222 on x and y,
        // and a touch at 300 falls outside it.
        pad.transform.position = new Vector3(122, 122, 10);
        pad.AddComponent<BoxCollider>().size = new Vector3(200, 200, 1);
        var control = new GameObject("Control").AddComponent<ToqueMove>();
        control.Vel = 4;
        control.Player = new GameObject("Player");
        control.Cursor = new GameObject("Cursor");
        return control;
    }

    static void Touch(TouchPhase phase, float x, float y)
    {
        Input.touches = new[] { new Touch { phase = phase, position = new Vector2(x, y) } };
        Host.Frame(0.5f);
    }

    [Fact]
    public void TouchOnThePadMovesThePlayerAndEndingRecentresTheCursor()
    {
        var control = Pad();
        Touch(TouchPhase.Began, 100, 100);
        Assert.Equal(new Vector3(100, 100, 0), control.Cursor.transform.position);
        Assert.Equal(new Vector3(0, 0, 0), control.Player.transform.position);
        // An offset of (1, 0.5) from the start moves the player to (2,0,1): twice the offset, with
        // screen y mapped to z.
        Touch(TouchPhase.Moved, 101, 100.5f);
        Assert.Equal(new Vector3(2, 0, 1), control.Player.transform.position);
        // Ending the touch puts the cursor back at the pad's centre x and y.
        Touch(TouchPhase.Ended, 101, 100.5f);
        Assert.Equal(new Vector3(122, 122, 0), control.Cursor.transform.position);
    }

    [Fact]
    public void OffsetIsClampedAndAMissedRayOrNoCameraMovesNothing()
    {
        var control = Pad();
        Touch(TouchPhase.Began, 100, 100);
        // An offset of (10,-10) moves the player only to (4,0,-4), not the (20,0,-20) that twice
        // the offset would give, so the move is clamped.
        Touch(TouchPhase.Stationary, 110, 90);
        Assert.Equal(new Vector3(4, 0, -4), control.Player.transform.position);
        Touch(TouchPhase.Moved, 300, 300);
        Assert.Equal(new Vector3(4, 0, -4), control.Player.transform.position);
        // With the camera inactive, a touch over the pad moves nothing.
        GameObject.Find("Camera").SetActive(false);
        Touch(TouchPhase.Moved, 110, 90);
        Assert.Equal(new Vector3(4, 0, -4), control.Player.transform.position);
    }

    [Fact]
    public void SensorsReportTheirSideWhileTouchingSolidsAndAnyExitClearsAll()
    {
        // Front touches a solid wall and is reported in TocarF. Back touches only a trigger zone
        // and the player, which leaves TocarB null. Parting from the zone sets TocarF to an empty
        // string.
        var front = Make("Front");
        front.AddComponent<Tocar>();
        var back = Make("Back");
        back.AddComponent<Tocar>();
        var zone = Make("Zone");
        Meet(front, Make("Wall", false));
        Meet(back, zone);
        Meet(back, Make("Player", false));
        Host.Frame(0.5f);
        Assert.Equal("Front", INICIO.TocarF);
        Assert.Null(INICIO.TocarB);
        Part(back, zone);
        Host.Frame(0.5f);
        Assert.Equal(string.Empty, INICIO.TocarF);
    }
}
