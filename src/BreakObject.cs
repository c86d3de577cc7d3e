/*
 * Turns collisions into damage. While health is positive, each collision sends 40 damage to this
 * object and its ancestors; at zero or below, the object is replaced by destroyed_ob at the same
 * pose.
 */
using UnityEngine;

public class BreakObject : MonoBehaviour
{
    public float health = 0;
    public GameObject destroyed_ob;
    void OnCollisionEnter(Collision collision)
    {
        if (health > 0)
        {
            transform.SendMessageUpwards("GetBulletDamage", 40f, SendMessageOptions.DontRequireReceiver);
        }
    }
    public void GetBulletDamage(float damage)
    {
        health -= damage;
        if (health <= 0)
        {
            Instantiate(destroyed_ob, transform.position, transform.rotation);
            Destroy(gameObject);
        }
    }
}
