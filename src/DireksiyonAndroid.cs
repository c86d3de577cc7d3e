/*
 * Turns the same kind of wheel by touch. A touch that begins inside the wheel's rect is claimed by
 * its fingerId, and that finger's change in angle around the centre is added to direksiyonEgim,
 * clamped to ±maksimumDonusAcisi. After the finger ends, the value eases back to zero. OnGUI draws
 * the rotated texture, and EgimiAl returns the value.
 */
using UnityEngine;

[System.Serializable]
public class DireksiyonAndroid : MonoBehaviour
{
    public float maksimumDonusAcisi = 500.0f;
    public float direksiyonEbat = 256.0f;
    public Vector2 deltaPivot = Vector2.zero;
    public float direksiyonDuzelmeHizi = 200.0f;
    public Texture2D direksiyonTexture;


    /// <summary>
    /// Holds -1 until a touch is claimed, and only the claimed finger steers.
    /// </summary>
    private int parmakId = -1;
    private float direksiyonEgim = 0.0f;
    private bool direksiyonTutuluyor;
    private Rect direksiyonKonum;
    private Vector2 direksiyonMerkez;
    private float direksiyonEskiEgim;

    public void Start()
    {
        direksiyonTutuluyor = false;
        // The rect is in GUI coordinates (y down) and the centre is in touch coordinates (y up),
        // hence the flipped y here and in the hit test.
        direksiyonKonum = new Rect(Screen.width - direksiyonEbat - 900, Screen.height - direksiyonEbat - 10f, direksiyonEbat, direksiyonEbat);
        direksiyonMerkez = new Vector2(direksiyonKonum.x + direksiyonKonum.width * 0.5f, Screen.height - direksiyonKonum.y - direksiyonKonum.height * 0.5f);
        direksiyonEgim = 0f;
    }

    public  float EgimiAl()
    {
        return direksiyonEgim;
    }

    public void Update()
    {
        if (direksiyonTutuluyor)
        {
            Vector2 parmakKonum = new Vector2();
            for (int i = 0; i < InputHelper.touches.Length; i++)
            {
                if (InputHelper.touches[i].fingerId == parmakId)
                {
                    parmakKonum = InputHelper.touches[i].position;
                    // An ending touch still steers on this frame; the cleared flag stops steering
                    // from the next frame.
                    if (InputHelper.touches[i].phase == TouchPhase.Ended || InputHelper.touches[i].phase == TouchPhase.Canceled)
                        direksiyonTutuluyor = false;
                }
            }

            float acisi = Vector2.Angle(Vector2.up, parmakKonum - direksiyonMerkez);
            // Closer than 20 pixels the angle jumps sharply, so no change is applied, but acisi is
            // still saved as the new reference.
            if (Vector2.Distance(parmakKonum, direksiyonMerkez) > 20f)
            {
                if (parmakKonum.x > direksiyonMerkez.x)
                    direksiyonEgim -= acisi - direksiyonEskiEgim;
                else
                    direksiyonEgim += acisi - direksiyonEskiEgim;
            }

            if (direksiyonEgim > maksimumDonusAcisi)
            {
                direksiyonEgim = maksimumDonusAcisi;
            }
            else if (direksiyonEgim < -maksimumDonusAcisi)
            {
                direksiyonEgim = -maksimumDonusAcisi;
            }

            direksiyonEskiEgim = acisi;
        }
        else
        {
            for (int tI = 0; tI < InputHelper.touches.Length; tI++)
            {
                // If several touches begin inside the wheel on one frame, the last one in the
                // array is kept.
                if (InputHelper.touches[tI].phase == TouchPhase.Began)
                {
                    if (direksiyonKonum.Contains(new Vector2(InputHelper.touches[tI].position.x, (float)Screen.height - InputHelper.touches[tI].position.y)))
                    {
                        direksiyonTutuluyor = true;
                        // Only angle differences are added, so seeding the reference here stops a
                        // jump on the first held frame.
                        direksiyonEskiEgim = Vector2.Angle(Vector2.up, InputHelper.touches[tI].position - direksiyonMerkez);
                        parmakId = (InputHelper.touches[tI].fingerId);
                    }
                }
            }

            if (!Mathf.Approximately(0.0f, direksiyonEgim))
            {
                // E.g. 200 × 0.016 s = 3.2 degrees per frame; when less tilt remains, it snaps to
                // zero instead of overshooting.
                float duzelmeMiktari = direksiyonDuzelmeHizi * Time.deltaTime;
                if (Mathf.Abs(duzelmeMiktari) > Mathf.Abs(direksiyonEgim))
                    direksiyonEgim = 0.0f;
                else if (direksiyonEgim > 0.0f)
                    direksiyonEgim = direksiyonEgim - duzelmeMiktari;
                else
                    direksiyonEgim = direksiyonEgim + duzelmeMiktari;
            }
        }

    }

    public void OnGUI()
    {
        Matrix4x4 matrix = GUI.matrix;

        GUIUtility.RotateAroundPivot(-direksiyonEgim, direksiyonKonum.center + deltaPivot);
        GUI.DrawTexture(direksiyonKonum, direksiyonTexture);
        // Restoring the saved matrix keeps other GUI drawing unrotated.
        GUI.matrix = matrix;
    }

    public void Main()
    {

    }
}
