// Stands in for Unity's scenes; none ships, so a load is logged.
namespace UnityEngine.SceneManagement;

public record struct Scene(int buildIndex);

public static class SceneManager
{
    static Scene active;

    public static Scene GetActiveScene() => active;

    public static void LoadScene(int buildIndex) => Debug.Log(active = new Scene(buildIndex));
}
