/*
 * Steers an AI car's front wheels toward the current path point. Start collects the path from
 * pathGroup's children, and each Update measures that point in the car's local space at the car's
 * own height.
 */
using UnityEngine;

[System.Serializable]
public class AICarScript : MonoBehaviour {

	//AI物体的路径
	public Transform[] path;
	public Transform pathGroup;

	//最大转角
	public float maxSteer = 15.0f;
	//前轮
	public WheelCollider wheelFL;
	//前右轮
	public WheelCollider wheelFR;
	//当前路径对象
	public int currentPathObj;
	//方向角
	public float dir;

	public AICarScript() {
		maxSteer = 15;
	}
	
	// Use this for initialization
	public void Start () {

		GetPath ();
	}
	//获取路径
	public void GetPath () {
		Transform[] groupTransforms;
		groupTransforms = pathGroup.GetComponentsInChildren<Transform>();
		path = pathGroup.GetComponentsInChildren<Transform>();

		// i advances for every entry, including pathGroup itself, which GetComponentsInChildren
		// lists first, so path index n lines up with the nth transform in the group and index 0
		// keeps pathGroup itself.
		int i = 0;
		foreach (Transform child in groupTransforms)
		{
			if (child != pathGroup) {
				path [i] = child;
			}
			i++;
		}
	}

	public void Update () {
			GetSteer ();
	}

	public void GetSteer () {
		float xOne = path[currentPathObj].position.x;
		float yOne = transform.position.y;
		float zOne = path[currentPathObj].position.z;

		//获取目标坐标
		var relativeVector = transform.InverseTransformPoint (xOne,yOne,zOne);
		//获取转向角度 并归算成角度
		float newSteer = maxSteer * (relativeVector.x / relativeVector.magnitude);
		//方向角
		dir = relativeVector.x/relativeVector.magnitude;
		Debug.Log(dir);
		//转向赋值,前轮
		wheelFL.steerAngle = newSteer;
		wheelFR.steerAngle = newSteer;
	}

	public void Main() {
	}

}
