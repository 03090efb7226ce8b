// Plays the engine's part: builds a scene, runs frames, clicks the menu.
using UnityEngine;

// Acts as the engine: builds the scene, starts the game from the menu, sets the flicker threshold
// and sends OnTriggerEnter with a Collider added to the player. Frames of 0.25 s then run while
// Application.isPlaying holds. Each frame logs the platform position, whether the player is
// parented to the platform, and the camera position, and frame 6 calls exitGame.
Example scene = new();
scene.menu.playGame();
scene.flicker.treshold = 0.5f;
scene.Send("OnTriggerEnter", scene.player.AddComponent<Collider>());
for (int frame = 1; Application.isPlaying; frame++)
{
    scene.Frame(0.25f);
    Debug.Log($"platform {scene.platform.position} rides {scene.player.parent == scene.platform} camera {scene.camera.position}");
    if (frame == 6) scene.menu.exitGame();
}

public class Example
{
    public Transform platform = new(), player = new() { tag = "Player" }, lamp = new(), camera = new();
    /// <summary>
    /// The menu sits on its own Transform, which Send does not include, so it only acts when called
    /// directly.
    /// </summary>
    public MainMenu menu = new Transform().AddComponent<MainMenu>();
    public Light light;
    public SpotLightFlicker flicker;

    public Example()
    {
        PlatformMoveX mover = platform.AddComponent<PlatformMoveX>();
        mover.platform = platform;
        mover.endPos = Vector3.UnitX;
        mover.speed = 1;
        light = lamp.AddComponent<Light>();
        flicker = lamp.AddComponent<SpotLightFlicker>();
        flicker.max = 2;
        flicker.speed = 2;
        smoothCam follow = camera.AddComponent<smoothCam>();
        follow.target = player;
        follow.camOffset = Vector3.UnitY;
        Send("Start");
    }

    public void Send(string message, object value = null)
    {
        platform.SendMessage(message, value);
        lamp.SendMessage(message, value);
        camera.SendMessage(message, value);
    }

    public void Frame(float deltaTime)
    {
        // Set before either message goes out, so Update and FixedUpdate read the same step.
        Time.deltaTime = deltaTime;
        Send("Update");
        Send("FixedUpdate");
    }
}
