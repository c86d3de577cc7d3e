/*
 * Reads one WheelCollider's slip every physics step. Slip above skidAt (sideways) or skidAt2
 * (forward) spawns rate-limited skid sounds and runs mytimer1 down, while the end of a slip resets
 * skidding. Each SkidMesh call builds one quad joining the previous and current contact edges, and
 * charges imt4.Gamjum(21) once mytimer1 has expired.
 */
using UnityEngine;

[System.Serializable]
public class SkiddingScript2 : MonoBehaviour {
	
	public float currentFrictionValue , currentFrictionValue2;
	public float skidAt = 0.3f, skidAt2 = 0.9f ;
	public float soundEmition = 10;
	public float soundWait;
	public GameObject skidSound;
	public float markWidth = 0.2f;
	public bool rearWheel = false;

	private int skidding;
	/// <summary>
	/// These are the previous quad's trailing corners, reused as the next quad's leading edge.
	/// </summary>
	private Vector3 [] lastPos = new Vector3[2];
	public Material skidMaterial;
public CarControleScriptAndroid imt3;
public SceneJuhang imt4;
	public int GamjumWin;
	public WheelCollider WheelColHit;
	public WheelHit hit;
	public float mytimer1=0.2f;

	void Start () {
		
	}

	void FixedUpdate (){

		WheelColHit.GetGroundHit(out hit);

		currentFrictionValue = Mathf.Abs(hit.sidewaysSlip);
		currentFrictionValue2 = Mathf.Abs(hit.forwardSlip);

		float wheelRPM = WheelColHit.rpm;

		// && binds before ||, so the speed check (over 10) applies only to forward slip; sideways
		// slip plays a sound at any speed.
		if (skidAt <= currentFrictionValue && soundWait <= 0 || skidAt2 <= currentFrictionValue2 && soundWait <= 0 && imt3.currentSpeed >10) {
			GameObject sound = (GameObject)Instantiate (skidSound, hit.point, Quaternion.identity);
			soundWait = 1;
		}
		// With soundEmition at 10, a wait of 1 runs out after 0.1 s, so at most about ten sounds
		// play per second.
		soundWait -= Time.deltaTime * soundEmition;

		if (skidAt <= currentFrictionValue || skidAt2 <= currentFrictionValue2) {
			mytimer1-=Time.deltaTime;
			SkidMesh ();
		} else {
			// Resetting skidding makes the next SkidMesh call start a new strip instead of joining
			// the old one.
			skidding = 0;
		}

	}

	public void SkidMesh () {
UnityEngine.WheelHit wheelHit = new WheelHit();
WheelColHit.GetGroundHit(out wheelHit);

		GameObject mark = new GameObject("Mark");
		MeshFilter meshFilter = (MeshFilter)mark.AddComponent(typeof(MeshFilter));
		mark.AddComponent(typeof(MeshRenderer));
		Mesh mesh = new Mesh();
		Vector3[] vertices = new Vector3[4];
		int[] tri = new int[6];

		// A fresh strip only records the edge: corners 0/3 and 1/2 coincide, so this first quad
		// has no area.
		if (skidding == 0) {
			// The edge spans ±markWidth along the wheel's local x axis, lifted 0.01 so it sits
			// just above the ground.
			vertices[0] = wheelHit.point + Quaternion.Euler (transform.eulerAngles.x, transform.eulerAngles.y, transform.eulerAngles.z) * new Vector3 (  markWidth , 0.01f, 0);
			vertices [1] = wheelHit.point + Quaternion.Euler(transform.eulerAngles.x,transform.eulerAngles.y,transform.eulerAngles.z) *  new Vector3( -markWidth, 0.01f, 0);
			vertices [2] = wheelHit.point + Quaternion.Euler(transform.eulerAngles.x,transform.eulerAngles.y,transform.eulerAngles.z) *   new Vector3(-markWidth , 0.01f, 0);
			vertices [3] = wheelHit.point + Quaternion.Euler(transform.eulerAngles.x,transform.eulerAngles.y,transform.eulerAngles.z) *  new Vector3(  markWidth , 0.01f, 0);
			
			lastPos[0] = vertices[2];
			lastPos[1] = vertices[3];
			
			skidding = 1;
			}
		else 
		    
		{
			GamjumWin=1;
			vertices [1] = lastPos[0];
			vertices[0] = lastPos[1];
			vertices[2] = wheelHit.point + Quaternion.Euler(transform.eulerAngles.x,transform.eulerAngles.y,transform.eulerAngles.z) * new Vector3(-markWidth, 0.01f, 0);
			vertices[3] = wheelHit.point + Quaternion.Euler(transform.eulerAngles.x,transform.eulerAngles.y,transform.eulerAngles.z) * new Vector3( markWidth, 0.01f, 0);
			
		
			lastPos[0] = vertices[2];
			lastPos[1] = vertices[3];

			
		}
		
		tri [0] = 0;
		tri [1] = 1;
		tri [2] = 2;
		
		tri [3] = 2;
		tri [4] = 3;
		tri [5] = 0;

		mesh.vertices = vertices;
		mesh.triangles = tri;

		mesh.RecalculateNormals ();

		mesh.uv = new Vector2[] {
			new Vector2 (1,0),
			new Vector2 (0,0),
			
			new Vector2 (0,1),
			new Vector2 (1,1)
		};

		meshFilter.mesh = mesh;

		mark.GetComponent<Renderer> ().material = skidMaterial;
		mark.AddComponent (typeof(DestroyTimerScript));
		// After 0.2 s of accumulated slip, the timer resets and skidAt2 rises from 0.9 to 1, so
		// forward slip must be larger to count afterwards.
		if (mytimer1 <= 0 && imt4.NoSkidding!=1) {
			mytimer1=0.2f;
			skidAt2=1f;
			if (imt3.transform.tag == "MainCar") {
				imt4.Gamjum(21);
			}
		}
	}


	public void Main () {


		imt3=(CarControleScriptAndroid)FindObjectOfType(typeof(CarControleScriptAndroid));
		imt4=(SceneJuhang)FindObjectOfType(typeof(SceneJuhang));
		WheelColHit = GetComponent(typeof(WheelCollider)) as WheelCollider;
	

	}

}
