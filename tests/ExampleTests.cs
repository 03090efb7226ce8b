/*
 * Each test runs on its own Example, since the class derives from it. The tests check that the
 * menu loads scene 1 and quits, that the platform parents only the Player-tagged collider, and
 * that one flicker and camera step happens.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class ExampleTests : Example
{
    [Fact]
    public void MenuLoadsTheNextSceneAndQuits()
    {
        menu.playGame();
        Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
        menu.exitGame();
        Assert.False(Application.isPlaying);
    }

    [Fact]
    public void PlatformCarriesOnlyThePlayerAndTurns()
    {
        Collider rider = player.AddComponent<Collider>();
        // The crate is untagged, so it is a non-player collider that must stay unparented.
        Transform crate = new();
        Send("OnTriggerEnter", rider);
        Send("OnTriggerEnter", crate.AddComponent<Collider>());
        Frame(1);
        Assert.Same(platform, player.parent);
        Assert.Null(crate.parent);
        Send("OnTriggerExit", rider);
        Frame(0.5f);
        Assert.Equal(new Vector3(0.5f, 0, 0), platform.position);
        Assert.Null(player.parent);
    }

    [Fact]
    public void SpotlightFlickersAndCameraFollows()
    {
        light.intensity = 1;
        Frame(0.25f);
        Assert.Equal(1.5f, light.intensity);
        Assert.Equal(new Vector3(0, 0.5f, 0), camera.position);
    }
}
