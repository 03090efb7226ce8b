/*
 * Flickers the attached Light by easing its intensity each frame toward max when a random roll
 * exceeds treshold, else toward min.
 */
using UnityEngine;

public class SpotLightFlicker : MonoBehaviour
{
    public float min, max, treshold, speed;
    private Light spotlight;

    void Start()
    {
        spotlight = GetComponent<Light>();
    }

    void Update()
    {
        float intensity = Mathf.LerpUnclamped(spotlight.intensity, Random.value > treshold ? max : min, speed * Time.deltaTime);
        Debug.Log(intensity);
        spotlight.intensity = intensity;
    }
}
