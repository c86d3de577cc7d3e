/*
 * Turns an on-screen wheel with the mouse. Update adds the change in pointer angle around the
 * wheel centre to direksiyonEgim and clamps it, then eases it back to zero once the wheel is
 * released. OnGUI draws the texture rotated by that value, and EgimiAl returns it.
 */
using UnityEngine;
using System;
using System.Linq;

[Serializable]
public class Direksiyon : MonoBehaviour {

  public float maksimumDonusAcisi = 500f;
  public float direksiyonEbat = 256f;
  public Vector2 deltaPivot = Vector2.zero;
  public float direksiyonDuzelmeHizi = 200f;
  public Texture2D direksiyonTexture;

  private float direksiyonEgim = 0;
  
  private bool direksiyonTutuluyor;
  
  private Rect direksiyonKonum;
  
  private Vector2 direksiyonMerkez;
  
  private float direksiyonEskiEgim;


  public void Start(){

    direksiyonTutuluyor = false;
    
    // The rect uses GUI coordinates (y down), so the centre's y is flipped to match
    // Input.mousePosition; e.g. height 1080 and size 256 give rect y 814 and centre y 138.
    direksiyonKonum = new Rect(Screen.width - direksiyonEbat -900, Screen.height - direksiyonEbat - 10f, direksiyonEbat, direksiyonEbat);
    direksiyonMerkez = new Vector2(direksiyonKonum.x + direksiyonKonum.width * 0.5f, Screen.height - direksiyonKonum.y - direksiyonKonum.height * 0.5f);
    
    direksiyonEgim = 0f;
  }

  public float EgimiAl(){

    return direksiyonEgim;
  }

  public void Update(){

    print(direksiyonEgim);

    if (direksiyonTutuluyor){

      Vector2 fareKonum = new Vector2();
      fareKonum = Input.mousePosition;
      
      // The angle from up is unsigned (0–180), so the pointer's side of the centre sets the sign;
      // inside 20 pixels the angle is unstable and is not applied, though it is still stored.
      float acisi = Vector2.Angle(Vector2.up, fareKonum - direksiyonMerkez);
      
      if (Vector2.Distance(fareKonum, direksiyonMerkez) > 20f){

        if (fareKonum.x > direksiyonMerkez.x)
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
      
      if (Input.GetMouseButtonUp(0))
      {
        direksiyonTutuluyor = false;
      }
      // Returning here skips the easing, so the wheel only recentres when not held.
      return;
    }
    else if (Input.GetMouseButtonDown(0) && direksiyonKonum.Contains(new Vector2(Input.mousePosition.x, (float) Screen.height - Input.mousePosition.y)))
    {
      direksiyonTutuluyor = true;
      direksiyonEskiEgim = Vector2.Angle(Vector2.up, (Vector2) (Input.mousePosition - (Vector3) direksiyonMerkez));
    }
    
    if (!Mathf.Approximately(0.0f, direksiyonEgim))
    {
      // E.g. 200 × 0.02 s gives 4 degrees per frame, snapping to zero when less remains; this also
      // runs on the grab frame.
      float duzelmeMiktari = direksiyonDuzelmeHizi * Time.deltaTime;
      
      if (Mathf.Abs(duzelmeMiktari) > Mathf.Abs(direksiyonEgim))
        direksiyonEgim = 0.0f;
      else if (direksiyonEgim > 0.0)
        direksiyonEgim -= duzelmeMiktari;
      else
        direksiyonEgim += duzelmeMiktari;
    }
  }

  public void OnGUI(){
    
    Matrix4x4 matrix = GUI.matrix;
    
    GUIUtility.RotateAroundPivot(-direksiyonEgim, direksiyonKonum.center + deltaPivot);
    
    GUI.DrawTexture(direksiyonKonum, direksiyonTexture);
    
    // Restoring the saved matrix keeps later GUI drawing unrotated.
    GUI.matrix = matrix;
  }

  public void Main()
  {
  }
}
