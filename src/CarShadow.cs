using UnityEngine;

public class CarShadow : MonoBehaviour
{
    public Transform car;
    private Vector3 rotationVector;
    public float heightS;
    //Update is called once per frame
    public void FixedUpdate()
    {
        //y軸の回転 (Yaw)
        float yaw = car.eulerAngles.y;
        //影をキャラに追従させる
        transform.position = car.position;
        //キャラの x軸回転を 90度　y軸を車に同じにする
        transform.localRotation = Quaternion.Euler(90f, yaw, 0f);
        Vector3 newPos = transform.position;
        newPos.y = heightS;
        transform.position = newPos;
    }
    public void Main()
    {

    }
}
