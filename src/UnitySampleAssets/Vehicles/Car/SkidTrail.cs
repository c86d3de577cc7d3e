/*
 * Polls once a second until the trail has no parent. It then waits persistTime seconds, fades the
 * renderer's material alpha from its captured starting value to zero over fadeDuration seconds,
 * and destroys the object.
 */
using System.Collections;

namespace UnitySampleAssets.Vehicles.Car
{
    public class SkidTrail : UnityEngine.MonoBehaviour
    {
        // Fades out and deletes a skid trail once it has been detached
        // from its parent.

        [UnityEngine.SerializeField] private float persistTime; // the time before this trail is removed once detached
        [UnityEngine.SerializeField] private float fadeDuration; // the time it takes the trail to fade once removed

        private float startAlpha; // the starting alpha value of the trail

        private IEnumerator Start()
        {
            while (true)
            {
                yield return new UnityEngine.WaitForSeconds(1);
                if (transform.parent == null)
                {
                    UnityEngine.Color startCol = GetComponent<UnityEngine.Renderer>().material.color;

                    yield return new UnityEngine.WaitForSeconds(persistTime);
                    float t = UnityEngine.Time.time;
                    // t marks the fade start, so InverseLerp maps elapsed time onto 0..1 and
                    // clamps it at the ends.
                    while (UnityEngine.Time.time < t + fadeDuration)
                    {
                        // if the trail wasn't attached to the skid before removal,
                        // fade it out over time:
                        float a = UnityEngine.Mathf.InverseLerp(t, t + fadeDuration, UnityEngine.Time.time);
                        // Multiplying by (1, 1, 1, 1 - a) keeps RGB and scales only alpha; for
                        // example, halfway through a 2 s fade a is 0.5, so a start alpha of 0.8
                        // becomes 0.4.
                        GetComponent<UnityEngine.Renderer>().material.color = startCol*new UnityEngine.Color(1f, 1f, 1f, 1f - a);
                        yield return null;
                    }

                    UnityEngine.Object.Destroy(gameObject);
                }
            }
        }
    }
}
